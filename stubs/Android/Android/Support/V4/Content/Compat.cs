// Stand-in for the support v4 compat helpers: ContextCompat, ResourcesCompat, ActivityCompat, PermissionChecker.
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics.Drawables;

namespace Android.Support.V4.Content
{
	public static class ContextCompat
	{
		public static int GetColor (Context context, int id) => context.Resources.GetColor (id);
	}

	public static class PermissionChecker
	{
		public const int PermissionGranted = 0;
		public const int PermissionDenied = -1;
		public static int CheckSelfPermission (Context context, string permission) => (int) context.CheckSelfPermission (permission);
	}
}

namespace Android.Support.V4.Content.Res
{
	public static class ResourcesCompat
	{
		public static Drawable GetDrawable (Resources res, int id, Resources.Theme theme) => res.GetDrawable (id);
	}
}

namespace Android.Support.V4.App
{
	public static class ActivityCompat
	{
		/// <summary>Asks the device's user; the activity hears the answer in OnRequestPermissionsResult.</summary>
		public static void RequestPermissions (Android.App.Activity activity, string [] permissions, int requestCode) => activity.RequestPermissions (permissions, requestCode);
	}
}
