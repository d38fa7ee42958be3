using DalleVan;
using Xamarin.Forms;

namespace ExampleForm
{
    /// <summary>
    /// Detail page of the list: a title and a button to the geo AR view (10003).
    /// </summary>
    public class ListViewDetailPage : ContentPage
    {
        private IEmbeddedContentListener _listener;

        public ListViewDetailPage()
        {
            Button geoButton = new Button { Text = "Mappa AR" };
            geoButton.Clicked += (sender, e) => _listener.ChangePage(10003, null);
            Content = new StackLayout { Children = { new Label { Text = "Dettaglio" }, geoButton } };
        }

        public void SetEmbeddedContentListener(IEmbeddedContentListener listener)
        {
            _listener = listener;
        }
    }
}
