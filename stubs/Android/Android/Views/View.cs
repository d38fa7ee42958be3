// Stand-in for Android.Views.View: a view keeps its state (id, visibility, layout params, listeners, animations)
// and raises Click when the stand-in device's user taps it.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views.Animations;

namespace Android.Views
{
	/// <summary>
	/// Views here are never drawn or given a layout pass, so padding and on-screen positions have
	/// none of Android's real values.
	/// </summary>
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

	[Flags]
	public enum StatusBarVisibility { Hidden = 4 }

	public enum MeasureSpecMode { Unspecified = 0 }

	public interface IViewParent : IJavaObject
	{
		IViewParent Parent { get; }
		void RequestLayout ();
	}

	public class View : Java.Lang.Object
	{
		readonly List<IOnLayoutChangeListener> layoutListeners = new List<IOnLayoutChangeListener> ();
		IOnClickListener clickListener;
		int measuredWidth, measuredHeight;

		public View (Context context) { Context = context; }
		public View (Context context, IAttributeSet attrs) : this (context) { }
		public View (Context context, IAttributeSet attrs, int defStyleAttr) : this (context) { }
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context Context { get; private set; }
		public virtual int Id { get; set; }
		public virtual ViewStates Visibility { get; set; }
		public float Alpha { get; set; } = 1f;
		public float TranslationY { get; set; }
		public float Elevation { get; set; }
		public bool Selected { get; set; }
		public StatusBarVisibility SystemUiVisibility { get; set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public IViewParent Parent { get; internal set; }
		public Drawable Background { get; set; }
		public Content.Res.Resources Resources => Content.Res.Resources.Instance;

		/// <summary>The width: exact from the layout params, the parent's (or the screen's) for match_parent, else what was measured.</summary>
		public int Width => Size (LayoutParameters?.Width ?? ViewGroup.LayoutParams.WrapContent, measuredWidth, Device.ScreenWidth, p => p.Width);
		public int Height => Size (LayoutParameters?.Height ?? ViewGroup.LayoutParams.WrapContent, measuredHeight, Device.ScreenHeight, p => p.Height);
		public int MeasuredHeight => measuredHeight;

		int Size (int param, int measured, int screen, Func<View, int> parent)
		{
			if (param >= 0)
				return param;
			if (param == ViewGroup.LayoutParams.MatchParent)
				return Parent is View p ? parent (p) : screen;
			return measured;
		}

		public event EventHandler Click;
		/// <summary>The stand-in device's user only taps, so the view is never touched: handlers are not kept.</summary>
		public event EventHandler<TouchEventArgs> Touch { add { } remove { } }
		public event EventHandler<ViewDetachedFromWindowEventArgs> ViewDetachedFromWindow;

		public void SetOnClickListener (IOnClickListener l) => clickListener = l;
		public void AddOnLayoutChangeListener (IOnLayoutChangeListener l) => layoutListeners.Add (l);
		public void RemoveOnLayoutChangeListener (IOnLayoutChangeListener l) => layoutListeners.Remove (l);

		/// <summary>The device's user taps the view.</summary>
		public virtual bool PerformClick ()
		{
			bool handled = Click != null || clickListener != null;
			Click?.Invoke (this, EventArgs.Empty);
			clickListener?.OnClick (this);
			return handled;
		}

		/// <summary>Reads the attributes of the view's layout element once the inflater has set its id, visibility and layout params.</summary>
		internal virtual void Inflated (IAttributeSet attrs) { }

		internal void FinishInflate () => OnFinishInflate ();
		protected virtual void OnFinishInflate () { }

		internal void Detached () => ViewDetachedFromWindow?.Invoke (this, new ViewDetachedFromWindowEventArgs (this));

		/// <summary>
		/// The padding is discarded, unlike Android, which keeps it.
		/// </summary>
		public void SetPadding (int left, int top, int right, int bottom) { }

		public virtual void SetBackgroundColor (Color color) => Background = new ColorDrawable (color);
		public void SetBackgroundResource (int resid) => Background = Resources.GetDrawable (resid);
		public void SetBackgroundDrawable (Drawable d) => Background = d;

		public virtual View FindViewById (int id) => Id == id ? this : null;
		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		public void StartAnimation (Animation animation)
		{
			animation.Run (this);
		}

		/// <summary>
		/// Each call makes a new animator whose changes all apply, whereas Android returns one
		/// animator per view.
		/// </summary>
		public ViewPropertyAnimator Animate () => new ViewPropertyAnimator (this);

		public void Measure (int widthMeasureSpec, int heightMeasureSpec) => OnMeasure (widthMeasureSpec, heightMeasureSpec);

		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			SetMeasuredDimension (GetDefaultSize (0, widthMeasureSpec), GetDefaultSize (0, heightMeasureSpec));
		}

		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight)
		{
			this.measuredWidth = measuredWidth;
			this.measuredHeight = measuredHeight;
		}

		public static int GetDefaultSize (int size, int measureSpec)
		{
			var mode = MeasureSpec.GetMode (measureSpec);
			return mode == MeasureSpecMode.Unspecified ? size : MeasureSpec.GetSize (measureSpec);
		}

		public void GetLocationOnScreen (int [] location)
		{
			// X is always 0, and y sums only the translations of the view and its ancestors, each
			// cut to an int (2.7 and 2.7 give 4). Android's laid-out positions play no part.
			location [0] = 0;
			location [1] = (int) TranslationY;
			for (var p = Parent as View; p != null; p = p.Parent as View)
				location [1] += (int) p.TranslationY;
		}

		public virtual void RequestLayout ()
		{
			// Listeners run at once with left and top 0 and old bounds equal to new, instead of
			// during Android's later layout pass.
			foreach (var l in layoutListeners.ToArray ())
				l.OnLayoutChange (this, 0, 0, Width, Height, 0, 0, Width, Height);
		}

		/// <summary>What the device's screen prints for this view (its text, image…), or null.</summary>
		internal virtual string Describe () => null;

		public static class MeasureSpec
		{
			public static int GetSize (int measureSpec) => measureSpec & 0x3fffffff;
			public static MeasureSpecMode GetMode (int measureSpec) => (MeasureSpecMode) (measureSpec & unchecked((int) 0xc0000000));
		}

		public interface IOnClickListener : IJavaObject
		{
			void OnClick (View v);
		}

		public interface IOnLayoutChangeListener : IJavaObject
		{
			void OnLayoutChange (View v, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom);
		}

		public class TouchEventArgs : EventArgs
		{
			public TouchEventArgs (bool handled, MotionEvent e) { Handled = handled; Event = e; }
			public bool Handled { get; set; }
			public MotionEvent Event { get; }
		}

		public class ViewDetachedFromWindowEventArgs : EventArgs
		{
			public ViewDetachedFromWindowEventArgs (View detachedView) { DetachedView = detachedView; }
			public View DetachedView { get; }
		}
	}

	/// <summary>Property animations: the values are set once the duration has passed.</summary>
	public class ViewPropertyAnimator : Java.Lang.Object
	{
		readonly View view;
		readonly List<Action> changes = new List<Action> ();
		long duration = 300;

		internal ViewPropertyAnimator (View view)
		{
			this.view = view;
			Device.Post (() => Device.PostDelayed (() => changes.ForEach (c => c ()), duration));
		}

		public ViewPropertyAnimator TranslationY (float value) { changes.Add (() => view.TranslationY = value); return this; }
		public ViewPropertyAnimator Alpha (float value) { changes.Add (() => view.Alpha = value); return this; }
		public ViewPropertyAnimator AlphaBy (float value) { changes.Add (() => view.Alpha += value); return this; }
		public ViewPropertyAnimator SetDuration (long value) { duration = value; return this; }
		public ViewPropertyAnimator SetInterpolator (IInterpolator value) => this;
		public void Start () { }
	}

	public class MotionEvent : Java.Lang.Object
	{
		public MotionEvent (MotionEventActions action, float x, float y) { Action = action; RawY = y; }
		public MotionEventActions Action { get; }
		public float RawY { get; }
	}

	public enum MotionEventActions { Down = 0, Up = 1 }

	public enum Keycode { Back = 4 }

	public enum KeyEventActions { Up = 1 }

	public class KeyEvent : Java.Lang.Object
	{
		public KeyEvent (KeyEventActions action, Keycode code) { }
		public bool IsCanceled => false;
	}
}
