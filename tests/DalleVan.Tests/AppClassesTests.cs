using System.Linq;
using Android.App;
using Android.Widget;
using DalleVan.MasterDetailView;
using GartaTo.Models;
using Xunit;

namespace DalleVan.Tests
{
	/// <summary>Job J9 (master/detail) through the app's own list, detail and habitation classes, on the stand-in device.</summary>
	[Collection ("Device")]
	public class AppClassesTests
	{
		/// <summary>Saves a habitation favourite, shows the favourites list in the main screen and taps its row.</summary>
		static void ShowFavouriteDetail ()
		{
			DeviceHarness.Launch (typeof (MainTransacterActivity));
			DeviceHarness.Idle ();
			var mta = (MainTransacterActivity) Device.Current;
			var provider = GartaTo.Data.Provider.GetDataProvider (mta);
			provider.SaveFavoriteContent (new FavoriteContent { Id = 9001, ContentView = 5, Title = "Casa sul lago", Description = "Tre camere e giardino" }, null).Wait ();
			ItemListFragment list = null;
			Device.Invoke (() => {
				list = new ItemListFragment (mta, false, new FavoriteListAdapter (mta, Resource.Layout.ListViewRow, false));
				mta.FragmentManager.BeginTransaction ().Replace (Resource.Id.nav_view_flContent, list).Commit ();
				mta.FragmentManager.ExecutePendingTransactions ();
			});
			int position = provider.GetFavoriteContents ().FindIndex (f => f.Id == 9001);

			Device.Invoke (() => ((ListView) list.View).PerformItemClick (position));
			DeviceHarness.Idle ();
		}

		[Fact]
		public void TappedFavouriteIsShownInTheDetailPane ()
		{
			ShowFavouriteDetail ();

			Assert.Equal ("Casa sul lago", ((TextView) DeviceHarness.Find ("descriptionTitle"))?.Text);
			Assert.Equal ("Tre camere e giardino", ((TextView) DeviceHarness.Find ("descriptionDescription"))?.Text);
		}

		/// <summary>Job J8 reached from the habitation panel: ChangePage(10003) asks for location, and only a grant replaces the detail by the geo view.</summary>
		[Theory]
		[InlineData (false)]
		[InlineData (true)]
		public void HabitationGeoButtonOpensGeoViewOnlyWithLocationPermission (bool deny)
		{
			ShowFavouriteDetail ();
			Device.DenyPermissions = deny;

			Assert.True (Device.Invoke (() => Device.Visible (Device.Current.Window.DecorView).OfType<Button> ().First (b => b.Text == "Mappa AR").PerformClick ()));
			DeviceHarness.Idle ();

			string screen = DeviceHarness.Screen;
			Assert.Equal (!deny, screen.Contains ("\"Main Office\""));
			Assert.Equal (deny, screen.Contains ("#descriptionTitle \"Casa sul lago\""));
		}
	}
}
