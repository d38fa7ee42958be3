/*
 * Declares an Android activity whose creation runs only the base setup, with no layout or views.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace DalleVan
{
	[Activity (Label = "Activity1")]			
	public class HelpActivity : Activity
	{
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
		}
	}
}
