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
		[Fact]
		public async System.Threading.Tasks.Task TappedFavouriteIsShownInTheDetailPane ()
		{
			// Saves a habitation favourite, shows the favourites list in the main screen and taps its row.
			DeviceHarness.Launch (typeof (MainTransacterActivity));
			DeviceHarness.Idle ();
			var mta = (MainTransacterActivity) Device.Current;
			var provider = GartaTo.Data.Provider.GetDataProvider (mta);
			await provider.SaveFavoriteContent (new FavoriteContent { Id = 9001, ContentView = 5, Title = "Casa sul lago", Description = "Tre camere e giardino" }, null);
			ItemListFragment list = null;
			Device.Invoke (() => {
				list = new ItemListFragment (mta, false, new FavoriteListAdapter (mta, Resource.Layout.ListViewRow, false));
				mta.FragmentManager.BeginTransaction ().Replace (Resource.Id.nav_view_flContent, list).Commit ();
				mta.FragmentManager.ExecutePendingTransactions ();
			});
			int position = provider.GetFavoriteContents ().FindIndex (f => f.Id == 9001);

			Device.Invoke (() => ((ListView) list.View).PerformItemClick (position));
			DeviceHarness.Idle ();

			Assert.Equal ("Casa sul lago", ((TextView) DeviceHarness.Find ("descriptionTitle"))?.Text);
			Assert.Equal ("Tre camere e giardino", ((TextView) DeviceHarness.Find ("descriptionDescription"))?.Text);
		}
	}
}
