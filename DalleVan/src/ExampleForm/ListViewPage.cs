/*
 * Builds a Forms list of the favourite contents, read once from the data provider when the page is
 * constructed, with one text cell per item showing its Title. A tap passes the tapped item to the
 * listener, so SetEmbeddedContentListener has to be called before the first tap.
 */
using DalleVan;
using GartaTo.Models;
using Xamarin.Forms;

namespace ExampleForm
{
    /// <summary>
    /// The user's favourite contents by title; a tapped one opens the detail page (10002) with it.
    /// </summary>
    public class ListViewPage : ContentPage
    {
        private IEmbeddedContentListener _listener;

        public ListViewPage()
        {
            ListView listView = new ListView
            {
                ItemsSource = GartaTo.Data.Provider.GetDataProvider(Android.App.Application.Context).GetFavoriteContents(),
                ItemTemplate = new DataTemplate(typeof(TextCell))
            };
            listView.ItemTemplate.SetBinding(TextCell.TextProperty, nameof(FavoriteContent.Title));
            // e.Item is the FavoriteContent bound to the tapped row.
            listView.ItemTapped += (sender, e) => _listener.ChangePage(10002, e.Item);
            Content = listView;
        }

        public void SetEmbeddedContentListener(IEmbeddedContentListener listener)
        {
            _listener = listener;
        }
    }
}
