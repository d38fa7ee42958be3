using DalleVan;
using Xamarin.Forms;

namespace ExampleForm
{
    /// <summary>
    /// Home page: buttons to the list detail page and to the geo AR view, through the host's
    /// IEmbeddedContentListener.
    /// </summary>
    public class HomePageForms : ContentPage
    {
        private IEmbeddedContentListener _listener;

        public HomePageForms()
        {
            Button detailButton = new Button { Text = "Dettaglio" };
            detailButton.Clicked += (sender, e) => _listener.ChangePage(10002, null);
            Button geoButton = new Button { Text = "Mappa AR" };
            geoButton.Clicked += (sender, e) => _listener.ChangePage(10003, null);
            Content = new StackLayout { Children = { detailButton, geoButton } };
        }

        public void SetEmbeddedContentListener(IEmbeddedContentListener listener)
        {
            _listener = listener;
        }
    }
}
