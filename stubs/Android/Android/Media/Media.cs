// Stand-in for Android.Media: the media player's error event arguments used by VideoView.
using System;

namespace Android.Media
{
	public enum MediaError { Unknown = 1 }

	public class MediaPlayer : Java.Lang.Object
	{
		public class ErrorEventArgs : EventArgs
		{
			public ErrorEventArgs (bool handled, MediaPlayer mp, MediaError what, int extra) { }
		}
	}
}
