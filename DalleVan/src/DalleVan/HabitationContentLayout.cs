using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Teltador.UI;
using GartaTo.Commons.UI;
using GartaTo.Models;
using IContentLayout = DalleVan.ModalViewLayouts.IContentLayout;

namespace DalleVan
{
    /// <summary>
    /// Panel for a habitation: its title and description and a button that opens the geo AR view.
    /// </summary>
    public class HabitationContentLayout : RelativeLayout, IContentLayout
    {
        /// <summary>
        /// Page code of the geo AR view in IEmbeddedContentListener.ChangePage.
        /// </summary>
        internal const int GEO_PAGE_CODE = 10003;

        Context _context;
        TextView _title;
        TextView _description;
        Button _geoButton;
        Content _currentContent;
        bool _instantiated = false;

        public bool _showAugmentedGeolocation = true;
        /// <summary>
        /// Set by the activity; this panel has no directions button, so it has no effect here.
        /// </summary>
        public bool _showNavigator = true;

        public HabitationContentLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            _context = context;
        }

        public void InstantiateView()
        {
            _title = FindViewById<TextView>(Resource.Id.descriptionTitle);
            _description = FindViewById<TextView>(Resource.Id.descriptionDescription);

            _geoButton = AddButtonBelow("Mappa AR");
            _geoButton.Click += delegate
            {
                ((IEmbeddedContentListener)_context).ChangePage(GEO_PAGE_CODE, _currentContent);
            };
            _instantiated = true;
        }

        /// <summary>
        /// Adds a button under the description.
        /// </summary>
        Button AddButtonBelow(string text)
        {
            Button button = new Button(_context);
            button.Text = text;
            var layoutParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            layoutParams.AddRule(LayoutRules.Below, Resource.Id.descriptionDescription);
            AddView(button, layoutParams);
            return button;
        }

        public async Task ShowContent(ShowContentParameters parameters)
        {
            if (!_instantiated)
                InstantiateView();
            _currentContent = parameters.ContentToShow;

            ((Activity)_context).RunOnUiThread(() =>
            {
                _title.Text = _currentContent.Title;
                _description.Text = _currentContent.Description;
                _geoButton.Visibility = _showAugmentedGeolocation ? ViewStates.Visible : ViewStates.Gone;
            });
        }

        /// <summary>
        /// The panel takes the skin's background colour; a skin without one leaves it white.
        /// </summary>
        public async Task ChangeSkin(ChangeSkinParameters parameters)
        {
            string color = parameters.Skin.ModalViewBackgroundColor;
            ((Activity)_context).RunOnUiThread(() =>
            {
                SetBackgroundColor(string.IsNullOrEmpty(color) ? Color.White : Color.ParseColor(color));
            });
        }

        public void SetModalView(ModalView modalView)
        {
        }

        public void IsModalView(bool isModalView)
        {
        }
    }
}
