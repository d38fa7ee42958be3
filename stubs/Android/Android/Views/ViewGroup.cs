// Stand-in for Android.Views' ViewGroup (children and layout params), TextureView, Window, WindowManager and Display.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	/// <summary>
	/// Children are kept in order but never measured or placed, so their layout params are only
	/// stored.
	/// </summary>
	public class ViewGroup : View, IViewParent
	{
		readonly List<View> children = new List<View> ();

		public ViewGroup (Context context) : base (context) { }
		public ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int ChildCount => children.Count;
		public View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		public virtual void AddView (View child) => AddView (child, -1);
		public virtual void AddView (View child, LayoutParams lp) => AddView (child, -1, lp);
		public virtual void AddView (View child, int index) => AddView (child, index, child.LayoutParameters ?? GenerateDefaultLayoutParams ());

		public virtual void AddView (View child, int index, LayoutParams lp)
		{
			if (child.Parent != null)
				throw new InvalidOperationException ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			child.LayoutParameters = lp;
			child.Parent = this;
			if (index < 0 || index > children.Count)
				children.Add (child);
			else
				children.Insert (index, child);
		}

		public virtual void RemoveView (View view)
		{
			if (children.Remove (view)) {
				view.Parent = null;
				// Only the removed view itself is notified, not its descendants; Android
				// dispatches the detach to the whole removed subtree when it was in a window.
				view.Detached ();
			}
		}

		public virtual void RemoveAllViews ()
		{
			foreach (var c in children.ToArray ())
				RemoveView (c);
		}

		public override View FindViewById (int id)
		{
			if (Id == id)
				return this;
			foreach (var c in children) {
				var v = c.FindViewById (id);
				if (v != null)
					return v;
			}
			return null;
		}

		protected virtual LayoutParams GenerateDefaultLayoutParams () => GenerateLayoutParams (LayoutParams.WrapContent, LayoutParams.WrapContent);

		/// <summary>Layout params of this group's kind (the inflater gives children these).</summary>
		internal virtual LayoutParams GenerateLayoutParams (int width, int height) => new MarginLayoutParams (width, height);

		/// <summary>The children the screen shows (all of them, unless the group shows one at a time).</summary>
		internal virtual IEnumerable<View> ShownChildren () => children.ToArray ();

		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int FillParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height) { Width = width; Height = height; }
			public LayoutParams (LayoutParams source) : this (source.Width, source.Height) { }
			public int Width { get; set; }
			public int Height { get; set; }
		}

		public class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams (int width, int height) : base (width, height) { }
			public MarginLayoutParams (LayoutParams source) : base (source) { }
			public int LeftMargin { get; set; }
			public int TopMargin { get; set; }
			public int RightMargin { get; set; }

			public void SetMargins (int left, int top, int right, int bottom)
			{
				// The bottom margin is dropped, unlike Android, which keeps it in BottomMargin.
				LeftMargin = left; TopMargin = top; RightMargin = right;
			}
		}
	}

	public class TextureView : View
	{
		public TextureView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected TextureView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public ISurfaceTextureListener SurfaceTextureListener { get; set; }
		public SurfaceTexture SurfaceTexture { get; set; }

		public interface ISurfaceTextureListener : IJavaObject
		{
			void OnSurfaceTextureAvailable (SurfaceTexture surface, int width, int height);
			bool OnSurfaceTextureDestroyed (SurfaceTexture surface);
			void OnSurfaceTextureSizeChanged (SurfaceTexture surface, int width, int height);
			void OnSurfaceTextureUpdated (SurfaceTexture surface);
		}
	}

	[Flags]
	public enum WindowManagerFlags { DimBehind = 2, NotTouchModal = 32, KeepScreenOn = 128 }

	/// <summary>An activity's (or dialog's) window: its flags and the decor view holding the content.</summary>
	public class Window : Java.Lang.Object
	{
		internal Window (Context context) { DecorView = new Widget.FrameLayout (context); }

		public ViewGroup DecorView { get; }
		public WindowManagerFlags Flags { get; private set; }

		public void AddFlags (WindowManagerFlags flags) => Flags |= flags;
		public void ClearFlags (WindowManagerFlags flags) => Flags &= ~flags;
		public void SetFlags (WindowManagerFlags flags, WindowManagerFlags mask) => Flags = (Flags & ~mask) | (flags & mask);
		public void SetGravity (GravityFlags gravity) { }
	}

	[Flags]
	public enum GravityFlags { Bottom = 80, Left = 3, Right = 5 }

	public interface IWindowManager : IJavaObject
	{
		Display DefaultDisplay { get; }
	}

	class WindowManagerImpl : Java.Lang.Object, IWindowManager
	{
		public Display DefaultDisplay => new Display ();
	}

	public class Display : Java.Lang.Object
	{
		public void GetSize (Point outSize)
		{
			// X is left as the caller set it, whereas Android fills both X and Y.
			outSize.Y = App.Device.ScreenHeight;
		}
	}
}
