/*
 * Fills a detail panel for one info content: title, description, an image carousel or single
 * image, contact rows, a web link, a price and buy button, share buttons and a favourite toggle.
 * ShowContent is the entry point. On first use it builds the view through InstantiateView. It then
 * calls InstantiateContacts to set up the contact rows and starts image loads that add pictures to
 * the carousel as each finishes. Click handlers are kept in fields, so each new content detaches
 * the previous handler before attaching its own. ChangeSkin colours the header, OnEndScroll and
 * Run snap the carousel onto an image edge, and GetLocation reads the device position for route
 * links.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Support.CustomTabs;
using Android.Support.V4.Content;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Webkit;
using Android.Widget;
using Com.Teltador.UI;
using GartaTo.Commons.UI;
using GartaTo.Data;
using GartaTo.Models;
using DalleVan.UI;
using DalleVan.UI.CircularButton;
using DalleVan.UI.ListView;
using Square.Picasso;
using Java.Text;
using Java.Util;
using Java.Net;

namespace DalleVan.ModalViewLayouts
{
    /// <summary>
    /// The layout is its own callback target. It is the content layout, receives the carousel's
    /// end-of-scroll callback, is the runnable posted after scrolling stops, and is the location
    /// listener. All these callbacks work on the same fields below.
    /// </summary>
    public class InfoContentLayout: RelativeLayout, IContentLayout, ResponsiveScrollView.OnEndScrollListener, Java.Lang.IRunnable, global::Android.Locations.ILocationListener
    {
        //contents dir
        private const String INFOCONTENTS_FILES_DIR = "contents/infocontents";
        /// <summary>
        /// Subfolder under _basePath where, when offline, downloadAndSetImageAsyncForOnlyOneImage
        /// looks for the cached single image.
        /// </summary>
        private const String CONTENTS_FILES_DIR = "files";

        Context _context;

        TextView _title;
        TextView _description;
        TextView _description2;

        /// <summary>
        /// Parameters of the content being shown. downloadAndSetImageAsync captures this reference
        /// before its await and compares it afterwards, so a picture that finishes late is not
        /// added to a newer content's carousel.
        /// </summary>
        private ShowContentParameters _currentShowContentParameters;
        /// <summary>
        /// A show request held back while downloads run. AsyncTaskComplete replays it, and
        /// ChangeSkin checks its content id so that a skin meant for the waiting content is queued
        /// too.
        /// </summary>
        private ShowContentParameters _queueShowContentParameters;
        private ChangeSkinParameters _currentChangeSkinParameters;
        private ChangeSkinParameters _queueChangeSkinParameters;

        /// <summary>
        /// AsyncTaskRunning reports work in progress while any of these three flags is true. That
        /// holds back the queued show and skin requests in AsyncTaskComplete.
        /// </summary>
        private bool _mainImageDownloadRunning;
        private bool _carouselImagesDownloadRunning;
        private bool _moreBooksAboutDownloadRunning;

        private ImageView _cart;
        private LinearLayout _buyButtonLayout;

        private RelativeLayout _socialCommerceLayout;
        private TextView _price;
        private TextView _buy;

        /// <summary>
        /// Image view used instead of the carousel when the content has exactly one image. Picasso
        /// loads into it with a loader placeholder.
        /// </summary>
        private ImageView _oneImageOverCarousel;

        //Info Content Layout

        //Contacts
        private RelativeLayout _contactYoutubeLayout;
        private TextView _contactYoutubeDescription;
        /// <summary>
        /// Each row's handler is stored so the next InstantiateContacts call can remove the old
        /// lambda before adding a new one. Without this, every shown content would stack another
        /// handler on the same row.
        /// </summary>
        private EventHandler _contactYoutubeClick;

        private RelativeLayout _contactWebSiteLayout;
        private TextView _contactWebSiteDescription;
        private EventHandler _contactWebSiteClick;

        private RelativeLayout _contactEmailLayout;
        private TextView _contactEmailDescription;
        private EventHandler _contactEmailClick;

        private RelativeLayout _contactCoordLayout;
        private TextView _contactCoordDescription;
        private EventHandler _contactCoordClick;

        private RelativeLayout _contactAddressLayout;
        private TextView _contactAddressDescription;

        private RelativeLayout _contactPhoneLayout;
        private TextView _contactPhoneDescription;
        private EventHandler _contactPhoneClick;

        private RelativeLayout _contactAttachmentLayout;
        private TextView _contactAttachmentTitle;
        private TextView _contactAttachmentDescription;
        private EventHandler _contactAttachmentClick;

        //Layout and other variables
        InfoContent _currentInfoContent;
        ImageButton _shareIcon;
        ImageButton _shareSocial;
        ImageButton _videoPanoButton;
        EventHandler _videoPanoButtonClick;
        ResponsiveScrollView _carousel;
        RelativeLayout _header;
        LinearLayout _linearImageContainer;

        /// <summary>
        /// Screen x positions of the carousel images. Run refills it in the same order as
        /// _carouselImageList, so index i of each list refers to the same view.
        /// </summary>
        List<int> _locationsXList;
        /// <summary>
        /// Carousel children with a width above 0, collected by OnEndScroll and measured later by
        /// Run.
        /// </summary>
        List<View> _carouselImageList;
        int _imagesCount;

        Contatto[] _contatti;

        /// <summary>
        /// viewTouch forwards touches only while this is true and _modalView is set. Both are set
        /// from outside through IsModalView and SetModalView.
        /// </summary>
        bool _isModalView = false;
        ModalView _modalView;

        LinearLayout _linearImage;
        /// <summary>
        /// Root of the app's folder on external storage, built once for the class. The offline path
        /// of the single image is built under it.
        /// </summary>
        static String _basePath = Android.OS.Environment.ExternalStorageDirectory + "/Android/data/" + Android.App.Application.Context.PackageName + "/";

        /// <summary>
        /// Width of the cart button plus a 10 px gap, read once in InstantiateView.
        /// </summary>
        int _descriptionRightMargin;

        AppSkin _currentSkin;
        /// <summary>
        /// Source of the header colour when the current skin has no modal background colour.
        /// </summary>
        DefaultSkin _defaultSkin = new DefaultSkin();

        /// <summary>
        /// Share link built by ShowContent for each content. Both share buttons send it as plain
        /// text.
        /// </summary>
        String _shareContentText;

        public String ShareContentText
        {
            get
            {
                return _shareContentText;
            }
        }

        /// <summary>
        /// Pattern code placed in the share link's pCode value. It stays -1 until LogoPattern is
        /// set.
        /// </summary>
        private int _logoPattern = -1;

        public int LogoPattern
        {
            get
            {
                return _logoPattern;
            }
            set
            {
                _logoPattern = value;
            }
        }

        /// <summary>
        /// Switches read by InstantiateContacts. When one is false, that row's visibility and
        /// handler are left as they were rather than hidden. The youtube row has no switch.
        /// </summary>
        public bool _showEmail = true;
        public bool _showPhone = true;
        public bool _showWebSite = true;
        public bool _showAttachment = true;
        public bool _showAugmentedGeolocation = true;
        public bool _showNavigator = true;
        public bool _showContentActionBar = true;

        /// <summary>
        /// Set at the end of InstantiateView so ShowContent looks up the child views and attaches
        /// the unstored lambdas only once.
        /// </summary>
        private bool _instantiated = false;

        /// <summary>
        /// Passed to both RequestLocationUpdates calls as the minimum distance. The value below is
        /// the minimum time in milliseconds.
        /// </summary>
        private static long MIN_DISTANCE_CHANGE_FOR_UPDATES = 10; // 10 meters
        private static long MIN_TIME_BW_UPDATES = 1000 * 60 * 1; // 1 minute

        /// <summary>
        /// GetLocation refreshes these provider states on every call.
        /// </summary>
        Boolean _isGPSEnabled = false;

        Boolean _isNetworkEnabled = false;

        Boolean _possibleGetLocation = false;

        /// <summary>
        /// Last fix read by GetLocation. It is kept between calls, so a call that throws before
        /// replacing it returns the earlier value.
        /// </summary>
        global::Android.Locations.Location _userLocation;

        double _userLatitude;
        double _userLongitude;

        /// <summary>
        /// Fetched again from the system on each GetLocation call. OnLocationChanged uses it to end
        /// the updates.
        /// </summary>
        protected LocationManager _locationManager;

        /// <summary>
        /// Only stores the context and creates the two carousel lists. Child views are looked up
        /// later by InstantiateView, which ShowContent calls on its first run.
        /// </summary>
        public InfoContentLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            _context = context;

            _locationsXList = new List<int>();
            _carouselImageList = new List<View>();
        }

        /// <summary>
        /// Looks up the child views, sets the fonts and attaches touch forwarding plus the share
        /// and favourite handlers. It must run only once, as _instantiated ensures. The share and
        /// favourite lambdas are added without being stored for removal, so a second run would
        /// attach each of them twice.
        /// </summary>
        public void InstantiateView()
        {
            // Touches on the layout and on several children all go to viewTouch, which passes them
            // to the modal view when one is active.
            Touch += new EventHandler<Android.Views.View.TouchEventArgs>(viewTouch);

            // Futura is loaded from the app assets here. ShowContent later replaces it with
            // OpenSans on the title, description and web link.
            Typeface font = Typeface.CreateFromAsset(_context.Assets, "FUTURAL.TTF");

            _linearImageContainer = FindViewById<LinearLayout>(Resource.Id.linearImageContainer);

            _title = FindViewById<TextView>(Resource.Id.descriptionTitle);
            _title.Touch += new EventHandler<View.TouchEventArgs>(viewTouch);
            _title.Typeface = font;

            _description = FindViewById<TextView>(Resource.Id.descriptionDescription);
            _description.Touch += new EventHandler<View.TouchEventArgs>(viewTouch);
            _description.Typeface = font;

            _description2 = FindViewById<TextView>(Resource.Id.descriptionDescription2);
            _description2.Touch += new EventHandler<View.TouchEventArgs>(viewTouch);

            // Resource.Id.cartIcon is read here as a CircleButton for its width. Below, the same
            // id is read as an ImageButton and becomes the share icon.
            _descriptionRightMargin = FindViewById<CircleButton>(Resource.Id.cartIcon).Width + 10;

            //WebSite
            _daltalorWebSite = FindViewById<TextView>(Resource.Id.daltalorWebSite);
            _daltalorWebSite.Typeface = font;
            // Replacing the paint flags with UnderlineText underlines the link label and drops any
            // other flags it had.
            _daltalorWebSite.PaintFlags = PaintFlags.UnderlineText;

            _daltalorWebSiteContainer = FindViewById<RelativeLayout>(Resource.Id.daltalorWebSiteContainer);

            //Contacts

            _contactYoutubeLayout = FindViewById<RelativeLayout>(Resource.Id.contactYoutubeLayout);
            _contactYoutubeDescription = FindViewById<TextView>(Resource.Id.contactYoutubeDescription);

            _contactWebSiteLayout = FindViewById<RelativeLayout>(Resource.Id.contactWebSiteLayout);
            _contactWebSiteDescription = FindViewById<TextView>(Resource.Id.contactWebSiteDescription);

            _contactEmailLayout = FindViewById<RelativeLayout>(Resource.Id.contactEmailLayout);
            _contactEmailDescription = FindViewById<TextView>(Resource.Id.contactEmailDescription);

            _contactCoordLayout = FindViewById<RelativeLayout>(Resource.Id.contactCoordLayout);
            _contactCoordDescription = FindViewById<TextView>(Resource.Id.contactCoordDescription);

            _contactAddressLayout = FindViewById<RelativeLayout>(Resource.Id.contactAddressLayout);
            _contactAddressDescription = FindViewById<TextView>(Resource.Id.contactAddressDescription);

            //Phone
            _contactPhoneLayout = FindViewById<RelativeLayout>(Resource.Id.contactPhoneLayout);
            _contactPhoneDescription = FindViewById<TextView>(Resource.Id.contactPhoneDescription);

            _contactAttachmentLayout = FindViewById<RelativeLayout>(Resource.Id.contactAttachmentLayout);
            _contactAttachmentTitle = FindViewById<TextView>(Resource.Id.contactAttachmentTitle);
            _contactAttachmentDescription = FindViewById<TextView>(Resource.Id.contactAttachmentDescription);


            _carousel = FindViewById<ResponsiveScrollView>(Resource.Id.linearImageContainerParent);
            _linearImage = FindViewById<LinearLayout>(Resource.Id.linearImage);

            _oneImageOverCarousel = FindViewById<ImageView>(Resource.Id.oneImageOverCarousel);
            _oneImageOverCarousel.Touch += new EventHandler<View.TouchEventArgs>(viewTouch);
            // Both image areas start hidden. ShowContent shows the one that matches the content's
            // image count.
            _oneImageOverCarousel.Visibility = ViewStates.Gone;
            _linearImage.Visibility = ViewStates.Gone;

            _header = FindViewById<RelativeLayout>(Resource.Id.headerLayout);
            _header.Touch += new EventHandler<View.TouchEventArgs>(viewTouch);

            // transactions
            _socialCommerceLayout = FindViewById<RelativeLayout>(Resource.Id.socialCommerceLayout);

            _buyButtonLayout = FindViewById<LinearLayout>(Resource.Id.cartLayout);

            _price = FindViewById<TextView>(Resource.Id.priceText);
            _buy = FindViewById<TextView>(Resource.Id.buyText);


            // The cart icon view is reused as a share button by switching its drawable.
            _shareIcon = FindViewById<ImageButton>(Resource.Id.cartIcon);
            _shareIcon.SetImageResource(Resource.Drawable.ic_action_share_modal_view);

            // Sends ShareContentText with an ActionSend plain-text intent. The as-cast needs the
            // context to be a MainTransacterActivity; otherwise it yields null and setting
            // IsOnPauseFromIntent throws.
            _shareIcon.Click += (object c, EventArgs e) =>
            {
                (_context as MainTransacterActivity).IsOnPauseFromIntent = true;
                Intent shareIntent = new Intent();
                shareIntent.SetAction(Intent.ActionSend);
                shareIntent.PutExtra(Intent.ExtraText, ShareContentText);
                shareIntent.SetType("text/plain");
                Context.StartActivity(shareIntent);
            };

            // Second share button, with the same behaviour as the cart icon above.
            _shareSocial = FindViewById<ImageButton>(Resource.Id.shareSocial);

            _shareSocial.Click += (object c, EventArgs e) =>
            {
                (_context as MainTransacterActivity).IsOnPauseFromIntent = true;
                Intent shareIntent = new Intent();
                shareIntent.SetAction(Intent.ActionSend);
                shareIntent.PutExtra(Intent.ExtraText, ShareContentText);
                shareIntent.SetType("text/plain");
                Context.StartActivity(shareIntent);
            };


            _videoPanoButton = FindViewById<ImageButton>(Resource.Id.videoPanoButton);

            // PRENDI E SETTA _favoriteContent
            _favoriteSocial = FindViewById<ImageButton>(Resource.Id.favoriteSocial);
            // The toggle depends on whether _favoriteContent is null. If it is null, a copy of the
            // current content is saved with the current skin and the star turns yellow. Otherwise
            // the stored copy is removed, the field is cleared and the star turns grey.
            // ShowContent reloads the field from the provider for each content, so the toggle
            // always starts from the saved state.
            _favoriteSocial.Click += (object c, EventArgs e) =>
           {
               if (_favoriteContent == null)
               {
                   _favoriteContent = _currentInfoContent.CopyToFavoriteContent();
                   // Salva _favoriteContent come preferito
                   Provider.GetDataProvider(_context).SaveFavoriteContent(_favoriteContent, _currentSkin);

                   _favoriteSocial.SetImageResource(Resource.Drawable.favorite_yellow);
               }
               else
               {
                   Provider.GetDataProvider(_context).RemoveFavoriteContent(_favoriteContent);
                   _favoriteContent = null;
                   _favoriteSocial.SetImageResource(Resource.Drawable.favorite_grey);
               }
           };

            _instantiated = true;
        }

        /// <summary>
        /// Touches are passed on only while IsModalView(true) has been called and a modal view is
        /// set. Otherwise they are ignored.
        /// </summary>
        private void viewTouch(object sender, View.TouchEventArgs e)
        {
            if (_modalView != null && _isModalView)
                _modalView.OnModalViewTouch(e.Event);
        }

        /// <summary>
        /// Opens the URL in a custom tab with a title, toolbar colours from resources, and slide
        /// animations on entry and exit. Both the web link label and _videoPanoButton use it.
        /// </summary>
        private void RedirectUsingCustomTab(String url)
        {
            Android.Net.Uri uri = Android.Net.Uri.Parse(url);

            CustomTabsIntent.Builder builder = new CustomTabsIntent.Builder();

            builder.SetShowTitle(true);

            builder.SetToolbarColor(ContextCompat.GetColor(_context, Resource.Color.toolbar_color));
            builder.SetSecondaryToolbarColor(ContextCompat.GetColor(_context, Resource.Color.light_toolbar_color));

            builder.SetStartAnimations(_context, Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);
            builder.SetExitAnimations(_context, Resource.Animation.slide_in_left, Resource.Animation.slide_out_right);

            CustomTabsIntent customTabsIntent = builder.Build();

            customTabsIntent.LaunchUrl(_context, uri);
        }

        /// <summary>
        /// Shows or hides each contact row based on the content's fields and rebinds its click. A
        /// text field counts as present when it is neither null nor empty; coordinates count when
        /// they are nonzero. The youtube, web site and email handlers use the infoContent argument.
        /// The navigator, phone and attachment handlers read _currentInfoContent when clicked.
        /// ShowContent sets both to the same object before calling this method.
        /// </summary>
        private void InstantiateContacts(InfoContent infoContent)
        {
            //Video Youtube
            if (infoContent.YoutubeVideoUrl != null && !infoContent.YoutubeVideoUrl.Equals(""))
            {
                _contactYoutubeLayout.Visibility = ViewStates.Visible;
                _contactYoutubeDescription.Text = infoContent.YoutubeVideoName;

                // Removing the stored handler before adding the new one keeps exactly one handler
                // on the row, even after many contents have been shown.
                _contactYoutubeLayout.Click -= _contactYoutubeClick;
                _contactYoutubeLayout.Click += _contactYoutubeClick = (c, e) =>
                {
                    (_context as MainTransacterActivity).IsOnPauseFromIntent = true;
                    Android.Net.Uri httpAddress = Android.Net.Uri.Parse(infoContent.YoutubeVideoUrl);
                    Intent intent = new Intent(Intent.ActionView, httpAddress);
                    _context.StartActivity(intent);
                };
            }
            else
            {
                _contactYoutubeLayout.Visibility = ViewStates.Gone;
            }

            //Siti Web
            if (_showWebSite)
            {
                if (infoContent.WebViewUrl != null && !infoContent.WebViewUrl.Equals(""))
                {
                    _contactWebSiteLayout.Visibility = ViewStates.Visible;
                    _contactWebSiteDescription.Text = infoContent.WebViewUrl;

                    _contactWebSiteLayout.Click -= _contactWebSiteClick;
                    _contactWebSiteLayout.Click += _contactWebSiteClick = (c, e) =>
                    {
                        (_context as MainTransacterActivity).IsOnPauseFromIntent = true;
                        Android.Net.Uri webSiteUri = Android.Net.Uri.Parse(infoContent.WebViewUrl);
                        Intent intent = new Intent(Intent.ActionView, webSiteUri);
                        _context.StartActivity(intent);
                    };
                }
                else
                {
                    _contactWebSiteLayout.Visibility = ViewStates.Gone;
                }
            }

            //Email
            if (_showEmail)
            {
                if (infoContent.Email != null && !infoContent.Email.Equals(""))
                {
                    _contactEmailLayout.Visibility = ViewStates.Visible;
                    _contactEmailDescription.Text = infoContent.Email;

                    _contactEmailLayout.Click -= _contactEmailClick;
                    _contactEmailLayout.Click += _contactEmailClick = (c, e) =>
                    {
                        (_context as MainTransacterActivity).IsOnPauseFromIntent = true;
                        Intent emailIntent = new Intent(Intent.ActionSend);
                        // ExtraEmail takes an array of recipients; here it holds the single
                        // address. The message/rfc822 type limits the picker to apps that handle
                        // email.
                        emailIntent.PutExtra(Intent.ExtraEmail, new string[] { infoContent.Email });
                        emailIntent.SetType("message/rfc822");
                        _context.StartActivity(emailIntent);
                    };
                }
                else
                {
                    _contactEmailLayout.Visibility = ViewStates.Gone;
                }
            }

            //showNavigator
            if (_showNavigator)
            {
                // Both coordinates must be nonzero for the row to show. A latitude or a longitude
                // of exactly 0 hides it.
                if (infoContent.Latitude != 0 && infoContent.Longitude != 0)
                {
                    _contactCoordLayout.Visibility = ViewStates.Visible;
                    _contactCoordDescription.Text = infoContent.AddressName;

                    _contactCoordLayout.Click -= _contactCoordClick;
                    _contactCoordLayout.Click += _contactCoordClick = (c, e) =>
                    {
                        // GetLocation returns null when no provider is enabled, no fix is cached,
                        // or the lookup fails. In that case the click does nothing.
                        Location loc = GetLocation();

                        // Each coordinate is turned into a string and commas become dots, because
                        // a decimal-comma culture would write 45,1 and break the comma-separated
                        // saddr and daddr pairs. saddr is the user's position and daddr is the
                        // content's position.
                        if (loc != null)
                        {
                            (_context as MainTransacterActivity).IsOnPauseFromIntent = true;

                            // Create a Uri from an intent string. Use the result to create an Intent.
                            Android.Net.Uri gmmIntentUri = Android.Net.Uri.Parse("http://maps.google.com/maps?&saddr=" + loc.Latitude.ToString().Replace(",", ".") + "," + loc.Longitude.ToString().Replace(",", ".") + "&daddr=" + _currentInfoContent.Latitude.ToString().Replace(",", ".") + "," + _currentInfoContent.Longitude.ToString().Replace(",", "."));

                            // Create an Intent from gmmIntentUri. Set the action to ACTION_VIEW
                            Intent mapIntent;
                            mapIntent = new Intent(Intent.ActionView, gmmIntentUri);
                            _context.StartActivity(mapIntent);
                        }

                    };
                }
                else
                {
                    _contactCoordLayout.Visibility = ViewStates.Gone;
                }
            }

            //Augmented geolocation
            if (_showAugmentedGeolocation)
            {
                // Unlike the navigator row, this row needs only one of three things: a non-empty
                // address name, a nonzero latitude, or a nonzero longitude. It gets no click
                // handler.
                if ((infoContent.AddressName != null && !infoContent.AddressName.Equals("")) || infoContent.Latitude != 0 || infoContent.Longitude != 0)
                {
                    _contactAddressLayout.Visibility = ViewStates.Visible;
                    _contactAddressDescription.Text = infoContent.AddressName;

                }
                else
                {
                    _contactAddressLayout.Visibility = ViewStates.Gone;
                }

            }

            //GSM (Phone)
            if (_showPhone)
            {
                if (infoContent.PhoneNumber != null && !infoContent.PhoneNumber.Equals(""))
                {
                    _contactPhoneLayout.Visibility = ViewStates.Visible;
                    _contactPhoneDescription.Text = infoContent.PhoneNumber;

                    _contactPhoneLayout.Click -= _contactPhoneClick;
                    _contactPhoneLayout.Click += _contactPhoneClick = (c, e) =>
                    {
                        (_context as MainTransacterActivity).IsOnPauseFromIntent = true;
                        // ActionDial opens the dialer with the number filled in from the tel: URI.
                        // It does not place the call.
                        Android.Net.Uri number = Android.Net.Uri.Parse("tel:" + _currentInfoContent.PhoneNumber);
                        Intent dialIntent = new Intent(Intent.ActionDial, number);
                        _context.StartActivity(dialIntent);
                    };
                }
                else
                {
                    _contactPhoneLayout.Visibility = ViewStates.Gone;
                }
            }

            //Attachment
            if (_showAttachment)
            {
                if (infoContent.AttachmentUrl != null && !infoContent.AttachmentUrl.Equals(""))
                {
                    _contactAttachmentLayout.Visibility = ViewStates.Visible;
                    _contactAttachmentTitle.Text = infoContent.AttachmentName;
                    _contactAttachmentDescription.Text = infoContent.AttachmentDescription;

                    _contactAttachmentLayout.Click -= _contactAttachmentClick;
                    _contactAttachmentLayout.Click += _contactAttachmentClick = (c, e) =>
                    {
                        // The PDF viewer gets the URL, a folder under contents/infocontents, a
                        // file name made from the content id, the display name and the id. For
                        // example, content id 42 gives 42_attachment.pdf.
                        string dir = Android.OS.Environment.ExternalStorageDirectory + "/Android/data/" + Context.PackageName + "/";
                        Intent intentPdfViewActivity = new Intent(Context, typeof(PdfViewActivity));
                        intentPdfViewActivity.PutExtra("pdfUrl", _currentInfoContent.AttachmentUrl);
                        intentPdfViewActivity.PutExtra("pdfFileDir", dir + INFOCONTENTS_FILES_DIR);
                        intentPdfViewActivity.PutExtra("pdfFileName", _currentInfoContent.Id + "_attachment.pdf");
                        intentPdfViewActivity.PutExtra("pdfName", _currentInfoContent.AttachmentName);
                        intentPdfViewActivity.PutExtra("pdfRecordId", _currentInfoContent.Id);

                        // Toolbar colours are passed only after ChangeSkin has set a skin.
                        if (_currentSkin != null)
                        {
                            intentPdfViewActivity.PutExtra("toolbarColor", _currentSkin.HeaderBackgroundColor);
                            intentPdfViewActivity.PutExtra("toolbarFontColor", _currentSkin.HeaderFontColor);
                        }

                        Context.StartActivity(intentPdfViewActivity);
                    };
                }
                else
                {
                    _contactAttachmentLayout.Visibility = ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// Sizes a list view so that all its rows show without scrolling. It sums the measured
        /// height of each adapter row, then adds one divider between each pair of rows. For
        /// example, three rows of 50 px with a 2 px divider give 150 + 2 × 2 = 154 px. It returns
        /// false and changes nothing when the adapter is null.
        /// </summary>
        public static bool setListViewHeightBasedOnItems(ListView listView)
        {
            // Get list adapter of the listview        
            ContactListAdapter contactListAdapter = (ContactListAdapter)listView.Adapter;

            if (contactListAdapter != null)
            {

                // Get total height of all items.        
                int totalItemsHeight = 0;
                int itemsNumber = contactListAdapter.Count;

                int totalDividersHeight;

                for (int itemPos = 0; itemPos < itemsNumber; itemPos++)
                {
                    View item = contactListAdapter.GetView(itemPos, null, listView);
                    // Measure(0, 0) passes UNSPECIFIED specs, so each row reports its natural
                    // height with no parent limit.
                    item.Measure(0, 0);
                    totalItemsHeight += item.MeasuredHeight;
                }

                // Dividers sit only between rows, so n rows have n - 1 dividers.
                totalDividersHeight = listView.DividerHeight * (itemsNumber - 1);

                // Set listview height.
                ViewGroup.LayoutParams layoutParams = listView.LayoutParameters;
                layoutParams.Height = totalItemsHeight + totalDividersHeight;
                listView.LayoutParameters = layoutParams;
                listView.RequestLayout();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Fills the layout for a new content in this order: instantiate the view, set the current
        /// parameters, then contacts, web link, title, description, images, share text and purchase
        /// controls. It awaits nothing. The carousel downloads are started without awaiting them
        /// and add their pictures later.
        /// </summary>
        public async Task ShowContent(ShowContentParameters parameters)
        {
            // The check compares ids, not references, so a content with the same id is not redrawn
            // even if its fields changed.
            if (_currentInfoContent != null && parameters.ContentToShow.Id == _currentInfoContent.Id)
                return;

            if (!_instantiated)
                InstantiateView();

            // Clears the previous content's carousel images. Downloads for the new content append
            // to this container; those still running for an earlier content add nothing.
            _linearImageContainer.RemoveAllViews();

            // Must be set before any download starts. downloadAndSetImageAsync captures this
            // reference and compares against it after its await.
            _currentShowContentParameters = parameters;
            // ContentToShow must be an InfoContent; otherwise the explicit cast throws.
            _currentInfoContent = (InfoContent) _currentShowContentParameters.ContentToShow;

            // The favourite button starts from this content's saved favourite, if any.
            _favoriteContent = Provider.GetDataProvider(_context).GetFavoriteContent(_currentInfoContent.Id);
            _favoriteSocial.SetImageResource(_favoriteContent == null ? Resource.Drawable.favorite_grey : Resource.Drawable.favorite_yellow);

            InstantiateContacts(_currentInfoContent);

            // The web link area shows only when WebViewUrl is non-empty.
            if (_currentInfoContent.WebViewUrl != null && !_currentInfoContent.WebViewUrl.Equals(""))
            {
                _daltalorWebSiteContainer.Visibility = ViewStates.Visible;

                // Only the host part of the URL is shown. The host is null when the URL is
                // malformed or has no scheme.
                String domainName = GetDomainName(_currentInfoContent.WebViewUrl);

                ((Activity)_context).RunOnUiThread(() =>
                {
                    // On the UI thread, RunOnUiThread runs the action at once, so the label is set
                    // before the click handler below is attached.
                    Typeface font = Typeface.CreateFromAsset(_context.Assets, "fonts/OpenSans-Regular.ttf");
                    _daltalorWebSite.Typeface = font;
                    _daltalorWebSite.Text = domainName;
                });

                // The stored handler is swapped rather than stacked, as with the contact rows.
                _daltalorWebSite.Click -= _daltalorWebSiteClick;
                _daltalorWebSite.Click += _daltalorWebSiteClick = (c, e) =>
                {
                    // Reads _currentInfoContent when clicked, so the link always opens the URL of
                    // the content shown at that moment.
                    RedirectUsingCustomTab(_currentInfoContent.WebViewUrl);
                };
            }
            else
            {
                _daltalorWebSiteContainer.Visibility = ViewStates.Gone;
            }

            //title

            if (_currentInfoContent.Title != null && !_currentInfoContent.Title.Equals(""))
            {
                ((Activity)_context).RunOnUiThread(() =>
                {
                    // The font is created again from the asset on each show.
                    _title.Visibility = ViewStates.Visible;
                    Typeface font = Typeface.CreateFromAsset(_context.Assets, "fonts/OpenSans-Regular.ttf");
                    _title.Typeface = font;
                    _title.SetText(_currentInfoContent.Title, TextView.BufferType.Normal);
                });
            }
            else
            {
                // Uses Invisible rather than Gone, so a missing title still keeps its space in the
                // header.
                _title.Visibility = ViewStates.Invisible;
            }

            //description
            if (!String.IsNullOrEmpty(_currentInfoContent.Description))
            {
                ((Activity)_context).RunOnUiThread(() =>
                {
                    // _description2 is hidden in both branches; only _description ever carries
                    // text.
                    _description2.Visibility = ViewStates.Gone;
                    _description.Visibility = ViewStates.Visible;

                    Typeface font = Typeface.CreateFromAsset(_context.Assets, "fonts/OpenSans-Regular.ttf");
                    _description.Typeface = font;
                    _description.SetText(_currentInfoContent.Description, TextView.BufferType.Normal);
                });
            }
            else
            {
                ((Activity)_context).RunOnUiThread(() =>
                {
                    _description.Visibility = ViewStates.Gone;
                    _description2.Visibility = ViewStates.Gone;
                });
            }

            // Counts the main image plus each non-empty slideshow entry. For example, a main image
            // and two slides, one of them empty, give 2, which selects the carousel.
            int imagesCount = 0;

            if (_currentInfoContent.ImageUrl != null && !_currentInfoContent.ImageUrl.Equals(""))
            {
                imagesCount++;
            }

            if (_currentInfoContent.SlideShowImages != null)
            {
                foreach (string slideShowImage in _currentInfoContent.SlideShowImages)
                {
                    if (slideShowImage != null && !slideShowImage.Equals(""))
                    {
                        imagesCount++;
                    }
                }
            }

            // Carousel case. Each non-empty URL starts its own download, the main image first.
            // Pictures are appended as their downloads finish, so their order can differ from the
            // start order.
            if (imagesCount > 1)
            {
                _linearImage.Visibility = ViewStates.Gone;
                if (_currentInfoContent.ImageUrl != null && !_currentInfoContent.ImageUrl.Equals(""))
                {
                    downloadAndSetImageAsync(_currentInfoContent.ImageUrl);
                }
                else if (_linearImageContainer.ChildCount == 0)
                {
                    // With no main image and an empty container, the carousel stays hidden until a
                    // finished download adds a view and makes it visible.
                    _carousel.Visibility = ViewStates.Gone;
                }

                if (_currentInfoContent.SlideShowImages != null)
                {
                    foreach (string slideShowImage in _currentInfoContent.SlideShowImages)
                    {
                        if (slideShowImage != null && !slideShowImage.Equals(""))
                        {
                            downloadAndSetImageAsync(slideShowImage);
                        }
                        else if (_linearImageContainer.ChildCount == 0)
                        {
                            _carousel.Visibility = ViewStates.Gone;
                        }
                    }
                }

            }
            else if (imagesCount == 1)
            {
                // Single-image case. The carousel is hidden, and ImageUrl is loaded into the
                // single image view through Picasso.
                _carousel.Visibility = ViewStates.Gone;
                _linearImage.Visibility = ViewStates.Visible;
                _oneImageOverCarousel.Visibility = ViewStates.Visible;
                // Marks the main image as loading; AsyncTaskRunning reads this flag.
                _mainImageDownloadRunning = true;
                ((Activity)_context).RunOnUiThread(() => { downloadAndSetImageAsyncForOnlyOneImage(_currentInfoContent.ImageUrl); });
            }
            else if (imagesCount == 0)
            {
                _carousel.Visibility = ViewStates.Gone;
                _linearImage.Visibility = ViewStates.Gone;
                _oneImageOverCarousel.Visibility = ViewStates.Gone;
            }

            // The share link carries the marker id, the logo pattern and the content id as query
            // values.
            _shareContentText = "https://ar.teltador.example/teltador-app/share.aspx?mid=" + parameters.MarkerId + "&pCode=" + _logoPattern + "&cId=" + parameters.ContentToShow.Id;

            // The buy area shows when there is a shop URL or a nonzero price. With a URL, the area
            // is clickable and shows the buy label, plus the price when it is nonzero. With only a
            // price, the price is shown and the click is detached.
            if ((_currentInfoContent.ECommerceUrl != null && !_currentInfoContent.ECommerceUrl.Equals("")) || _currentInfoContent.Price != 0)
            {
                _buyButtonLayout.Visibility = ViewStates.Visible;

                String priceFormatted;

                if (_currentInfoContent.ECommerceUrl != null && !_currentInfoContent.ECommerceUrl.Equals(""))
                {
                    if (_currentInfoContent.Price != 0)
                    {
                        _price.Visibility = ViewStates.Visible;
                        // Formats with Italian number rules and then adds a euro sign. For
                        // example, 1234.5 becomes 1.234,5 €.
                        priceFormatted = NumberFormat.GetNumberInstance(Locale.Italian).Format(_currentInfoContent.Price);
                        _price.Text = priceFormatted + " €";
                    }
                    else
                    {
                        _price.Visibility = ViewStates.Gone;
                    }

                    _buy.Visibility = ViewStates.Visible;

                    // buyLayoutClick is a method group, so the removal matches the earlier
                    // subscription and keeps exactly one.
                    _buyButtonLayout.Click -= buyLayoutClick;
                    _buyButtonLayout.Click += buyLayoutClick;
                }
                else
                {
                    if (_currentInfoContent.Price != 0)
                    {
                        // Without a shop URL the click is detached, so tapping the price opens
                        // nothing.
                        _buyButtonLayout.Click -= buyLayoutClick;
                        _price.Visibility = ViewStates.Visible;
                        priceFormatted = NumberFormat.GetNumberInstance(Locale.Italian).Format(_currentInfoContent.Price);
                        _price.Text = priceFormatted + " €";
                    }
                }
            }
            else
            {
                _buyButtonLayout.Visibility = ViewStates.Gone;
            }

            // _videoPanoButton also opens ECommerceUrl, in a custom tab, and shows only when that
            // URL is set.
            if (!string.IsNullOrEmpty(_currentInfoContent.ECommerceUrl))
            {
                _videoPanoButton.Visibility = ViewStates.Visible;

                _videoPanoButton.Click -= _videoPanoButtonClick;
                _videoPanoButton.Click += _videoPanoButtonClick = (c, e) =>
                {
                    RedirectUsingCustomTab(_currentInfoContent.ECommerceUrl);
                };
            }
            else
            {
                _videoPanoButton.Visibility = ViewStates.Gone;
            }
        }

        private String GetDomainName(String url)
        {
            try
            {
                URI uri = new URI(url);

                return uri.Host;
            }
            catch (URISyntaxException)
            {
                return null;
            }
        }

        /// <summary>
        /// Opens ECommerceUrl with an ActionView intent, first setting the activity's
        /// IsOnPauseFromIntent like the other outgoing intents.
        /// </summary>
        private void buyLayoutClick(object sender, EventArgs e)
        {
            (_context as MainTransacterActivity).IsOnPauseFromIntent = true;
            Android.Net.Uri url = Android.Net.Uri.Parse(_currentInfoContent.ECommerceUrl);
            Intent intent = new Intent(Intent.ActionView, url);
            _context.StartActivity(intent);
        }

        /// <summary>
        /// Applies a skin's header colour. If the skin belongs to the content waiting in
        /// _queueShowContentParameters, it is parked in _queueChangeSkinParameters for
        /// AsyncTaskComplete and nothing changes now. An empty skin colour falls back to
        /// DefaultSkin's colour. ParseColor throws on a colour string it cannot parse.
        /// </summary>
        public async Task ChangeSkin(ChangeSkinParameters parameters)
        {
            if (_queueShowContentParameters != null && parameters.ContentId == _queueShowContentParameters.ContentToShow.Id)
            {
                _queueChangeSkinParameters = parameters;
                return;
            }

            _currentChangeSkinParameters = parameters;
            _currentSkin = parameters.Skin;

            if (!String.IsNullOrEmpty(_currentSkin.ModalViewBackgroundColor) && _header != null)
            {
                _header.SetBackgroundColor(Color.ParseColor(_currentSkin.ModalViewBackgroundColor));
            }

            else
            {
                _header.SetBackgroundColor(Color.ParseColor(_defaultSkin.ModalViewBackgroundColor));
            }
        }

        // checks for valid HTML colors
        protected static Boolean CheckValidFormatHtmlColor(String inputColor)
        {
            // Accepts # followed by 3 or 6 hex digits, such as #fff or #1A2B3C but not #1234.
            // Anything else is accepted only if System.Drawing knows it as a colour name, such as
            // Red.
            if (System.Text.RegularExpressions.Regex.Match(inputColor, "^#(?:[0-9a-fA-F]{3}){1,2}$").Success)
            {
                return true;
            }

            return System.Drawing.Color.FromName(inputColor).IsKnownColor;
        }

        /// <summary>
        /// Downloads one carousel image through ContentProvider.GetFileAsync, decodes it, and
        /// appends it to the container scaled to the carousel height with a fade-in. The shown
        /// parameters are captured before the await. After it, a mismatch means another content has
        /// been shown in the meantime, and the picture is dropped.
        /// </summary>
        private async Task downloadAndSetImageAsync(String stringUrl)
        {
            ImageView imageView = new ImageView(_context);
            // The loader background and an alpha of 0 prepare the view for the fade-in once the
            // bitmap is set.
            imageView.SetBackgroundResource(Resource.Drawable.LoaderGallery);
            imageView.SetScaleType(ImageView.ScaleType.FitXy);
            imageView.Alpha = 0f;

            WebClient client = new WebClient();
            System.Uri httpAddress = new System.Uri(stringUrl);

            Byte[] data = null;
            Bitmap imageBitmap = null;
            ShowContentParameters shownParameters = _currentShowContentParameters;

            try
            {
                data = await ContentProvider.GetFileAsync(httpAddress.ToString(), _currentInfoContent.Id, true, false);

                if (data != null && data.Length > 0)
                {
                    // DecodeByteArray returns null for bytes that are not an image, and then
                    // nothing is added.
                    imageBitmap = BitmapFactory.DecodeByteArray(data, 0, data.Length);
                }
            }
            catch (Exception)
            {
                // After a failed download, the carousel stays hidden only if the container holds
                // exactly one view; otherwise it is shown.
                if (_linearImageContainer.ChildCount == 1)
                {
                    _carousel.Visibility = ViewStates.Gone;
                }
                else
                    _carousel.Visibility = ViewStates.Visible;
                return;
            }

            if (imageBitmap != null && shownParameters == _currentShowContentParameters)
            {
                LinearLayout.LayoutParams newParams;

                if (_carousel.Height != 0)
                {
                    // Keeps the aspect ratio with integer math: width = bitmap width × carousel
                    // height / bitmap height. For example, an 800×600 bitmap in a 300 px carousel
                    // gives 800 × 300 / 600 = 400 px wide.
                    newParams = new LinearLayout.LayoutParams(imageBitmap.Width * _carousel.Height / imageBitmap.Height, _carousel.Height);
                }
                else
                {
                    // Used only while the carousel reports a height of 0, before it has been laid
                    // out: the height its layout asks for is used instead.
                    newParams = new LinearLayout.LayoutParams(imageBitmap.Width * _carousel.LayoutParameters.Height / imageBitmap.Height, _carousel.LayoutParameters.Height);
                }

                // A 4 px right margin separates neighbouring carousel images.
                newParams.RightMargin = 4;

                imageView.LayoutParameters = newParams;
                imageView.SetImageBitmap(imageBitmap);

                imageView.SetScaleType(ImageView.ScaleType.FitXy);
                _linearImageContainer.AddView(imageView);
                // Fades the image from alpha 0 to 1 over 200 ms.
                imageView.Animate().AlphaBy(0).Alpha(1).SetDuration(200).Start();

                if (_carousel.Visibility == ViewStates.Gone || _carousel.Visibility == ViewStates.Invisible)
                {
                    _carousel.Visibility = ViewStates.Visible;
                }

            }
        }

        /// <summary>
        /// Loads the lone image into _oneImageOverCarousel. Online, Picasso loads the URL directly.
        /// Offline, the cached path is rebuilt from the last two segments of the URL path. For
        /// example, .../images/pic.jpg with content id 7 gives _basePath/files/images/7/pic.jpg.
        /// </summary>
        private void downloadAndSetImageAsyncForOnlyOneImage(String stringUrl)
        {
            if (!ContentProvider.IsInternetConnectionAvailable())
            {
                String[] pathArr = new System.Uri(stringUrl).AbsolutePath.Split("/".ToCharArray());
                String folder = pathArr[pathArr.Length - 2];
                String filename = pathArr[pathArr.Length - 1];

                String imageUrl = System.IO.Path.Combine(System.IO.Path.Combine(_basePath, CONTENTS_FILES_DIR, folder, _currentInfoContent.Id.ToString()), filename);

                // Picasso shows the LoaderGallery placeholder until the image has loaded into the
                // single image view. A local file needs the file:// scheme to be loaded.
                Picasso.With(_context).Load("file://" + imageUrl).Placeholder(Resource.Drawable.LoaderGallery).Into(_oneImageOverCarousel);
            }
            else
            {
                Picasso.With(_context).Load(stringUrl).Placeholder(Resource.Drawable.LoaderGallery).Into(_oneImageOverCarousel);
            }
        }

        /// <summary>
        /// When the package has a launch intent, sends it a fixed title and text through
        /// ActionSend. Otherwise it shows a short toast saying the app is not on the device.
        /// </summary>
        private void AppChooser(String package)
        {
            if (_context.PackageManager.GetLaunchIntentForPackage(package) != null)
            {
                (_context as MainTransacterActivity).IsOnPauseFromIntent = true;
                Intent sendIntent = new Intent();
                sendIntent.SetAction(Intent.ActionSend);
                sendIntent.SetPackage(package);

                sendIntent.PutExtra(Intent.ExtraTitle, "Titolo");
                sendIntent.PutExtra(Intent.ExtraText, "descrizione");
                sendIntent.SetType("text/plain");
                _context.StartActivity(sendIntent);
            }
            else
            {
                Toast.MakeText(Android.App.Application.Context, "L'applicazione non è presente sul dispositivo", ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Called when the carousel stops scrolling. It collects the children already laid out
        /// (width above 0) and posts this object's Run one second later to snap the carousel.
        /// </summary>
        public void OnEndScroll()
        {

            _carouselImageList.Clear();
            _imagesCount = _linearImageContainer.ChildCount;

            for (int gridIndex = 0; gridIndex < _imagesCount; gridIndex++)
            {
                if (_linearImageContainer.GetChildAt(gridIndex).Width > 0)
                {
                    _carouselImageList.Add(_linearImageContainer.GetChildAt(gridIndex));
                }
            }

            new Android.OS.Handler().PostDelayed(this, 1000);
        }

        /// <summary>
        /// Snaps the carousel after scrolling. It finds the first image after index 0 whose
        /// on-screen x is above 0. It then scrolls so that either that image or the previous one
        /// starts at the left edge, using the comparison below. If no image qualifies,
        /// correctionLeft stays 0 and nothing moves.
        /// </summary>
        public void Run()
        {
            int correctionLeft = 0;
            int[] locations = new int[2];

            _locationsXList.Clear();
            for (int i = 0; i < _carouselImageList.Count; i++)
            {
                _carouselImageList[i].GetLocationOnScreen(locations);
                _locationsXList.Add(locations[0]);
            }

            for (int gridTempIndex = 0; gridTempIndex < _carouselImageList.Count; gridTempIndex++)
            {
                if (_locationsXList[gridTempIndex] > 0 && gridTempIndex > 0)
                {
                    // previousWidth is how much of the previous image shows, and currentWidth is
                    // the current width minus its x. For example, with 400 px images, prev at -300
                    // and current at 100: 100 < 300, so the scroll is 100 and the current image
                    // lines up. With prev at -100 and current at 300: 300 > 100, so the scroll is
                    // -100 and the previous image lines up.
                    int previousWidth = _carouselImageList[gridTempIndex - 1].Width - System.Math.Abs(_locationsXList[gridTempIndex - 1]);
                    int currentWidth = _carouselImageList[gridTempIndex].Width - _locationsXList[gridTempIndex];

                    if (previousWidth > currentWidth)
                    {
                        correctionLeft = _locationsXList[gridTempIndex - 1];
                        break;
                    }
                    else
                    {
                        correctionLeft = _locationsXList[gridTempIndex];
                        break;
                    }
                }
            }

            //smooth scroll
            _carousel.SmoothScrollBy(correctionLeft, 0);
        }

        /// <summary>
        /// The modal view receives the touches forwarded by viewTouch, but only once
        /// IsModalView(true) has also been called.
        /// </summary>
        public void SetModalView(ModalView modalView)
        {
            _modalView = modalView;
        }

        public void IsModalView(Boolean isModalView)
        {
            _isModalView = isModalView;
        }

        /// <summary>
        /// Returns the last known location. The network provider is tried first, and GPS only when
        /// no fix is held yet. Updates are requested with this object as the listener until the
        /// first update arrives, and only cached fixes are returned. Any exception, such as a missing
        /// location permission, is swallowed, and the previously held value is returned, which may
        /// be null.
        /// </summary>
        public global::Android.Locations.Location GetLocation()
        {
            try
            {
                // "location" is the system service name for the LocationManager.
                _locationManager = (LocationManager)_context.GetSystemService("location");

                _isGPSEnabled = _locationManager.IsProviderEnabled(LocationManager.GpsProvider);
                _isNetworkEnabled = _locationManager.IsProviderEnabled(LocationManager.NetworkProvider);

                if (_isGPSEnabled || _isNetworkEnabled)
                {
                    _possibleGetLocation = true;

                    if (_isNetworkEnabled)
                    {
                        _locationManager.RequestLocationUpdates(
                                    LocationManager.NetworkProvider,
                                    MIN_TIME_BW_UPDATES,
                                    MIN_DISTANCE_CHANGE_FOR_UPDATES, this);
                        if (_locationManager != null)
                        {
                            // Only the cached fix is read. The update request above does not fill
                            // it in during this call.
                            _userLocation = _locationManager.GetLastKnownLocation(LocationManager.NetworkProvider);
                            if (_userLocation != null)
                            {
                                _userLatitude = _userLocation.Latitude;
                                _userLongitude = _userLocation.Longitude;
                            }
                        }
                    }
                    // if GPS Enabled get lat/long using GPS Services
                    if (_isGPSEnabled && _userLocation == null)
                    {
                        _locationManager.RequestLocationUpdates(
                                LocationManager.GpsProvider,
                                MIN_TIME_BW_UPDATES,
                                MIN_DISTANCE_CHANGE_FOR_UPDATES, this);

                        if (_locationManager != null)
                        {
                            _userLocation = _locationManager.GetLastKnownLocation(LocationManager.GpsProvider);
                            if (_userLocation != null)
                            {
                                _userLatitude = _userLocation.Latitude;
                                _userLongitude = _userLocation.Longitude;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            // Returns whatever _userLocation holds: a fix from this call, null, or an earlier
            // value if an exception came first.
            return _userLocation;
        }

        /// <summary>
        /// The first update ends the updates requested in GetLocation, which only serve to get a
        /// fix. The stored location changes only when GetLocation reads a last known fix.
        /// </summary>
        public void OnLocationChanged(global::Android.Locations.Location location)
        {
            _locationManager.RemoveUpdates(this);
        }

        /// <summary>
        /// Required by ILocationListener. Provider changes need no handling here, because
        /// GetLocation checks the providers again on every call.
        /// </summary>
        public void OnProviderDisabled(string provider)
        {
        }

        public void OnProviderEnabled(string provider)
        {
        }

        public void OnStatusChanged(string provider, [GeneratedEnum] Availability status, Bundle extras)
        {
        }

        // AsyncTask Completed
        private void AsyncTaskComplete()
        {
            // Once no download flag is set, replays a queued show request whose content differs
            // from the current one, and then a queued skin that differs from the current skin.
            // Each queue entry is cleared before its call, and neither call is awaited.
            if (!AsyncTaskRunning() && _queueShowContentParameters != null && _queueShowContentParameters.ContentToShow != null && _queueShowContentParameters.ContentToShow != _currentInfoContent)
            {
                _currentShowContentParameters = _queueShowContentParameters;
                _queueShowContentParameters = null;
                ShowContent(_currentShowContentParameters);
            }

            if (!AsyncTaskRunning() && _queueChangeSkinParameters != null && _queueChangeSkinParameters.Skin != null && _queueChangeSkinParameters.Skin != _currentSkin)
            {
                _currentChangeSkinParameters = _queueChangeSkinParameters;
                _queueChangeSkinParameters = null;
                ChangeSkin(_currentChangeSkinParameters);
            }
        }

        // check if all async task are finished
        private Boolean AsyncTaskRunning()
        {
            // True while any of the three download flags is set.
            return (_mainImageDownloadRunning || _carouselImagesDownloadRunning || _moreBooksAboutDownloadRunning);
        }

        //
        //  start section for ar redirect geo content
        //
        //
        internal const int REQUEST_GEO_PERMISSION_ID = 14;

        /// <summary>
        /// Where runtime permissions are required, it collects fine and coarse location if not yet
        /// granted. If both are granted, it goes straight to StartGeoIntent; otherwise it requests
        /// them with REQUEST_GEO_PERMISSION_ID. Where runtime permissions are not required, it
        /// calls StartGeoIntent directly.
        /// </summary>
        private void AskGeoPermissions()
        {
            List<String> askingPerms = new List<String>();

            if (PermissionsHelper.AreExplicitPermissionsRequired())
            {
                if (!PermissionsHelper.IsPermissionGranted(_context, Android.Manifest.Permission.AccessFineLocation))
                    askingPerms.Add(Android.Manifest.Permission.AccessFineLocation);
                if (!PermissionsHelper.IsPermissionGranted(_context, Android.Manifest.Permission.AccessCoarseLocation))
                    askingPerms.Add(Android.Manifest.Permission.AccessCoarseLocation);
            }

            if (PermissionsHelper.AreExplicitPermissionsRequired())
            {
                if (PermissionsHelper.IsPermissionGranted(_context, Android.Manifest.Permission.AccessFineLocation) && PermissionsHelper.IsPermissionGranted(_context, Android.Manifest.Permission.AccessCoarseLocation))
                {
                    StartGeoIntent();
                }
                else
                {
                    PermissionsHelper.RequestPermissions(_context, askingPerms, REQUEST_GEO_PERMISSION_ID);
                }
            }
            else
            {
                StartGeoIntent();
            }
        }

        /// <summary>
        /// Builds the same route link as the navigator row, from the current position to the
        /// content's coordinates. It does nothing when GetLocation returns null.
        /// </summary>
        public void StartGeoIntent()
        {
            global::Android.Locations.Location loc = GetLocation();

            if (loc != null)
            {
                (_context as MainTransacterActivity).IsOnPauseFromIntent = true;
                // Create a Uri from an intent string. Use the result to create an Intent.
                Android.Net.Uri gmmIntentUri = Android.Net.Uri.Parse("http://maps.google.com/maps?&saddr=" + loc.Latitude.ToString().Replace(",", ".") + "," + loc.Longitude.ToString().Replace(",", ".") + "&daddr=" + _currentInfoContent.Latitude.ToString().Replace(",", ".") + "," + _currentInfoContent.Longitude.ToString().Replace(",", "."));

                // Create an Intent from gmmIntentUri. Set the action to ACTION_VIEW
                Intent mapIntent;
                mapIntent = new Intent(Intent.ActionView, gmmIntentUri);
                _context.StartActivity(mapIntent);
            }
        }
        //
        //  end section
        //
        //

        bool _favoriteSocialClicked;
        private ImageButton _favoriteSocial;
        /// <summary>
        /// The saved favourite for the shown content, or null when it is not a favourite.
        /// ShowContent reloads it and the favourite button flips it.
        /// </summary>
        private FavoriteContent _favoriteContent;
        /// <summary>
        /// Label showing only the host of WebViewUrl. Tapping it opens the full URL in a custom
        /// tab.
        /// </summary>
        private TextView _daltalorWebSite;
        private EventHandler _daltalorWebSiteClick;
        /// <summary>
        /// Hidden by ShowContent when the content has no WebViewUrl.
        /// </summary>
        private RelativeLayout _daltalorWebSiteContainer;
    }
}
