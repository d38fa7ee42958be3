// Stand-in for Android.Widget: layouts, text/image/progress views, lists and adapters, VideoView and Toast.
// Views keep their state; lists build their rows from the adapter; the video "plays" for the device's clip time.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	/// <summary>
	/// Widgets store what they are set to but are never measured, placed or drawn, and the scroll
	/// views' calls move nothing.
	/// </summary>
	public class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context) : base (context) { }
		public FrameLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		internal override ViewGroup.LayoutParams GenerateLayoutParams (int width, int height) => new LayoutParams (width, height);

		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (int width, int height, GravityFlags gravity) : base (width, height) { Gravity = gravity; }
			public GravityFlags Gravity { get; set; }
		}
	}

	public enum Orientation { Vertical = 1 }

	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context) { }
		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public Orientation Orientation { get; set; }
		/// <summary>
		/// android:orientation is not read from a layout, so an inflated LinearLayout keeps 0,
		/// Android's horizontal value, even when the XML says vertical.
		/// </summary>
		internal override ViewGroup.LayoutParams GenerateLayoutParams (int width, int height) => new LayoutParams (width, height);

		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
		}
	}

	public enum LayoutRules { Below = 3, AlignParentLeft = 9, AlignParentRight = 11, CenterVertical = 15 }

	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout (Context context) : base (context) { }
		public RelativeLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		internal override ViewGroup.LayoutParams GenerateLayoutParams (int width, int height) => new LayoutParams (width, height);

		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (ViewGroup.LayoutParams source) : base (source) { }
			public Dictionary<LayoutRules, int> Rules { get; } = new Dictionary<LayoutRules, int> ();
			public void AddRule (LayoutRules verb) => Rules [verb] = -1;
			public void AddRule (LayoutRules verb, int subject) => Rules [verb] = subject;
			public void RemoveRule (LayoutRules verb) => Rules.Remove (verb);
		}
	}

	public enum FocusSearchDirection { Up = 33 }

	public class ScrollView : FrameLayout
	{
		public ScrollView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public bool FullScroll (FocusSearchDirection direction) => true;
	}

	public class HorizontalScrollView : FrameLayout
	{
		public HorizontalScrollView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public void SmoothScrollBy (int dx, int dy) { }
	}

	public class TextView : View
	{
		public TextView (Context context) : base (context) { }
		public TextView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public string Text { get; set; } = "";
		public Typeface Typeface { get; set; }
		public PaintFlags PaintFlags { get; set; }
		public float TextSize { get; set; } = 14;
		public Color CurrentTextColor { get; private set; } = Color.Black;

		public void SetText (int resid) => Text = Resources.GetString (resid);
		public void SetText (string text, BufferType type) => Text = text ?? "";
		public void SetTextColor (Color color) => CurrentTextColor = color;

		internal override void Inflated (IAttributeSet attrs)
		{
			// Only android:text is read; textColor, textSize and the other TextView attributes
			// Android applies are ignored.
			var text = attrs.GetAttributeValue (LayoutInflater.AndroidNamespace, "text");
			if (text != null)
				Text = Content.Res.Resources.Resolve (text);
		}

		internal override string Describe () => "\"" + Text + "\"";

		public enum BufferType { Normal = 0 }
	}

	public class Button : TextView
	{
		public Button (Context context) : base (context) { }
		public Button (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public class ImageView : View
	{
		public ImageView (Context context) : base (context) { }
		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ImageView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }

		public Drawable Drawable { get; private set; }

		public virtual void SetImageResource (int resId) => Drawable = Resources.GetDrawable (resId);
		public virtual void SetImageBitmap (Bitmap bm) => Drawable = bm == null ? null : new BitmapDrawable (bm);
		public virtual void SetImageDrawable (Drawable drawable) => Drawable = drawable;
		public void SetScaleType (ScaleType scaleType) { }

		internal override void Inflated (IAttributeSet attrs)
		{
			var src = attrs.GetAttributeResourceValue (LayoutInflater.AndroidNamespace, "src", 0);
			if (src != 0)
				SetImageResource (src);
		}

		internal override string Describe ()
		{
			var name = Drawable is BitmapDrawable b && b.ResourceId != 0 ? Content.Res.Resources.NameOf ("Drawable", b.ResourceId) ?? Content.Res.Resources.NameOf ("Mipmap", b.ResourceId) : null;
			return name != null ? "[" + name + "]" : Drawable != null ? "[image]" : null;
		}

		public sealed class ScaleType : Java.Lang.Object
		{
			readonly string name;
			ScaleType (string name) { this.name = name; }
			public static readonly ScaleType FitXy = new ScaleType ("FIT_XY");
			public override string ToString () => name;
		}
	}

	public class ImageButton : ImageView
	{
		public ImageButton (Context context) : base (context) { }
		public ImageButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ImageButton (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
	}

	public class ProgressBar : View
	{
		public ProgressBar (Context context) : base (context) { }
		public ProgressBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		int progress;
		public int Max { get; set; } = 100;
		public int Progress { get => progress; set => progress = Math.Max (0, Math.Min (Max, value)); }
		public bool Indeterminate { get; set; }
		internal override string Describe () => Indeterminate ? "(busy)" : "(" + Progress + "/" + Max + ")";
	}

	// Lists and adapters.

	public interface IAdapter : IJavaObject
	{
		int Count { get; }
		Java.Lang.Object GetItem (int position);
		long GetItemId (int position);
		View GetView (int position, View convertView, ViewGroup parent);
	}

	public interface IListAdapter : IAdapter { }

	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
	{
		internal event Action Changed;
		public BaseAdapter () { }
		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem (int position);
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);
		public virtual void NotifyDataSetChanged () => Changed?.Invoke ();
	}

	public abstract class BaseAdapter<T> : BaseAdapter
	{
		public abstract T this [int position] { get; }
		public override Java.Lang.Object GetItem (int position) => this [position] as Java.Lang.Object;
	}

	/// <summary>An adapter over a list; rows show the item's text in the row layout's TextView.</summary>
	public class ArrayAdapter<T> : BaseAdapter<T>
	{
		readonly Context context;
		readonly int resource;
		readonly List<T> items;

		public ArrayAdapter (Context context, int textViewResourceId, T [] objects) : this (context, textViewResourceId, objects.ToList ()) { }
		public ArrayAdapter (Context context, int textViewResourceId, IList<T> objects)
		{
			this.context = context;
			resource = textViewResourceId;
			items = objects.ToList ();
		}

		public Context Context => context;
		public override int Count => items.Count;
		public override T this [int position] => items [position];
		public override long GetItemId (int position) => position;

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			var view = convertView ?? LayoutInflater.From (context).Inflate (resource, parent, false);
			// Android throws when the row layout's root is not a TextView. Here the first TextView
			// among the root's shown direct children is used instead, and a row with none is
			// returned unchanged.
			var text = view as TextView ?? (view as ViewGroup)?.ShownChildren ().OfType<TextView> ().FirstOrDefault ();
			if (text != null)
				text.Text = items [position]?.ToString ();
			return view;
		}
	}

	public abstract class AdapterView : ViewGroup
	{
		protected AdapterView (Context context) : base (context) { }
		protected AdapterView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public event EventHandler<ItemClickEventArgs> ItemClick;

		/// <summary>The device's user taps the row at this position.</summary>
		public bool PerformItemClick (int position)
		{
			var row = GetChildAt (position);
			if (row == null || ItemClick == null)
				return false;
			// The event's Id is the position, not the adapter's item id as in Android.
			ItemClick (this, new ItemClickEventArgs (this, row, position, position));
			return true;
		}

		public class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs (AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
			public AdapterView Parent { get; }
			public View View { get; }
			public int Position { get; }
			public long Id { get; }
		}
	}

	/// <summary>A list showing one row per adapter item, rebuilt when the adapter's data change.</summary>
	public class ListView : AdapterView
	{
		IListAdapter adapter;

		public ListView (Context context) : base (context) { }
		public ListView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public int DividerHeight { get; set; }

		public IListAdapter Adapter {
			get => adapter;
			set {
				if (adapter is BaseAdapter old)
					old.Changed -= Rebuild;
				adapter = value;
				// Only a BaseAdapter's NotifyDataSetChanged rebuilds the rows. Changes in another
				// IListAdapter show only when Adapter is set again, whereas Android observes any
				// adapter.
				if (adapter is BaseAdapter b)
					b.Changed += Rebuild;
				Rebuild ();
			}
		}

		void Rebuild ()
		{
			RemoveAllViews ();
			if (adapter == null)
				return;
			// A row is made for every item at once with a null convertView, unlike Android, which
			// makes rows only for visible items and reuses scrolled-off ones.
			for (int i = 0; i < adapter.Count; i++) {
				var row = adapter.GetView (i, null, this);
				if (row.Parent != null)
					(row.Parent as ViewGroup).RemoveView (row);
				AddView (row);
			}
		}
	}

	/// <summary>A video view: a raw-resource clip is "prepared" at once and "plays" for the device's clip time.</summary>
	public class VideoView : SurfaceViewBase
	{
		int playing;
		Android.Net.Uri uri;

		public VideoView (Context context) : base (context) { }
		public VideoView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public event EventHandler Prepared;
		public event EventHandler Completion;
		public event EventHandler<MediaPlayer.ErrorEventArgs> Error;
		public bool IsPlaying { get; private set; }
		/// <summary>When set, clips fail to open, as on a device that cannot play them.</summary>
		public static bool Unplayable { get; set; }

		public void SetVideoURI (Android.Net.Uri uri)
		{
			this.uri = uri;
			Device.Post (() => {
				var path = uri.ToString ();
				// The clip is found only through a raw resource id taken from the URI's last
				// segment, whereas Android also plays file and network URIs.
				int id = int.TryParse (path.Substring (path.LastIndexOf ('/') + 1), out var n) ? n : 0;
				var name = Content.Res.Resources.NameOf ("Raw", id);
				if (name == null || Unplayable) {
					Device.Write ("video error " + path);
					Error?.Invoke (this, new MediaPlayer.ErrorEventArgs (true, null, MediaError.Unknown, 0));
					return;
				}
				Device.Write ("video " + name);
				Prepared?.Invoke (this, EventArgs.Empty);
			});
		}

		public void Start ()
		{
			if (IsPlaying || uri == null)
				return;
			IsPlaying = true;
			int token = ++playing;
			Device.PostDelayed (() => {
				if (token != playing || !IsPlaying)
					return;
				IsPlaying = false;
				Completion?.Invoke (this, EventArgs.Empty);
			}, Device.ClipMillis);
		}

		/// <summary>Opens the clip again, as after the view was suspended (the app in the background): a clip that was playing plays on unless the Prepared that comes again pauses it.</summary>
		public void Resume ()
		{
			bool play = IsPlaying;
			Pause ();
			Device.Post (() => {
				if (play)
					Start ();
				Prepared?.Invoke (this, EventArgs.Empty);
			});
		}

		public void Pause () { IsPlaying = false; playing++; }
		public void SeekTo (int msec) { }
		internal override string Describe () => uri == null ? null : "(video " + (IsPlaying ? "playing" : "paused") + ")";
	}

	/// <summary>The surface views' common base (stand-in: nothing drawn).</summary>
	public class SurfaceViewBase : View
	{
		public SurfaceViewBase (Context context) : base (context) { }
		public SurfaceViewBase (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	public enum ToastLength { Short = 0 }

	/// <summary>A toast is written to the device log when shown.</summary>
	public class Toast : Java.Lang.Object
	{
		readonly string text;
		Toast (string text) { this.text = text; }
		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (text);
		public void Show () => Device.Write ("toast " + text);
	}
}
