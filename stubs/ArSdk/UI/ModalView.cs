// Stand-in for the AR SDK's com.teltador.ui.ModalView, ModalViewShowOptions and DeviceOrientation (Java side):
// a panel inside the FrameLayout it is given, with a container for the app's content and a progress bar,
// shown, hidden and extended (by its options or by dragging it up and down), calling its listener each time.
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Teltador.UI;

namespace ArSdk.UI
{
	[JavaClass ("com/teltador/ui/DeviceOrientation")]
	public class DeviceOrientation : Java.Lang.Object
	{
		public static readonly DeviceOrientation PORTRAIT = new DeviceOrientation ("PORTRAIT"), LANDSCAPE = new DeviceOrientation ("LANDSCAPE");
		readonly string name;
		DeviceOrientation (string name) { this.name = name; }
		public override string ToString () => name;
	}

	[JavaClass ("com/teltador/ui/ModalViewShowOptions")]
	public class ModalViewShowOptions : Java.Lang.Object
	{
		public readonly bool openExtended;
		public readonly Dictionary<DeviceOrientation, int> sizePerc = new Dictionary<DeviceOrientation, int> (), opacityPerc = new Dictionary<DeviceOrientation, int> ();
		public readonly Dictionary<DeviceOrientation, bool> extensible = new Dictionary<DeviceOrientation, bool> (), lockWhenExtended = new Dictionary<DeviceOrientation, bool> ();

		public ModalViewShowOptions (bool openExtended) { this.openExtended = openExtended; }

		public bool Closable { get; set; } = true;
		public void setViewSizePerc (int perc, DeviceOrientation o) => sizePerc [o] = perc;
		public void setMakeExtensible (bool value, DeviceOrientation o) => extensible [o] = value;
		public void setOpacityPerc (int perc, DeviceOrientation o) => opacityPerc [o] = perc;
		public void lockOrientationWhenExtended (bool value, DeviceOrientation o) => lockWhenExtended [o] = value;
	}

	[JavaClass ("com/teltador/ui/ModalView")]
	public class ModalView : Java.Lang.Object
	{
		/// <summary>A drag of more than this many pixels up extends the panel, down collapses it.</summary>
		const float Drag = 50;
		readonly IModalViewListener listener;
		readonly RelativeLayout panel, container;
		readonly ProgressBar progress;
		ModalViewShowOptions options = new ModalViewShowOptions (false);
		DeviceOrientation orientation = DeviceOrientation.PORTRAIT;
		bool extended;
		float downY;

		public ModalView (Context context, IModalViewListener listener, FrameLayout surface)
		{
			this.listener = listener;
			panel = new RelativeLayout (context) { Visibility = ViewStates.Gone };
			container = new RelativeLayout (context);
			progress = new ProgressBar (context);
			panel.AddView (container);
			panel.AddView (progress);
			surface.AddView (panel);
		}

		bool Extensible => options.extensible.TryGetValue (orientation, out var e) && e;

		public bool isVisible () => panel.Visibility == ViewStates.Visible;

		/// <summary>Shows the panel for the content (closing the one shown first), then extends it if its options say so.</summary>
		public void show (object content, ModalViewShowOptions options)
		{
			if (isVisible ())
				listener.OnCloseBeforeOpening (JNIEnv.ToManaged<Java.Lang.Object> (content));
			this.options = options;
			panel.Visibility = progress.Visibility = ViewStates.Visible;
			Layout ();
			listener.OnShow (JNIEnv.ToManaged<Java.Lang.Object> (content), container);
			SetExtended (options.openExtended && Extensible);
		}

		public void hide ()
		{
			if (!isVisible ())
				return;
			SetExtended (false);
			panel.Visibility = ViewStates.Gone;
			listener.OnClose ();
		}

		public void changeViewLayout (DeviceOrientation orientation)
		{
			this.orientation = orientation;
			if (!Extensible)
				SetExtended (false);
			Layout ();
		}

		public void emptiesModalView () => container.RemoveAllViews ();
		public void hideProgressBar () => progress.Visibility = ViewStates.Gone;

		public void onModalViewTouch (MotionEvent e)
		{
			if (e.Action == MotionEventActions.Down)
				downY = e.RawY;
			else if (e.Action == MotionEventActions.Up && downY - e.RawY > Drag && Extensible)
				SetExtended (true);
			else if (e.Action == MotionEventActions.Up && e.RawY - downY > Drag)
				SetExtended (false);
		}

		void SetExtended (bool value)
		{
			if (value == extended)
				return;
			extended = value;
			Layout ();
			listener.ExtentionChanged (value);
		}

		/// <summary>Extended, the panel fills the surface; otherwise it takes its size share of the screen's height, at its opacity.</summary>
		void Layout ()
		{
			int size = options.sizePerc.TryGetValue (orientation, out var s) ? s : 100;
			panel.LayoutParameters = new FrameLayout.LayoutParams (ViewGroup.LayoutParams.MatchParent, extended ? ViewGroup.LayoutParams.MatchParent : Android.App.Device.ScreenHeight * size / 100, GravityFlags.Bottom);
			panel.Alpha = (options.opacityPerc.TryGetValue (orientation, out var o) ? o : 100) / 100f;
		}
	}
}
