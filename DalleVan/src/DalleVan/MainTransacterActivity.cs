/*
 * Runs a single-activity screen that swaps fragments in one content frame and lays a content panel
 * and a slide-out menu over them. The frame can hold camera recognition, geolocation, local web
 * pages, Forms lists and detail views. OnCreate picks a two-pane landscape or a portrait layout by
 * screen width and builds the toolbar, fades, modal view and registered content layouts. It then
 * asks for camera and storage permissions, and recognition starts once they are granted. Menu
 * clicks store a row that OnDrawerClosed turns into a ChangeFragment call, while CreateContentView
 * fills a registered layout and applies a skin to it and to the toolbar. Accelerometer and
 * magnetometer readings become pitch and roll, which choose the video angle forced on the
 * renderer.
 */
using System;

namespace DalleVan
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;

    using Android;
    using Android.App;
    using Android.Content;
    using Android.Content.PM;
    using Android.Views;
    using Android.OS;
    using Android.Graphics;
    using Android.Graphics.Drawables;
    using Android.Locations;
    using Android.Database;
    using Android.Provider;
    using Android.Runtime;
    using Android.Text;
    using Android.Text.Style;
    using Android.Util;
    using Android.Webkit;
    using Android.Widget;
    using Android.Views.Animations;
    using Android.Net;
    using Android.Support.V4.Widget;
    using Android.Support.V7.App;
    using Android.Support.V7.Widget;
    using Android.Hardware;

    using Com.Teltador.AR.Recognition;
    using Com.Teltador.AR.Rendering;
    using Com.Teltador.AR.Geo;
    using Com.Teltador.UI;

    using Square.Picasso;

    using Android.Support.CustomTabs;
    using Android.Support.Design.Widget;
    using Java.Lang;
    using GartaTo.Data;
    using Exception = System.Exception;
    using ActionMode = Android.Support.V7.View.ActionMode;
    using GartaTo.DataContracts.App;
    using DalleVan.MasterDetailView;
    using Xamarin.Forms.Platform.Android;
    using DalleVan.Controllers;
    using DalleVan.BitmapUtil;
    using DalleVan.DaltalorMenuListView;
    using ExampleForm;
    using static GartaTo.Commons.Logic.DataProvider;
    using DalleVan.UI;
    using DalleVan.ModalViewLayouts;
    using GartaTo.Commons.UI;
    using GartaTo.Models;
    using InfoContent = GartaTo.Models.InfoContent;
    using IContentLayout = DalleVan.ModalViewLayouts.IContentLayout;

    /// <summary>
    /// Defines the <see cref="MainTransacterActivity" />
    /// </summary>
    [Activity(Label = "MainTransacterActivity", Theme = "@style/AppTheme", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class MainTransacterActivity : AppCompatActivity, DrawerLayout.IDrawerListener, View.IOnClickListener, MasterDetailView.IMasterDetailCallback, IModalViewListener, IEmbeddedContentListener, ISensorEventListener, NavigationView.IOnNavigationItemSelectedListener
    {
        #region Defines
        /// <summary>
        /// Tag for every Log.Error call in this activity, including plain traces such as menu
        /// clicks and panel visibility checks.
        /// </summary>
        private const string DALTALOR_LOG_TAG = "DALTALOR_LOG";
        /// <summary>
        /// Request codes passed to PermissionsHelper.RequestPermissions and switched on in
        /// OnRequestPermissionsResult. They must differ from each other and from
        /// InfoContentLayout.REQUEST_GEO_PERMISSION_ID, because a C# switch cannot hold two equal
        /// case labels.
        /// </summary>
        private const int REQUEST_CAMERA_PERMISSION_ID = 0;
        private const int REQUEST_GEOLOC_PERMISSION_ID = 1;
        private const string USER_IMAGES_DIR = "user";
        private const string IMAGE_PATH = "";
        #endregion

        #region Enums
        /// <summary>
        /// Screen the content frame shows. OnDrawerClosed compares _step with the chosen target, so
        /// picking the screen already shown does nothing. This class assigns only AugmentedReality,
        /// Info, Steps and Credits.
        /// </summary>
        internal enum FragmentStep
        {
            None = -1, // just for init
            Home,
            Favorite,
            Contact,
            Help,
            List,
            Home2,
            AugmentedReality,
            OurBrands,
            Steps,
            Credits,
            Info,
        }
        #endregion

        /// <summary>
        /// Gets the _basePath
        /// </summary>
        static string _basePath = Android.OS.Environment.ExternalStorageDirectory + "/Android/data/" + Application.Context.PackageName + "/";

        /// <summary>
        /// Toolbar icon for the default skin. It is decoded once in OnCreate, and every switch back
        /// to the default skin reuses this drawable.
        /// </summary>
        private BitmapDrawable _logoDefault;

        #region Skins
        /// <summary>
        /// Skin last applied to the toolbar. It stays null until the first change, and
        /// RestoreDefaultAppSkin treats null as different from the default.
        /// </summary>
        private AppSkin _appCurrentSkin;
        /// <summary>
        /// Fallback skin. Its Id and header colours are compared with every incoming skin in
        /// ChangeActionBarSkin, and it replaces missing skins in CreateContentView.
        /// </summary>
        private AppModelloDefaultSkin _appDefaultSkin;

        private Typeface _defaultSkinFont;
        private ForegroundColorSpan _defaultSkinFontColor = new ForegroundColorSpan(Color.ParseColor("#000000"));

        #endregion

        #region ActionBar
        private Android.Support.V7.Widget.Toolbar _toolBar;

        private int _actionBarHeight;

        #endregion
        /// <summary>
        /// All icon, title, colour and size changes to the toolbar go through this controller,
        /// which SetToolBar creates.
        /// </summary>
        private ToolbarViewController _toolbarViewController;

        #region ModalView Members

        /// <summary>
        /// Fragment last placed in the content frame. Many methods test and cast it to
        /// AppRecognitionFragment to stop, interrupt or resume recognition, so it has to follow
        /// every swap.
        /// </summary>
        private Android.App.Fragment _currentFragment = null;

        /// <summary>
        /// Built in InitModalView and handed to every registered content layout.
        /// </summary>
        private ModalView _modalView = null;
        /// <summary>
        /// Container supplied by the modal view through OnShow. It stays null until then, and
        /// ChangeModalViewSkin returns early while it is null.
        /// </summary>
        private RelativeLayout _modalViewContainer = null;
        private ModalViewShowOptions _modalViewShowOptions = null;
        /// <summary>
        /// Content layout view last produced by CreateContentView. It is the view that is
        /// reskinned, moved between parents and restored after the photo view.
        /// </summary>
        private View _layout = null;

        /// <summary>
        /// Content last requested through ShowModalView. The next request for the same Id is
        /// skipped while the modal view is visible.
        /// </summary>
        private Content _contentToShow = null;
        private Content _oldContentToShow;
        private bool _loadSkin;

        // dictionary of view layouts
        private Dictionary<int, IContentLayout> _modalViewLayouts = new Dictionary<int, IContentLayout>();
        private bool _isFirstTime = true;

        /// <summary>
        /// Pattern code from the last ShowModalView call, or -1 before any. CreateContentView
        /// copies it into InfoContentLayout.LogoPattern.
        /// </summary>
        private int _logoPattern = -1;
        private string _markerId;
        /// <summary>
        /// True when the screen is at least 600 dp wide. It selects the master-detail fragment
        /// path, always adds swaps to the back stack, and switches CalculateOrientation to its
        /// second angle table.
        /// </summary>
        private bool _twoPane = false;
        #endregion

        private Typeface _fontAwesome;
        private bool _thumbsUpClicked = false;

        #region Disk Cache
        private BitmapUtil.BitmapCache _bitmapCache;
        /// <summary>
        /// When set, this bitmap is recycled and cleared in OnDestroy, which frees its pixel memory
        /// before the activity goes.
        /// </summary>
        private Bitmap _bitmaptoShare;

        /// <summary>
        /// Read from the launching intent's "isStartedFromEvent" extra, and false when the extra is
        /// absent.
        /// </summary>
        private bool _isStartedFromEvent;
        /// <summary>
        /// Id of the item last opened through OnItemSelected. OnOptionsItemSelected picks a web
        /// page by it, and 0 means no item has been opened.
        /// </summary>
        private int _contentId;
        #endregion

        /// <summary>
        /// True while a detail fragment sits on top in single-pane mode. OnClick then pops it on a
        /// navigation click instead of toggling the drawer, and ChangeFragment skips its
        /// recognition teardown.
        /// </summary>
        private bool _showingContent = false;
        /// <summary>
        /// Set by InitRecognitionFragment and cleared by the other screens. While it is true and no
        /// detail is showing, ChangeFragment pops the back stack and stops the recognition workflow
        /// before swapping.
        /// </summary>
        private bool _isInRecognition;


        /// <summary>
        /// Its drawer indicator is turned off in OnCreate, and navigation clicks go to OnClick
        /// through ToolbarNavigationClickListener.
        /// </summary>
        private ActionBarDrawerToggle _toggle;
        private DrawerLayout _drawer;
        private Drawable _openMenuDrawable;

        private ItemListFragment _itemListFragment;
        private ItemListFragment _favoriteListFragment;
        private ItemDetailFragment _itemDetailFragment;

        private FragmentStep _step = FragmentStep.None;
        private NavigationView _navigationView;
        private int _orientation = -1;

        #region DALTALOR MENU

        private ListView _daltalorMenuList;
        private int _selectedItem;
        /// <summary>
        /// Menu row last clicked. It is read only when the drawer has finished closing, so
        /// navigation runs after the drawer is shut, and it is never reset.
        /// </summary>
        private int _position;
        #endregion

        private FragmentStep currentFragment = FragmentStep.AugmentedReality;

        /// <summary>
        /// Both fades are created once in OnCreate with a 250 ms accelerating curve and shared by
        /// every show and hide of the panel button, close icon and content layout.
        /// </summary>
        private Animation _fadeIn;
        private Animation _fadeOut;

        private Content _currentMarkerContent;
        private string _currentCrsId;

        /// <summary>
        /// Null until OnShow has stored the modal view's container.
        /// </summary>
        public RelativeLayout ModalViewContainer { get { return _modalViewContainer; } }

        /// <summary>
        /// Lets other code mark the coming pause as caused by an intent it launched, so OnPause
        /// does not finish the activity. OnResume clears the flag again.
        /// </summary>
        public bool IsOnPauseFromIntent { set { _isOnPauseFromIntent = value; } }

        /// <summary>
        /// Cleared in OnClose. While false, ShowModalViewContent attaches the new layout to the
        /// container itself. While true, OnCloseBeforeOpening attaches it when the modal view
        /// reports a close.
        /// </summary>
        bool _modalViewIsShowingAnotherContent = false;
        bool _isOnPauseFromIntent = false;
        /// <summary>
        /// Exposed through SceneRenderReady for other code to update. OnPause compares it with 4.
        /// </summary>
        private int _sceneRenderReadyCount = 0;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Width in density-independent pixels. For example, 1200 px at density 2.0 gives 600
            // dp, which meets the threshold and selects two-pane landscape, while 1080 px at 3.0
            // gives 360 dp and portrait.
            float widthDp = Resources.DisplayMetrics.WidthPixels / Resources.DisplayMetrics.Density;
            if (widthDp >= 600f)
            {
                _twoPane = true;
                // SensorLandscape lets the sensor choose either landscape side, so a tablet may
                // run turned either way.
                RequestedOrientation = ScreenOrientation.SensorLandscape;
            }
            else
            {
                RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
            }

            // The content view has to be set before SetToolBar and the FindViewById calls below,
            // which find no views before it.
            SetContentView(Resource.Layout.Main_Transacter_Layout);

            _fontAwesome = Typeface.CreateFromAsset(Assets, "fontawesome-webfont.ttf");
            _isStartedFromEvent = this.Intent.GetBooleanExtra("isStartedFromEvent", false);

            // Must run before InitModalView and any skin change, because both go through
            // _toolbarViewController.
            SetToolBar();

            _defaultSkinFont = Typeface.CreateFromAsset(Assets, "fonts/OpenSans-Regular.ttf");
            _appDefaultSkin = new AppModelloDefaultSkin();

            // Fade-in goes from fully transparent to opaque and fade-out the reverse, each in 250
            // ms.
            _fadeIn = new AlphaAnimation(0.0f, 1.0f);
            _fadeIn.Interpolator = new AccelerateInterpolator();
            _fadeIn.Duration = 250;

            _fadeOut = new AlphaAnimation(1.0f, 0.0f);
            _fadeOut.Interpolator = new AccelerateInterpolator();
            _fadeOut.Duration = 250;


            // Keeps the display awake for as long as this window is in front, camera view
            // included.
            this.Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            // Needs the modalViewSurface frame from the layout set above. It also registers the
            // content layouts that CreateContentView later looks up.
            InitModalView();

            // Decoded once here. ChangeActionBarSkin falls back to this icon whenever the default
            // skin is applied.
            _logoDefault = new BitmapDrawable(BitmapFactory.DecodeResource(Resources, Resource.Mipmap.defaultIcon_right));

            //Action Bar

            _drawer = (DrawerLayout)FindViewById(Resource.Id.drawerLayout);
            // The toggle is tied to the toolbar so that the toolbar's navigation button reports
            // clicks. Its open and close strings are only accessibility labels.
            _toggle = new ActionBarDrawerToggle(this, _drawer, _toolBar, Resource.String.NavigationDrawerOpen, Resource.String.NavigationDrawerClose);

            _toggle.DrawerIndicatorEnabled = false;
            _openMenuDrawable = Android.Support.V4.Content.Res.ResourcesCompat.GetDrawable(Resources, Resource.Mipmap.icon_bigMenu, Theme);
            _toggle.ToolbarNavigationClickListener = this;
            // The activity listens to the drawer itself. OnDrawerOpened stops recognition, and
            // OnDrawerClosed acts on the stored menu row.
            _drawer.SetDrawerListener(this);
            _toggle.SyncState();

            if (_currentFragment != null)
            {
                if (_currentFragment is AppRecognitionFragment)
                    ((AppRecognitionFragment)_currentFragment).StopWorkflow(false);
            }
            // The layout's own menu image toggles the drawer directly. It does not go through
            // OnClick, so it toggles even while a detail view is showing.
            FindViewById<ImageView>(Resource.Id.menu_open).Click += delegate
            {
                if (_drawer != null)
                {
                    if (_drawer.IsDrawerOpen(GravityCompat.Start))
                    {
                        _drawer.CloseDrawer(GravityCompat.Start);
                    }
                    else
                    {
                        _drawer.OpenDrawer(GravityCompat.Start);
                    }
                }
            };

            _navigationView = FindViewById<NavigationView>(Resource.Id.navigationView);
            // The navigation view's selection callback only reports the item as handled. Screen
            // changes come from the custom list below.
            _navigationView.SetNavigationItemSelectedListener(this);

            _daltalorMenuList = FindViewById<ListView>(Resource.Id.daltalor_Menu_List_View);
            // Fills the drawer list, sizes it to its rows and attaches the click handlers that
            // feed OnDrawerClosed.
            SetUpMenuListView(_daltalorMenuList);

            _bitmapCache = BitmapCache.CreateCache(this, "bitmapCache", "1.0");

            // The angle histories must exist before the sensor listeners are registered, because
            // OnSensorChanged writes into them. With smoothness at 1, each array holds only the
            // latest reading.
            pitches = new float[smoothness];
            rolls = new float[smoothness];
            // A Java exception while looking up or registering the sensors is caught and ignored,
            // so the activity still starts without orientation tracking.
            try
            {
                _sensorManager = (SensorManager)GetSystemService(Context.SensorService);
                _accelerometerSensor = _sensorManager.GetDefaultSensor(SensorType.Accelerometer);
                _magnetometer = _sensorManager.GetDefaultSensor(SensorType.MagneticField);

                _sensorManager.RegisterListener(this, _accelerometerSensor, SensorDelay.Ui);
                _sensorManager.RegisterListener(this, _magnetometer, SensorDelay.Ui);
            }
            catch (Java.Lang.Exception ex)
            {
            }

            // Either starts recognition at once or asks for permissions. When it asks, recognition
            // starts from OnRequestPermissionsResult after the user grants them.
            StartRecognitionFragmentPermissionsRequest();
            // Marks recognition as the current screen, so picking the first menu row straight away
            // does not start it a second time.
            _step = FragmentStep.AugmentedReality;

        }
        /// <summary>
        /// Continues the flows that StartRecognitionFragmentPermissionsRequest, goGeoFragment and
        /// the info layout began when they had to ask for permissions. A refusal leaves the current
        /// screen as it is.
        /// </summary>
        public override async void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // Each request code succeeds only if grantResults has entries and none is Denied. An
            // empty grantResults array, as delivered when a request is cancelled, counts as denied.
            switch (requestCode)
            {
                case REQUEST_CAMERA_PERMISSION_ID:
                    // For example, results {Granted, Denied} set the flag on the second entry, so
                    // recognition does not start.
                    bool permissionDenied = grantResults.Length == 0;

                    foreach (Android.Content.PM.Permission result in grantResults)
                    {
                        if (result == Android.Content.PM.Permission.Denied)
                        {
                            permissionDenied = true;
                        }
                    }

                    if (!permissionDenied)
                    {
                        InitRecognitionFragment();
                    }
                    break;
                case REQUEST_GEOLOC_PERMISSION_ID:
                    permissionDenied = grantResults.Length == 0;

                    foreach (Android.Content.PM.Permission result in grantResults)
                    {
                        if (result == Android.Content.PM.Permission.Denied)
                        {
                            permissionDenied = true;
                        }
                    }

                    if (!permissionDenied)
                    {
                        // A running recognition is stopped before the geo fragment takes over the
                        // frame.
                        if (_currentFragment != null && _currentFragment is AppRecognitionFragment)
                            if (((AppRecognitionFragment)_currentFragment).IsRecognizing)
                                ((AppRecognitionFragment)_currentFragment).StopRecognition();
                        InitGeoFragment();
                    }
                    break;
                // The info layout's own geo request code. On success it resumes the geo intent of
                // the info layout currently shown, if there is one.
                case DalleVan.ModalViewLayouts.InfoContentLayout.REQUEST_GEO_PERMISSION_ID:
                    permissionDenied = grantResults.Length == 0;

                    foreach (Android.Content.PM.Permission result in grantResults)
                    {
                        if (result == Android.Content.PM.Permission.Denied)
                        {
                            permissionDenied = true;
                        }
                    }

                    if (!permissionDenied)
                    {
                        if (_layout != null && _layout is DalleVan.ModalViewLayouts.InfoContentLayout)
                            ((DalleVan.ModalViewLayouts.InfoContentLayout)_layout).StartGeoIntent();
                    }
                    break;
            }
        }
        /// <summary>
        /// Fills the drawer list from the daltalor_menu_items string array and sizes the list to
        /// fit every row. The two ItemClick handlers run in the order they are attached: highlight
        /// first, then the stored position and the drawer close.
        /// </summary>
        private void SetUpMenuListView(ListView listView)
        {
            string[] menuItems = Resources.GetStringArray(Resource.Array.daltalor_menu_items);
            DaltalorMenuListAdapter adapter = new DaltalorMenuListAdapter(this, Resource.Layout.DaltalorMenuListView_Item, menuItems);
            listView.Adapter = adapter;

            SetListViewHeightBasedOnItems(listView, adapter);

            // This handler and daltalorListItemClick are both attached, so a click updates the
            // highlight and also queues navigation.
            listView.ItemClick += (sender, e) => {
                adapter.SelectedItemPosition = e.Position;
                adapter.NotifyDataSetChanged();
            };

            // The close image is looked up in the activity layout, not in the list, and it only
            // closes the drawer. A row stored earlier still takes effect in OnDrawerClosed.
            var close_menuImg = FindViewById<ImageView>(Resource.Id.close_menu);
            close_menuImg.Click += delegate
            {
                _drawer.CloseDrawer(GravityCompat.Start);
            };

            listView.ItemClick += daltalorListItemClick;
        }

        /// <summary>
        /// Records the clicked row and closes the drawer. The screen change waits for
        /// OnDrawerClosed, so clicking the third row stores 2, which later opens the steps screen.
        /// </summary>
        void daltalorListItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
        {
            Android.Util.Log.Error(DALTALOR_LOG_TAG, "daltalorListItemClick: " + e.Id + " id " + e.Position + " position ");
            _position = e.Position;

            _drawer.CloseDrawer(GravityCompat.Start);
        }
        /// <summary>
        /// Sets the height of the list view to the total height of its items and dividers
        /// </summary>
        /// <param name="listView">The listView<see cref="ListView"/></param>
        /// <param name="adapter">The adapter<see cref="DaltalorMenuListAdapter"/></param>
        public static bool SetListViewHeightBasedOnItems(ListView listView, DaltalorMenuListAdapter adapter)
        {
            if (adapter != null)
            {
                int numberOfItems = adapter.Count;
                // Get total height of all items.
                int totalItemsHeight = 0;
                for (int itemPos = 0; itemPos < numberOfItems; itemPos++)
                {
                    // Each row is built fresh with no recycled view, so every item is inflated
                    // once just for measuring.
                    View item = adapter.GetView(itemPos, null, listView);
                    // Measure(0, 0) passes unspecified measure specs, so each row reports its
                    // natural height, free of any parent limit.
                    item.Measure(0, 0);
                    totalItemsHeight += item.MeasuredHeight;
                }

                // Get total height of all item dividers.
                int totalDividersHeight = listView.DividerHeight * (numberOfItems - 1);

                // Set list height.
                var layoutParameters = listView.LayoutParameters;
                layoutParameters.Height = totalItemsHeight + totalDividersHeight;
                listView.LayoutParameters = layoutParameters;
                listView.RequestLayout();

                // Returns false only when the adapter is null, leaving the list's size untouched.
                return true;
            }

            return false;

        }
        /// <summary>
        /// Called instead of recreating the activity, because the Activity attribute declares
        /// orientation and screen size changes. Only the modal view is switched to the matching
        /// layout, and an orientation that is neither portrait nor landscape leaves it unchanged.
        /// </summary>
        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            if (_modalView != null)
            {
                if (newConfig.Orientation == Android.Content.Res.Orientation.Portrait)
                {
                    _modalView.ChangeViewLayout(Com.Teltador.UI.DeviceOrientation.Portrait);
                }
                else if (newConfig.Orientation == Android.Content.Res.Orientation.Landscape)
                {
                    _modalView.ChangeViewLayout(Com.Teltador.UI.DeviceOrientation.Landscape);
                }
            }
        }

        #region Tool Bar


        /// <summary>
        /// Installs the layout's toolbar as the support action bar, with a 4 dp shadow, and wraps
        /// it in the controller. It must run after SetContentView and before any skin change.
        /// </summary>
        public void SetToolBar()
        {
            _toolBar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);

            SetSupportActionBar(_toolBar);
            SupportActionBar.Elevation = 4f;

            _toolbarViewController = new ToolbarViewController(this, _toolBar);
        }

        /// <summary>
        /// Slides the toolbar back to its resting place with a decelerating curve. The task
        /// completes once the animation has been posted or started, not when it ends.
        /// </summary>
        public async Task ShowToolBar()
        {
            this.RunOnUiThread(delegate {
                _toolBar.Animate().TranslationY(0f).SetInterpolator(new DecelerateInterpolator(2f));
            });
        }

        public async Task HideToolBar()
        {
            this.RunOnUiThread(delegate {
                // Moves the toolbar up by its own height. A 56 px toolbar, for example, gets
                // TranslationY -56 and sits just above the top edge.
                _toolBar.Animate().TranslationY(-_toolBar.Height).SetInterpolator(new AccelerateInterpolator(2f));
            });
        }

        /// <summary>
        /// Hides the toolbar, applies the skin's icon, title and colours, then slides it back. For
        /// a non-default skin, the header logo is fetched by URL and skin id. An empty logo URL
        /// clears the icon, and bytes that are missing or fail to decode leave the old icon in
        /// place.
        /// </summary>
        public async Task ChangeActionBarSkin(AppSkin skin)
        {
            await HideToolBar();
            if (!(skin is AppModelloDefaultSkin))
            {
                if (!string.IsNullOrEmpty(skin.HeaderLogoUrl))
                {
                    Bitmap logo = null;
                    var logoBytes = await ContentProvider.GetFileAsync(skin.HeaderLogoUrl, skin.Id, true, false);
                    if (logoBytes != null && logoBytes.Length > 0)
                        logo = BitmapFactory.DecodeByteArray(logoBytes, 0, logoBytes.Length);
                    if (logo != null)
                    {
                        _toolbarViewController.SetIcon(new BitmapDrawable(logo));
                    }
                }
                else
                {
                    _toolbarViewController.SetIcon(null);
                }

            }
            else
            {
                // Any AppModelloDefaultSkin instance gets the default logo, even one whose Id
                // differs from _appDefaultSkin.
                _toolbarViewController.SetIcon(_logoDefault);
            }

            this.RunOnUiThread(delegate {
                // Colour strings go to Color.ParseColor, which throws on text it cannot read. An
                // empty or null header colour falls back to the default skin's colour, unless the
                // default has the same value.
                if (!string.IsNullOrEmpty(skin.HeaderFontColor))
                {
                    _toolbarViewController.SetTitleColor(Color.ParseColor(skin.HeaderFontColor));
                }
                else if
                 (skin.HeaderFontColor != _appDefaultSkin.HeaderFontColor)
                {
                    _toolbarViewController.SetTitleColor(Color.ParseColor(_appDefaultSkin.HeaderFontColor));
                }

                // The two Id checks are complementary. The default skin shows no title, and any
                // other skin shows its header title in the default typeface at size 18.
                if (skin.Id == _appDefaultSkin.Id)
                {
                    _toolbarViewController.SetTitle("");
                }
                if (skin.Id != _appDefaultSkin.Id)
                {
                    // Only Java exceptions from the title calls are caught and printed. The
                    // background colour below is still applied after one.
                    try
                    {
                        _toolbarViewController.SetTitle(skin.HeaderTitle);
                        _toolbarViewController.SetTitleFont(Typeface.Default);
                        _toolbarViewController.SetTitleSize(18);
                    }
                    catch (Java.Lang.Exception ex)
                    {
                        ex.PrintStackTrace();
                    }

                }
                // Background colour follows the same rule as the title colour: the skin's own
                // value when present, else the default skin's when they differ.
                if (!string.IsNullOrEmpty(skin.HeaderBackgroundColor))
                {
                    _toolbarViewController.SetBackgroundColor(Color.ParseColor(skin.HeaderBackgroundColor));
                }
                else
                {
                    if (skin.HeaderBackgroundColor != _appDefaultSkin.HeaderBackgroundColor)
                        _toolbarViewController.SetBackgroundColor(Color.ParseColor(_appDefaultSkin.HeaderBackgroundColor));
                }
            });
            await ShowToolBar();
        }

        /// <summary>
        /// Reskins the first RelativeLayout child of the modal container when that child is a
        /// content layout. It returns quietly before OnShow has supplied the container.
        /// </summary>
        public async Task ChangeModalViewSkin(AppSkin skin)
        {
            if (_modalViewContainer == null)
                return;

            RelativeLayout content = null;

            for (int i = 0; i < _modalViewContainer.ChildCount; i++)
            {
                if (_modalViewContainer.GetChildAt(i) is RelativeLayout)
                {
                    content = (RelativeLayout)_modalViewContainer.GetChildAt(i);
                    // The search stops at the first RelativeLayout even when it is not a content
                    // layout, so a content layout placed after it is never reached.
                    break;
                }
            }

            if (content != null && content is IContentLayout)
            {
                await ((IContentLayout)content).ChangeSkin(new ChangeSkinParameters(skin, 0));
            }
        }
        #endregion

        /// <summary>
        /// Defines the ChangeAppSkin
        /// </summary>
        /// <param name="skin">The skin<see cref="AppSkin"/></param>
        /// <returns>The <see cref="Task"/></returns>
        public async Task ChangeAppSkin(AppSkin skin)
        {
            // Stores the skin, then reskins only the toolbar. The modal content keeps whatever
            // skin it already has.
            _appCurrentSkin = skin;
            await ChangeActionBarSkin(skin);

        }

        /// <summary>
        /// Returns the current content layout and the toolbar to the default skin. The toolbar is
        /// rebuilt only when the current skin is null or has a different Id. Otherwise it is simply
        /// slid back into view.
        /// </summary>
        public async Task RestoreDefaultAppSkin()
        {
            // The unchecked cast holds because _layout is only ever set from CreateContentView,
            // which returns registered content layouts.
            if (_layout != null)
                await ((IContentLayout)_layout).ChangeSkin(new ChangeSkinParameters(_appDefaultSkin, 0));
            if (_appCurrentSkin == null || _appCurrentSkin.Id != _appDefaultSkin.Id)
            {
                _appCurrentSkin = _appDefaultSkin;
                await ChangeActionBarSkin(_appDefaultSkin);
                await ChangeModalViewSkin(_appDefaultSkin);

            }
            else
            {
                _toolBar.Animate().TranslationY(0f).SetInterpolator(new DecelerateInterpolator(2f));
            }
            // Assigned on both branches, so after this method the current skin is always the
            // default skin object itself.
            _appCurrentSkin = _appDefaultSkin;
        }

        /// <summary>
        /// Creates the modal view over the modalViewSurface frame with fixed presets. It shows the
        /// view once with no content and hides it straight away, then registers the content layouts
        /// and gives each one the modal view.
        /// </summary>
        private void InitModalView()
        {

            #region ModalView related
            _modalViewShowOptions = new ModalViewShowOptions(true);//true means open extended
            //PORTRAIT Preset
            _modalViewShowOptions.SetViewSizePerc(25, Com.Teltador.UI.DeviceOrientation.Portrait);
            _modalViewShowOptions.SetMakeExtensible(true, Com.Teltador.UI.DeviceOrientation.Portrait);
            //LANDSCAPE Preset
            _modalViewShowOptions.SetViewSizePerc(33, Com.Teltador.UI.DeviceOrientation.Landscape);
            // With the sizes set above, the panel is 25 percent of the screen and extensible in
            // portrait, and 33 percent and fixed in landscape. Opacity is full in both.
            _modalViewShowOptions.SetMakeExtensible(false, Com.Teltador.UI.DeviceOrientation.Landscape);
            //GENERAL Preset
            _modalViewShowOptions.SetOpacityPerc(100, Com.Teltador.UI.DeviceOrientation.Portrait);
            _modalViewShowOptions.SetOpacityPerc(100, Com.Teltador.UI.DeviceOrientation.Landscape);
            _modalViewShowOptions.LockOrientationWhenExtended(true, Com.Teltador.UI.DeviceOrientation.Portrait);

            _modalViewShowOptions.Closable = false;

            _modalView = new ModalView(ApplicationContext, this, (Android.Widget.FrameLayout)FindViewById(Resource.Id.modalViewSurface));
            _modalView.Show(null, _modalViewShowOptions);
            _modalView.Hide();

            #endregion

            // Layouts must be registered before the loop below, which gives each one the modal
            // view. A layout registered afterwards would not receive it.
            RegisterModalViewLayouts();

            foreach (var item in _modalViewLayouts)
            {
                item.Value.SetModalView(_modalView);
            }
        }
        /// <summary>
        /// Maps content view codes to inflated layouts. Codes 1, 3 and 4 each get their own
        /// InfoContentLayout instance with augmented geolocation off. Code 5 gets a habitation
        /// layout with augmented geolocation on and no navigator. Being virtual, it lets a subclass
        /// register a different set.
        /// </summary>
        protected virtual void RegisterModalViewLayouts()
        {

            InfoContentLayout infoContentLayout1 = (InfoContentLayout)LayoutInflater.Inflate(Resource.Layout.InfoContentLayout, null);
            infoContentLayout1._showAugmentedGeolocation = false;
            RegisterModalViewLayout(1, infoContentLayout1);

            InfoContentLayout infoContentLayout3 = (InfoContentLayout)LayoutInflater.Inflate(Resource.Layout.InfoContentLayout, null);
            infoContentLayout3._showAugmentedGeolocation = false;
            RegisterModalViewLayout(3, infoContentLayout3);

            InfoContentLayout infoContentLayout4 = (InfoContentLayout)LayoutInflater.Inflate(Resource.Layout.InfoContentLayout, null);
            infoContentLayout4._showAugmentedGeolocation = false;
            RegisterModalViewLayout(4, infoContentLayout4);


            HabitationContentLayout habitationContentLayout = (HabitationContentLayout)LayoutInflater.Inflate(Resource.Layout.HabitationContentLayout, null);
            habitationContentLayout._showAugmentedGeolocation = true;
            habitationContentLayout._showNavigator = false;
            RegisterModalViewLayout(5, habitationContentLayout);

        }
        /// <summary>
        /// Builds the layout's view before storing it under the code. Dictionary.Add throws on a
        /// duplicate code, so each code can be registered only once.
        /// </summary>
        protected void RegisterModalViewLayout(int contentView, IContentLayout layout)
        {
            layout.InstantiateView();
            _modalViewLayouts.Add(contentView, layout);
        }

        private void ChangeFragment(Android.App.Fragment newFragment)
        {
            // The default form adds the swap to the back stack.
            ChangeFragment(newFragment, true);
        }
        /// <summary>
        /// Every fragment swap goes through here. It closes the overlay panel, restores the default
        /// skin and leaves recognition, then replaces the content frame and runs the transaction at
        /// once.
        /// </summary>
        private void ChangeFragment(Android.App.Fragment newFragment, bool addBackStack)
        {

            //Just switch fragment replace frame with new Fragment, handle recognition fragment
            closeAllModalView();
            // Started without being awaited, so its toolbar animation and any logo load can still
            // be running after the swap.
            RestoreDefaultAppSkin();
            // When recognition is showing and no detail view is on top, the back stack is popped
            // and the recognition workflow stopped before the new fragment arrives.
            if (_isInRecognition && !_showingContent)
            {
                FragmentManager.PopBackStack();
                ChangeActionBarSkin(_appDefaultSkin);
                if (_currentFragment != null)
                    ((AppRecognitionFragment)_currentFragment).StopWorkflow(false);
                _isInRecognition = false;
            }
            if (_currentFragment != null && _currentFragment is AppRecognitionFragment)
                if (((AppRecognitionFragment)_currentFragment).IsRecognizing)
                    ((AppRecognitionFragment)_currentFragment).StopRecognition();

            HideModalView();

            // A recognition fragment placed through here starts without its overlay.
            if (newFragment is AppRecognitionFragment)
                ((AppRecognitionFragment)newFragment).StartWithOverlay = false;

            // In two-pane mode every swap goes to the back stack, whatever addBackStack says. In
            // single pane the favourites list is removed in the same transaction when it is
            // attached.
            if (_twoPane)
            {

                FragmentManager.BeginTransaction()
                         .Replace(Resource.Id.nav_view_flContent, newFragment)
                          .SetTransition(Android.App.FragmentTransit.FragmentFade)
                          .AddToBackStack("mainStack")
                          .Commit();
            }
            else
            {

                var transaction = FragmentManager.BeginTransaction();
                if (_favoriteListFragment != null && _favoriteListFragment.IsAdded)
                    transaction.Remove(_favoriteListFragment);

                if (addBackStack)
                {
                    transaction.Replace(Resource.Id.nav_view_flContent, newFragment)
                            .SetTransition(Android.App.FragmentTransit.FragmentFade)
                            .AddToBackStack("mainStack")
                            .Commit();
                }
                else
                {
                    transaction.Replace(Resource.Id.nav_view_flContent, newFragment)
                           .SetTransition(Android.App.FragmentTransit.FragmentFade)
                           .Commit();
                }


            }
            // Runs the committed transactions now, including any that the caller committed just
            // before, so the new fragment is attached before _currentFragment points at it.
            FragmentManager.ExecutePendingTransactions();

            _currentFragment = newFragment;
            // Asks the Java runtime for a garbage collection after each swap. The runtime treats
            // the request only as a hint.
            JavaSystem.Gc();
        }
        AppRecognitionFragment recognitionFragment;
        /// <summary>
        /// Puts a new recognition fragment in the frame, with no back-stack entry in single pane,
        /// shows the toolbar and marks recognition as active with no content showing.
        /// </summary>
        private void InitRecognitionFragment()
        {
            recognitionFragment = new AppRecognitionFragment();
            ChangeFragment(recognitionFragment, false);
            ShowToolBar();

            ModalViewShowOptions modalViewShowOptions = new ModalViewShowOptions(true);//true means open extended
            modalViewShowOptions.SetViewSizePerc(1, Com.Teltador.UI.DeviceOrientation.Portrait);
            modalViewShowOptions.SetViewSizePerc(1, Com.Teltador.UI.DeviceOrientation.Landscape);

            _isInRecognition = true;
            _showingContent = false;
            _currentFragment = recognitionFragment;
            
        }

        Android.App.Fragment _geoFragment;

        /// <summary>
        /// Replaces the current screen with a new geo fragment and unlocks the drawer. In single
        /// pane the current fragment is first hidden and removed in its own committed transaction,
        /// which ChangeFragment's ExecutePendingTransactions then runs together with its own.
        /// </summary>
        public void InitGeoFragment()
        {
            if (!_twoPane)
            {
                var transaction = FragmentManager.BeginTransaction();
                if (_currentFragment != null)
                    transaction.Hide(_currentFragment).Remove(_currentFragment).Commit();
            }
            _geoFragment = new AppGeoFragment();
            ShowToolBar();
            ChangeFragment(_geoFragment);
            UnlockDrawer();
            _isInRecognition = false;

        }

        /// <summary>
        /// Opens the geo screen when both location permissions are held, or when runtime checks are
        /// not needed. Otherwise it asks only for the missing ones, and OnRequestPermissionsResult
        /// continues from there. For example, with coarse granted and fine missing, only fine
        /// location is requested.
        /// </summary>
        private void goGeoFragment()
        {
            List<string> permissionsRequired = new List<string>();
            if (PermissionsHelper.AreExplicitPermissionsRequired())
            {
                if (!PermissionsHelper.IsPermissionGranted(this, Manifest.Permission.AccessCoarseLocation))
                {
                    permissionsRequired.Add(Manifest.Permission.AccessCoarseLocation);
                }
                if (!PermissionsHelper.IsPermissionGranted(this, Manifest.Permission.AccessFineLocation))
                {
                    permissionsRequired.Add(Manifest.Permission.AccessFineLocation);
                }
            }
            if (PermissionsHelper.AreExplicitPermissionsRequired())
            {
                if (PermissionsHelper.IsPermissionGranted(this, Manifest.Permission.AccessCoarseLocation)
                    && PermissionsHelper.IsPermissionGranted(this, Manifest.Permission.AccessFineLocation))
                {
                    InitGeoFragment();
                }
                else
                {
                    PermissionsHelper.RequestPermissions(this, permissionsRequired, REQUEST_GEOLOC_PERMISSION_ID);
                }
            }
            else
            {
                InitGeoFragment();
            }
        }

        /// <summary>
        /// Defines the InitStandardMainFragment
        /// </summary>
        private void InitStandardMainFragment()
        {
            // Places the start screen with no back-stack entry in single pane. OnVideoFinished
            // returns here after the tutorial.
            ChangeFragment(new StartAppFragment(), false);
        }

        /// <summary>
        /// Embeds a Forms home page as a native fragment, with this activity as its
        /// embedded-content listener, after hiding the current fragment.
        /// </summary>
        private void InitStandardMainFragment2()
        {
            // Forms.Init has to run before the Forms page below is created, and it is called again
            // on every entry here.
            Xamarin.Forms.Forms.Init(this, null);

            var transaction = FragmentManager.BeginTransaction();

            if (_currentFragment != null)
                transaction.Hide(_currentFragment).Commit();

            ShowToolBar();


            HomePageForms page = new HomePageForms();
            page.SetEmbeddedContentListener(this);

            Android.App.Fragment fragmentListView = page.CreateFragment(this);
            ChangeFragment(fragmentListView, false);
            _currentFragment = fragmentListView;

            // The as-cast gives null when the fragment made by Forms is not an ItemListFragment,
            // and the null-conditional call then does nothing. The frame's top margin is cleared
            // either way.
            if (_twoPane)
            {
                (_currentFragment as ItemListFragment)?.SetActivateOnItemClick(true);
                var fl = FindViewById<FrameLayout>(Resource.Id.nav_view_flContent);
                RelativeLayout.LayoutParams lp = (RelativeLayout.LayoutParams)fl.LayoutParameters;
                lp.TopMargin = 0;
                fl.LayoutParameters = lp;

            }

            UnlockDrawer();
            _isInRecognition = false;

        }
        /// <summary>
        /// Builds a favourites list fragment with a FavoriteListAdapter and keeps it in
        /// _favoriteListFragment, so the next single-pane ChangeFragment removes it from the frame.
        /// </summary>
        private void InitFavoriteListFragment()
        {
            var transaction = FragmentManager.BeginTransaction();

            if (_currentFragment != null)
                transaction.Hide(_currentFragment).Remove(_currentFragment).Commit();

            ShowToolBar();

            ItemListFragment favoriteListFragment = new ItemListFragment(this, _twoPane, new FavoriteListAdapter(this, Resource.Layout.ListViewRow, _twoPane));
            ChangeFragment(favoriteListFragment, false);
            _currentFragment = favoriteListFragment;
            _favoriteListFragment = favoriteListFragment;

            if (_twoPane)
            {
                ((ItemListFragment)_currentFragment).SetActivateOnItemClick(true);
                var fl = FindViewById<FrameLayout>(Resource.Id.nav_view_flContent);
                RelativeLayout.LayoutParams lp = (RelativeLayout.LayoutParams)fl.LayoutParameters;
                lp.TopMargin = 0;
                fl.LayoutParameters = lp;
            }

            UnlockDrawer();
            _isInRecognition = false;

        }
        /// <summary>
        /// Hides the current fragment and embeds the Forms list page, with this activity receiving
        /// its embedded-content callbacks.
        /// </summary>
        private void InitListFragment()
        {
            Xamarin.Forms.Forms.Init(this, null);

            var transaction = FragmentManager.BeginTransaction();

            if (_currentFragment != null)
                transaction.Hide(_currentFragment).Commit();

            ShowToolBar();

            ListViewPage page = new ListViewPage();
            page.SetEmbeddedContentListener(this);

            Android.App.Fragment fragmentListView = page.CreateFragment(this);
            ChangeFragment(fragmentListView, false);
            _currentFragment = fragmentListView;

            // Two pane clears the frame's top margin so the list starts at the top of its frame.
            if (_twoPane)
            {
                (_currentFragment as ItemListFragment)?.SetActivateOnItemClick(true);
                var fl = FindViewById<FrameLayout>(Resource.Id.nav_view_flContent);
                RelativeLayout.LayoutParams lp = (RelativeLayout.LayoutParams)fl.LayoutParameters;
                lp.TopMargin = 0;
                fl.LayoutParameters = lp;
            }
            else
            {
                var fl = FindViewById<FrameLayout>(Resource.Id.nav_view_flContent);
                RelativeLayout.LayoutParams lp = (RelativeLayout.LayoutParams)fl.LayoutParameters;
                lp.TopMargin = SupportActionBar.Height;
            }

            UnlockDrawer();
            _isInRecognition = false;

        }

        /// <summary>
        /// Created on the first visit to the detail page and reused on later visits.
        /// </summary>
        Android.App.Fragment fragmentListViewDetailPage;

        /// <summary>
        /// Shows the Forms detail page and adds the swap to the back stack. The fragment is built
        /// only once and reused afterwards.
        /// </summary>
        private void goToPageDetail()
        {
            Xamarin.Forms.Forms.Init(this, null);

            var transaction = FragmentManager.BeginTransaction();
            ShowToolBar();
            if (fragmentListViewDetailPage == null)
            {
                ListViewDetailPage page = new ListViewDetailPage();
                page.SetEmbeddedContentListener(this);
                fragmentListViewDetailPage = page.CreateFragment(this);
            }
            ChangeFragment(fragmentListViewDetailPage);
            _currentFragment = fragmentListViewDetailPage;
            UnlockDrawer();
            _isInRecognition = false;

        }

        /// <summary>
        /// Defines the InitHelpFragment
        /// </summary>
        private void InitHelpFragment()
        {
            // The current fragment is hidden and removed in a separate transaction, and
            // ChangeFragment executes it along with its own.
            var transaction = FragmentManager.BeginTransaction();
            if (_currentFragment != null)
                transaction.Hide(_currentFragment).Remove(_currentFragment).Commit();

            TutorialVideoFragment helpFragment = new TutorialVideoFragment(this, _twoPane);

            // The tutorial runs full screen: the drawer is locked, the toolbar takes no layout
            // space and the frame's top margin is zero. OnVideoFinished undoes all three.
            LockDrawer();
            _toolBar.Visibility = ViewStates.Gone;

            var fl = FindViewById<FrameLayout>(Resource.Id.nav_view_flContent);
            RelativeLayout.LayoutParams lp = (RelativeLayout.LayoutParams)fl.LayoutParameters;
            lp.TopMargin = 0;
            fl.LayoutParameters = lp;
            ChangeFragment(helpFragment);
            _currentFragment = helpFragment;
        }

        /// <summary>
        /// Called when the tutorial ends. It goes to the start screen, brings the toolbar back and
        /// pushes the frame down by the action bar height.
        /// </summary>
        public void OnVideoFinished()
        {
            InitStandardMainFragment();
            _toolBar.Visibility = ViewStates.Visible;

            var fl = FindViewById<FrameLayout>(Resource.Id.nav_view_flContent);
            RelativeLayout.LayoutParams lp = (RelativeLayout.LayoutParams)fl.LayoutParameters;
            lp.TopMargin = SupportActionBar.Height;
            fl.LayoutParameters = lp;
            _step = FragmentStep.AugmentedReality;

        }
        private void SaveDatabase()
        {
            var inFilePath = Provider.GetSqlite(this).GetDatabasePath(GartaTo.Commons.Data.LocalStorage.DB_NAME);
        }

        /// <summary>
        /// Hides the modal view if it is visible and then closes the custom panel, so both overlays
        /// end up hidden.
        /// </summary>
        public void HideModalView()
        {
            if (_modalView != null)
            {
                if (_modalView.IsVisible)
                {
                    _modalView.Hide();
                }
            }
            closeAllModalView();
        }
        /// <summary>
        /// _panelVisible marks the expanded content panel and _buttonVisible the collapsed
        /// discover-more button. The panel methods below never leave both true.
        /// </summary>
        bool _panelVisible = false;
        bool _buttonVisible = false;
        /// <summary>
        /// Reports true while either the button or the panel is showing, and logs the answer.
        /// </summary>
        public bool IsModalViewVisible()
        {
            Log.Error(DALTALOR_LOG_TAG, " isModalViewVisible: " + (_panelVisible || _buttonVisible));
            if (_panelVisible || _buttonVisible)
                return true;
            return false;
        }


        /// <summary>
        /// Modal view close callback. It empties the view, clears the other-content flag and passes
        /// the close on to the current fragment when it also listens.
        /// </summary>
        public void OnClose()
        {
            _modalView.EmptiesModalView();
            _modalViewIsShowingAnotherContent = false;
            if (_currentFragment != null)
                if (_currentFragment is IModalViewListener)
                    ((IModalViewListener)_currentFragment).OnClose();
        }

        /// <summary>
        /// Defines the OnCloseBeforeOpening
        /// </summary>
        /// <param name="p0">The p0<see cref="Java.Lang.Object"/></param>
        public void OnCloseBeforeOpening(Java.Lang.Object p0)
        {
            // When another content was showing, the current layout goes back into the modal
            // container and the progress bar is hidden before the fragment is told.
            if (_modalViewIsShowingAnotherContent)
            {
                // A view can have only one parent, so it is detached from its old one before being
                // added to the container.
                if (_layout.Parent != null)
                {
                    ((ViewGroup)_layout.Parent).RemoveView(_layout);
                }
                if (_layout != null && _layout.Parent == null)
                {
                    _modalViewContainer.AddView(_layout);
                    _modalView.HideProgressBar();
                }
            }
            if (_currentFragment != null)
                if (_currentFragment is IModalViewListener)
                    ((IModalViewListener)_currentFragment).OnCloseBeforeOpening(p0);
        }

        /// <summary>
        /// Extending the modal view interrupts recognition, and collapsing it starts recognition
        /// again. Other fragments ignore the change.
        /// </summary>
        public void ExtentionChanged(bool extended)
        {
            if (_currentFragment is AppRecognitionFragment)
            {
                if (extended)
                    ((AppRecognitionFragment)_currentFragment).InterruptRecognition();
                else
                    ((AppRecognitionFragment)_currentFragment).StartRecognition(false);
            }
        }

        /// <summary>
        /// Stores the content, skin flag, marker and pattern, builds the content view and shows the
        /// collapsed discover-more button for it. A request for content already shown while the
        /// modal view is visible returns at once.
        /// </summary>
        public async Task ShowModalView(Content contentToShow, bool loadSkin, string markerId, ModalViewShowOptions modalViewShowOptions, int patternCode)
        {
            // Content is compared by Id, so a different object with the same Id also counts as
            // already shown.
            if (_contentToShow != null && _contentToShow.Id == contentToShow.Id && _modalView.IsVisible)
            {
                return;
            }

            _logoPattern = patternCode;
            _contentToShow = contentToShow;
            _loadSkin = loadSkin;
            _markerId = markerId;
            discoverMoreButton = FindViewById<Android.Widget.Button>(Resource.Id.modalViewExpandBtn);
            (discoverMoreButton).SetOnClickListener(this);

            this.RunOnUiThread(delegate {
                // The button font is loaded from assets again on each call.
                Typeface tf = Typeface.CreateFromAsset(Assets, "fonts/OpenSans-Regular.ttf");
                (discoverMoreButton).Typeface = tf;

            });

            // Failures while building the view are logged with their stack trace and swallowed,
            // and the button is then not shown for this content.
            try
            {
                View layout = await CreateContentView(contentToShow, loadSkin, markerId, false);

                showContentView(layout, contentToShow);

            }
            catch (Java.Lang.Exception ex)
            {
                Log.Error(DALTALOR_LOG_TAG, "CreateContentView result exception: " + ex.StackTrace);
            }
            catch (Exception e)
            {
                Log.Error(DALTALOR_LOG_TAG, "CreateContentView result exception: " + e.StackTrace);
            }
            // Assigned again after the await, so these fields end with this call's values even if
            // another call changed them while it waited.
            _contentToShow = contentToShow;
            _loadSkin = loadSkin;
            _markerId = markerId;
        }

        /// <summary>
        /// Looked up again by each panel method before use. OnClick compares the clicked view with
        /// these references.
        /// </summary>
        Android.Widget.Button discoverMoreButton;
        View modalViewToDisplay;
        Android.Widget.ImageView closeIcon;
        /// <summary>
        /// Keeps the view for expandModalView and shows the collapsed state: the close icon and
        /// content panel fade out if visible, and the discover-more button fades in. The view is
        /// placed in the scroll view only when the panel expands.
        /// </summary>
        public void showContentView(View v, Content contentToShow)
        {
            var contentViewLayout = (RelativeLayout)FindViewById(Resource.Id.contentViewLayout);
            discoverMoreButton = FindViewById<Android.Widget.Button>(Resource.Id.modalViewExpandBtn);
            closeIcon = (Android.Widget.ImageView)FindViewById(Resource.Id.modalViewCloseIcon);

            modalViewToDisplay = v;
            (discoverMoreButton).SetOnClickListener(this);


            this.RunOnUiThread(delegate {
                if (closeIcon.Visibility == ViewStates.Visible)
                {
                    closeIcon.StartAnimation(_fadeOut);
                    closeIcon.Visibility = ViewStates.Invisible;
                }
                if (contentViewLayout.Visibility == ViewStates.Visible)
                {
                    contentViewLayout.StartAnimation(_fadeOut);
                    contentViewLayout.Visibility = ViewStates.Invisible;
                }
                discoverMoreButton.StartAnimation(_fadeIn);
                discoverMoreButton.Visibility = ViewStates.Visible;
                _panelVisible = false;
                _buttonVisible = true;
            });
        }

        #region DALTALOR DIALOG
        /// <summary>
        /// Fades out the whole custom panel. The button becomes Gone while the panel and close icon
        /// become Invisible, so only the button stops taking layout space.
        /// </summary>
        public void closeAllModalView()
        {
            var contentViewLayout = (RelativeLayout)FindViewById(Resource.Id.contentViewLayout);
            discoverMoreButton = FindViewById<Android.Widget.Button>(Resource.Id.modalViewExpandBtn);
            closeIcon = (Android.Widget.ImageView)FindViewById(Resource.Id.modalViewCloseIcon);

            this.RunOnUiThread(delegate {
                if (discoverMoreButton.Visibility == ViewStates.Visible)
                {
                    discoverMoreButton.StartAnimation(_fadeOut);
                    discoverMoreButton.Visibility = ViewStates.Gone;
                }
                if (contentViewLayout.Visibility == ViewStates.Visible)
                {
                    contentViewLayout.StartAnimation(_fadeOut);
                    contentViewLayout.Visibility = ViewStates.Invisible;
                }
                if (closeIcon.Visibility == ViewStates.Visible)
                {
                    closeIcon.StartAnimation(_fadeOut);
                    closeIcon.Visibility = ViewStates.Invisible;
                }

            });
            // The flags change at once while the view changes are posted to the UI thread. Called
            // off the UI thread, IsModalViewVisible can report false before the fade has started.
            _panelVisible = false;
            _buttonVisible = false;
        }
        /// <summary>
        /// Collapses the panel back to the button. The button always fades in, even when it was
        /// already visible.
        /// </summary>
        public void closeModalView()
        {
            var contentViewLayout = (RelativeLayout)FindViewById(Resource.Id.contentViewLayout);
            discoverMoreButton = FindViewById<Android.Widget.Button>(Resource.Id.modalViewExpandBtn);
            closeIcon = (Android.Widget.ImageView)FindViewById(Resource.Id.modalViewCloseIcon);

            this.RunOnUiThread(delegate {
                discoverMoreButton.StartAnimation(_fadeIn);
                discoverMoreButton.Visibility = ViewStates.Visible;
                if (closeIcon.Visibility == ViewStates.Visible)
                {
                    closeIcon.StartAnimation(_fadeOut);
                    closeIcon.Visibility = ViewStates.Invisible;
                }
                if (contentViewLayout.Visibility == ViewStates.Visible)
                {
                    contentViewLayout.StartAnimation(_fadeOut);
                    contentViewLayout.Visibility = ViewStates.Invisible;
                }
            });
            _panelVisible = false;
            _buttonVisible = true;
        }
        /// <summary>
        /// Opens the panel: the scroll view is emptied, refilled with the view kept by
        /// showContentView and scrolled to the top. The button fades out and the close icon and
        /// panel fade in.
        /// </summary>
        public void expandModalView()
        {
            var contentViewLayout = (RelativeLayout)FindViewById(Resource.Id.contentViewLayout);
            var scrollLayout = (Android.Widget.ScrollView)FindViewById(Resource.Id.content_scrollview);
            closeIcon = (Android.Widget.ImageView)FindViewById(Resource.Id.modalViewCloseIcon);
            discoverMoreButton = FindViewById<Android.Widget.Button>(Resource.Id.modalViewExpandBtn);

            this.RunOnUiThread(delegate {
                // A ScrollView holds at most one child, so the old view is removed before the new
                // one is added.
                scrollLayout.RemoveAllViews();
                // When showContentView has not run yet, the panel opens empty.
                if (modalViewToDisplay != null)
                    scrollLayout.AddView(modalViewToDisplay);
                scrollLayout.FullScroll(FocusSearchDirection.Up);
                if (discoverMoreButton.Visibility == ViewStates.Visible)
                {
                    discoverMoreButton.StartAnimation(_fadeOut);
                    discoverMoreButton.Visibility = ViewStates.Gone;
                }
                closeIcon.StartAnimation(_fadeIn);
                closeIcon.Visibility = ViewStates.Visible;
                contentViewLayout.StartAnimation(_fadeIn);
                contentViewLayout.Visibility = ViewStates.Visible;

            });
            _panelVisible = true;
            _buttonVisible = false;
            (closeIcon).SetOnClickListener(this);
        }
        #endregion


        /// <summary>
        /// Uses the options prepared in InitModalView. The inner call is not awaited, so this task
        /// completes before the content is built.
        /// </summary>
        public async Task ShowModalView(Content contentToShow, bool loadSkin, string markerId, int patternCode)
        {
            ShowModalView(contentToShow, loadSkin, markerId, _modalViewShowOptions, patternCode);

        }

        /// <summary>
        /// Keeps only the first container the modal view reports, and ignores later ones.
        /// </summary>
        public void OnShow(Java.Lang.Object p0, RelativeLayout p1)
        {
            if (_modalViewContainer == null)
            {
                _modalViewContainer = p1;
            }
        }

        /// <summary>
        /// Builds the content view in modal mode and, unless another content is showing, moves it
        /// into the modal container and hides the progress bar. The content is then stored as the
        /// previous one.
        /// </summary>
        public async Task ShowModalViewContent(Content contentToShow, bool loadSkin, string markerId)
        {
            _layout = await CreateContentView(contentToShow, loadSkin, markerId, true);

            if (_modalViewIsShowingAnotherContent == false)
            {
                if (_layout.Parent != null)
                {
                    ((ViewGroup)_layout.Parent).RemoveView(_layout);
                }
                if (_layout != null && _layout.Parent == null)
                {
                    _modalViewContainer.AddView(_layout);
                    _modalView.HideProgressBar();
                }
            }
            _oldContentToShow = contentToShow;
        }

        /// <summary>
        /// Defines the CreateContentView
        /// </summary>
        /// <param name="contentToShow">The contentToShow<see cref="Content"/></param>
        /// <param name="loadSkin">The loadSkin<see cref="bool"/></param>
        /// <param name="markerId">The markerId<see cref="string"/></param>
        /// <param name="isModalView">The isModalView<see cref="bool"/></param>
        /// <returns>The <see cref="Task{View}"/></returns>
        public async Task<View> CreateContentView(Content contentToShow, bool loadSkin, string markerId, bool isModalView)
        {
            // Starts from the current skin. Without loadSkin it stays that way, even when it is
            // null.
            AppSkin skinToShow = _appCurrentSkin;
            if (loadSkin)
            {
                if (!(contentToShow is InfoContent))
                {
                    // Plain content of the icon-app-info type is replaced by its info record, read
                    // from local storage only, together with that record's skin or the default
                    // skin.
                    if (contentToShow.ContentType == (int)ContentType.IconAppInfo)
                    {
                        var infoCont = await Provider.GetDataProvider(this).GetInfoContentData(contentToShow.Id, new SearchDataOptions((DataSearchMode.LocalOnly)));
                        contentToShow = infoCont.Content;
                        if (infoCont.Skin != null)
                            skinToShow = infoCont.Skin;
                        else
                            skinToShow = _appDefaultSkin;
                    }
                }
                else
                {
                    // Info content takes the skin the data provider links to it, or the default
                    // skin when there is none.
                    skinToShow = Provider.GetDataProvider(this).GetContentSkin((InfoContent)contentToShow);
                    if (skinToShow == null)
                        skinToShow = _appDefaultSkin;
                }
            }

            View layout;

            // Content with Id 308 always uses layout code 5, whatever its own ContentView says.
            // Every other content uses its ContentView code.
            if (contentToShow.Id == 308)
                layout = await GetContentLayout(5);
            else
                layout = await GetContentLayout(contentToShow.ContentView);
            ((IContentLayout)layout).IsModalView(isModalView);
            // Only info layouts take the pattern code stored by ShowModalView.
            if (layout is DalleVan.ModalViewLayouts.InfoContentLayout)
            {
                ((DalleVan.ModalViewLayouts.InfoContentLayout)layout).LogoPattern = _logoPattern;
            }
            // Content is filled in before the skin is applied, so the skin change acts on views
            // that are already populated.
            await ((IContentLayout)layout).ShowContent(new ShowContentParameters(contentToShow, null, markerId));
            // A found skin is applied to the content layout, so the panel header and the PDF
            // toolbar take it, and also to the action bar. Without one, the default app skin is
            // restored.
            if (skinToShow != null && layout is IContentLayout)
            {
                await ((IContentLayout)layout).ChangeSkin(new ChangeSkinParameters(skinToShow, 0));
                await ChangeActionBarSkin(skinToShow);
                _appCurrentSkin = skinToShow;
            }
            else
            {
                RestoreDefaultAppSkin();
            }
            // The built layout also becomes _layout, which RestoreDefaultAppSkin,
            // ShowModalViewContent and ShowHouseDetail work on.
            _layout = layout;
            return layout;
        }
        /// <summary>
        /// Scans the registered layouts for the code, makes the modal container visible on a match
        /// and returns that layout, or null when the code is not registered. For example, code 3
        /// returns the second InfoContentLayout from RegisterModalViewLayouts.
        /// </summary>
        protected virtual async Task<View> GetContentLayout(int contentView)
        {

            foreach (var item in _modalViewLayouts)
            {
                if (contentView == item.Key)
                {
                    if (_modalViewContainer != null)
                        _modalViewContainer.Visibility = ViewStates.Visible;
                    return (View)item.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// Same pattern as goGeoFragment, for camera, read storage and write storage. Recognition
        /// starts at once when all three are granted or runtime checks are not needed. Otherwise
        /// only the missing ones are requested under REQUEST_CAMERA_PERMISSION_ID.
        /// </summary>
        private void StartRecognitionFragmentPermissionsRequest()
        {
            List<string> permissionsRequired = new List<string>();
            if (PermissionsHelper.AreExplicitPermissionsRequired())
            {
                if (!PermissionsHelper.IsPermissionGranted(this, Manifest.Permission.Camera))
                {
                    permissionsRequired.Add(Manifest.Permission.Camera);
                }
                if (!PermissionsHelper.IsPermissionGranted(this, Manifest.Permission.ReadExternalStorage))
                {
                    permissionsRequired.Add(Manifest.Permission.ReadExternalStorage);
                }
                if (!PermissionsHelper.IsPermissionGranted(this, Manifest.Permission.WriteExternalStorage))
                {
                    permissionsRequired.Add(Manifest.Permission.WriteExternalStorage);
                }
            }

            if (PermissionsHelper.AreExplicitPermissionsRequired())
            {
                if (PermissionsHelper.IsPermissionGranted(this, Manifest.Permission.Camera) &&
                    PermissionsHelper.IsPermissionGranted(this, Manifest.Permission.ReadExternalStorage) &&
                    PermissionsHelper.IsPermissionGranted(this, Manifest.Permission.WriteExternalStorage))
                {
                    InitRecognitionFragment();
                }
                else
                {
                    PermissionsHelper.RequestPermissions(this, permissionsRequired, REQUEST_CAMERA_PERMISSION_ID);
                }
            }
            else
            {
                InitRecognitionFragment();
            }
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.menu_main, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        /// <summary>
        /// The settings item opens a web page in an external viewer for content ids 1 and 2, and
        /// marks the pause as intent-caused so OnPause keeps the activity. Any other non-zero id
        /// returns false, and id 0 goes to the base handler.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.action_settings:
                    if (_contentId != 0)
                        switch (_contentId)
                        {
                            case 1:
                                _isOnPauseFromIntent = true;
                                var uriTraining1 = Android.Net.Uri.Parse("https://ar.vendor.example/content-redirect.aspx?id=1");
                                var intentTraining1 = new Intent(Intent.ActionView, uriTraining1);
                                StartActivity(intentTraining1);
                                break;
                            case 2:
                                _isOnPauseFromIntent = true;
                                var uriTraining2 = Android.Net.Uri.Parse("https://ar.vendor.example/content-redirect.aspx?id=2");
                                var intentTraining2 = new Intent(Intent.ActionView, uriTraining2);
                                StartActivity(intentTraining2);
                                break;
                            default:
                                return false;
                        }
                    return base.OnOptionsItemSelected(item);

                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// Swaps the current content layout in the modal container for a photo view. The photo
        /// view's close button removes it and puts _layout back.
        /// </summary>
        private void ShowHouseDetail(string imageUrl)
        {
            View layout = LayoutInflater.Inflate(Resource.Layout.PhotoViewLayout, null);
            var image = layout.FindViewById<DynamicImageView>(Resource.Id.photoViewImage);

            var close_buttonImg = layout.FindViewById<ImageButton>(Resource.Id.photoViewCloseButton);
            close_buttonImg.Click += delegate
            {
                _modalViewContainer.RemoveView(layout);
                _modalViewContainer.AddView(_layout);
            };

            if (_layout.Parent != null)
            {
                ((ViewGroup)_layout.Parent).RemoveView(_layout);
            }
            if (layout != null && layout.Parent == null)
            {
                _modalViewContainer.AddView(layout);
                _modalView.HideProgressBar();
            }
        }

        /// <summary>
        /// Defines the ShowEventContent
        /// </summary>
        /// <param name="content">The content<see cref="Content"/></param>
        /// <param name="fragmentDetail">The fragmentDetail<see cref="ItemDetailFragment"/></param>
        /// <returns>The <see cref="Task"/></returns>
        public async Task ShowEventContent(Content content, ItemDetailFragment fragmentDetail)
        {
            // In single pane the drawer stays locked while the detail is up. OnClick unlocks it
            // when the detail is popped.
            if (!_twoPane)
                LockDrawer();
            View header = LayoutInflater.Inflate(Resource.Layout.DetailTextViewLayout, null);

            TextView textTitle = (TextView)header.FindViewById(Resource.Id.detailLayoutTitle);
            TextView textBody = (TextView)header.FindViewById(Resource.Id.detailLayoutText);
            var discoverMoreBtn = header.FindViewById<Android.Widget.Button>(Resource.Id.detailLayoutExpandButton);
            // The detail header's discover-more and close controls both go back to recognition.
            discoverMoreBtn.Click += delegate
            {
                InitRecognitionFragment();
            };
            var locationIcon = header.FindViewById<Android.Widget.ImageView>(Resource.Id.detailLayoutLocationIcon);
            // Content ids 1 and 2 get their flag images, and any other id keeps the layout's
            // default image.
            switch (content.Id)
            {
                case 1: locationIcon.SetImageResource(Resource.Mipmap.itFlag); break;
                case 2: locationIcon.SetImageResource(Resource.Mipmap.ukFlag); break;
                default: break;
            }
            var goToBackBtn = header.FindViewById<Android.Widget.ImageView>(Resource.Id.detailLayoutCloseImage);
            goToBackBtn.Click += delegate
            {
                InitRecognitionFragment();
            };

            Typeface openSansRegular = Typeface.CreateFromAsset(Assets, "fonts/OpenSans-Regular.ttf");
            // Upper-cased with the invariant culture, so the title maps the same way on every
            // device locale.
            textTitle.Text = content.Title.ToUpperInvariant();
            textTitle.Typeface = openSansRegular;
            textBody.Text = content.Description;
            textBody.Typeface = openSansRegular;

            if (header.Parent != null)
            {
                ((ViewGroup)header.Parent).RemoveView(header);
            }
            if (header != null && header.Parent == null)
            {
                fragmentDetail.ChangeBackgroundColor(Android.Graphics.Color.White);
                fragmentDetail.AddView(header);
            }
            // In single pane the detail fragment becomes current and _showingContent is set, so
            // the toolbar navigation click pops it instead of opening the drawer.
            if (!_twoPane)
            {
                _showingContent = true;
                _currentFragment = fragmentDetail;
            }
        }
        /// <summary>
        /// Builds the content view with skin loading always on, whatever loadSkin says, and adds it
        /// to the detail fragment on a white background.
        /// </summary>
        public async Task ShowDetailContent(Content contentToShow, ItemDetailFragment fragmentDetail, bool loadSkin, string markerId)
        {
            if (!_twoPane)
                LockDrawer();
            // Not built in modal mode, so the layout is told it is shown inside a detail fragment.
            _layout = await CreateContentView(contentToShow, true, markerId, false);

            if (_layout.Parent != null)
            {
                ((ViewGroup)_layout.Parent).RemoveView(_layout);
            }
            if (_layout != null && _layout.Parent == null)
            {
                fragmentDetail.ChangeBackgroundColor(Android.Graphics.Color.White);
                fragmentDetail.AddView(_layout);
            }
        }
        /// <summary>
        /// Height in pixels of the window manager's default display.
        /// </summary>
        private int GetScreenHeight()
        {
            int height;
            Display display = this.WindowManager.DefaultDisplay;
            Android.Graphics.Point size = new Android.Graphics.Point();
            display.GetSize(size);
            height = size.Y;
            return height;
        }
        /// <summary>
        /// Returns the first line of /proc/meminfo as raw text, which on Linux is the MemTotal
        /// entry, or null when the file cannot be read. The reader is closed in every case.
        /// </summary>
        public static string GetTotalRAM()
        {

            string line;
            string result = null;
            Java.IO.RandomAccessFile reader = null;
            try
            {
                reader = new Java.IO.RandomAccessFile("/proc/meminfo", "r");
                line = reader.ReadLine();
                result = line;
            }
            catch (Java.IO.IOException ex)
            {
                ex.PrintStackTrace();
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }

            return result;

        }

        /// <summary>
        /// A bitmap kept for sharing is recycled before the base teardown, which frees its native
        /// pixels.
        /// </summary>
        protected override void OnDestroy()
        {
            if (_bitmaptoShare != null)
            {
                _bitmaptoShare.Recycle();
                _bitmaptoShare = null;
            }
            base.OnDestroy();
        }

        /// <summary>
        /// Master-list callback. Info and favourite items open a detail fragment: in two pane it
        /// goes into the detail container, and in single pane it goes on top of the content frame
        /// as the current fragment. A string item is passed to ShowHouseDetail as an image URL.
        /// </summary>
        public void OnItemSelected(object item)
        {
            #region NEW
            Content i = null;
            if (item is GartaTo.Models.InfoContent)
            {
                i = (GartaTo.Models.InfoContent)item;
            }
            else if (item is GartaTo.Models.FavoriteContent)
            {
                i = (GartaTo.Models.FavoriteContent)item;
            }
            else if (item is string)
            {
                string image = (string)item;
                ShowHouseDetail(image);
                return;
            }

            if (_twoPane)
            {
                Bundle arguments = new Bundle();
                arguments.PutString(MasterDetailView.ItemDetailFragment.ARG_ITEM_ID, i.Id.ToString());
                var fragment = new MasterDetailView.ItemDetailFragment() { Arguments = arguments };
                FragmentManager.BeginTransaction()
                 .Add(Resource.Id.item_detail_container, fragment)
                 .SetTransition(Android.App.FragmentTransit.FragmentFade)
                 .AddToBackStack("mainStack")
                 .Commit();
                // Runs the add at once, so the fragment's view exists before content is put into
                // it.
                FragmentManager.ExecutePendingTransactions();
                // The stored id later chooses the page that the settings item opens.
                _contentId = i.Id;

                if (i is GartaTo.Models.InfoContent)
                {
                    // Not awaited, so the detail fills in after this callback has returned.
                    ShowEventContent(i, fragment);

                }
                else if (i is GartaTo.Models.FavoriteContent)
                {
                    ShowDetailContent(i, fragment, true, i.Id.ToString());
                }
            }
            else
            {
                Bundle arguments = new Bundle();
                arguments.PutString(MasterDetailView.ItemDetailFragment.ARG_ITEM_ID, i.Id.ToString());
                _itemDetailFragment = new MasterDetailView.ItemDetailFragment() { Arguments = arguments };

                FragmentManager.BeginTransaction()
                 .Add(Resource.Id.nav_view_flContent, _itemDetailFragment)
                 .SetTransition(Android.App.FragmentTransit.FragmentFade)
                 .AddToBackStack("mainStack")
                 .Commit();
                FragmentManager.ExecutePendingTransactions();
                _currentFragment = _itemDetailFragment;
                _contentId = i.Id;
                if (i is GartaTo.Models.InfoContent)
                {
                    ShowEventContent(i, _itemDetailFragment);

                }
                else if (i is GartaTo.Models.FavoriteContent)
                {
                    ShowDetailContent(i, _itemDetailFragment, true, i.Id.ToString());
                }

                _showingContent = true;
            }
            #endregion
        }

        /// <summary>
        /// In two pane, selects and refreshes the first row once the list has loaded, so the detail
        /// side does not start empty.
        /// </summary>
        public void OnListLoaded()
        {
            if (_currentFragment != null)
                if (_currentFragment is ItemListFragment && _twoPane)
                {
                    ((ItemListFragment)_currentFragment).SelectItem(0);
                    ((ItemListFragment)_currentFragment).RefreshList();
                }
        }

        public bool OnItemTouched()
        {
            return true;
        }

        /// <summary>
        /// Marker callbacks are accepted but do nothing in this activity.
        /// </summary>
        public void MarkerFound(MarkerData markerData, int logoPattern)
        {
        }

        public void MarkerNotFound()
        {

        }
        private void TrackEvent(string label, string category, string action)
        {

        }
        /// <summary>
        /// Shows a bundled web page, given by a relative path such as info_webview/index.html, with
        /// no back-stack entry in single pane.
        /// </summary>
        public void goInfo(string pageUrl)
        {
            WebViewInfoFragment webFragment = new WebViewInfoFragment(this, pageUrl);
            ChangeFragment(webFragment, false);
        }


        /// <summary>
        /// Acts on the row stored by daltalorListItemClick: 0 is recognition, 1 the info page, 2
        /// the step pages and 3 the credits. A row whose screen is already current does nothing.
        /// Since _position is never reset, closing the drawer without a click repeats the last row,
        /// which the _step check turns into no action.
        /// </summary>
        public void OnDrawerClosed(View drawerView)
        {
            
            switch (_position)
            {
                case 0:
                    if (_step != FragmentStep.AugmentedReality)
                    {
                        StartRecognitionFragmentPermissionsRequest();
                    }
                    _step = FragmentStep.AugmentedReality;
                    break;
                case 1:
                    if (_step != FragmentStep.Info)
                    {
                        // The online info page is used only when a connection is available.
                        // Otherwise a bundled no-connection page is shown.
                        if (ContentProvider.IsInternetConnectionAvailable())
                            goInfo("info_webview/index.html");
                        else
                            goInfo("info_webview/noconnection.html");
                        ChangeActionBarSkin(_appDefaultSkin);
                    }
                    _step = FragmentStep.Info;
                    break;
                case 2:
                    if (_step != FragmentStep.Steps)
                        ChangeFragment(new SwipeViewFragment(false));
                    _step = FragmentStep.Steps;
                    break;
                case 3:
                    if (_step != FragmentStep.Credits)
                    {
                        goInfo("credits_webview/index.html");
                        ChangeActionBarSkin(_appDefaultSkin);
                    }
                    _step = FragmentStep.Credits;
                    break;
            }
            
        }

        /// <summary>
        /// Opening the drawer stops the recognition workflow. Choosing the recognition row on close
        /// starts it again only when another screen was current.
        /// </summary>
        public void OnDrawerOpened(View drawerView)
        {
            if (_currentFragment != null)
                if (_currentFragment is AppRecognitionFragment)
                    ((AppRecognitionFragment)_currentFragment).StopWorkflow(false);
        }

        public void OnDrawerSlide(View drawerView, float slideOffset)
        {
        }

        public void OnDrawerStateChanged(int newState)
        {
        }

        public bool OnNavigationItemSelected(IMenuItem menuItem)
        {
            
            return true;
        }

        /// <summary>
        /// Locked closed, the drawer ignores swipes. Both helpers do nothing before the drawer has
        /// been found.
        /// </summary>
        private void LockDrawer()
        {
            if (_drawer != null)
                _drawer.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed);
        }
        private void UnlockDrawer()
        {
            if (_drawer != null)
                _drawer.SetDrawerLockMode(DrawerLayout.LockModeUnlocked);
        }

        /// <summary>
        /// One click handler for the discover-more button, the panel close icon and the toolbar
        /// navigation button, told apart by reference. Any other view toggles the drawer when no
        /// detail is showing, or pops the detail and unlocks the drawer when one is.
        /// </summary>
        public void OnClick(View v)
        {
            if (v == discoverMoreButton)
            {
                if (_currentFragment != null)
                    if (_currentFragment is AppRecognitionFragment)
                        ((AppRecognitionFragment)_currentFragment).HideVideo();
                expandModalView();

            }
            else if (v == closeIcon)
            {
                closeModalView();
                if (_currentFragment != null)
                    if (_currentFragment is AppRecognitionFragment)
                        ((AppRecognitionFragment)_currentFragment).ShowVideo();
            }
            else if (_showingContent == false)
            {
                if (_drawer.IsDrawerVisible(GravityCompat.Start))
                    _drawer.CloseDrawer(GravityCompat.Start);
                else
                    _drawer.OpenDrawer(GravityCompat.Start);
            }
            else if (_showingContent == true)
            {
                FragmentManager.PopBackStack();
                _showingContent = false;
                UnlockDrawer();
                _currentFragment = _itemListFragment;
            }
        }

        /// <summary>
        /// Back closes the drawer first, then collapses an open panel and resumes the video, and
        /// otherwise hides the modal view. The base handler is never called, so Back never leaves
        /// the activity.
        /// </summary>
        public override void OnBackPressed()
        {
            var contentViewLayout = (RelativeLayout)FindViewById(Resource.Id.contentViewLayout);
            if (_drawer.IsDrawerOpen(GravityCompat.Start))
                _drawer.CloseDrawer(GravityCompat.Start);
            else if (contentViewLayout.Visibility == ViewStates.Visible)
            {
                closeModalView();
                if (_currentFragment != null)
                    if (_currentFragment is AppRecognitionFragment)
                        ((AppRecognitionFragment)_currentFragment).ShowVideo();
            }
            else
            {
                if (_modalView.IsVisible)
                    _modalView.Hide();
            }
        }

        private SensorManager _sensorManager;
        private Sensor _accelerometerSensor;
        private Sensor _magnetometer;

        protected override void OnPause()
        {
            base.OnPause();
            // Listeners are removed on pause and registered again in OnResume.
            _sensorManager.UnregisterListener(this);

            // Once the render-ready counter has reached 4, pausing closes the activity instead of
            // keeping it in the background, unless the pause comes from an intent this screen
            // started (a link, a share, a call), so the user comes back to it.
            if (_sceneRenderReadyCount >= 4 && !_isOnPauseFromIntent)
            {
                this.Finish();
            }
        }
        /// <summary>
        /// Clears the intent flag set before leaving, so the next pause is judged afresh, and
        /// registers both sensors again at UI rate.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            _isOnPauseFromIntent = false;
            _sensorManager.RegisterListener(this, _accelerometerSensor, SensorDelay.Ui);
            _sensorManager.RegisterListener(this, _magnetometer, SensorDelay.Ui);
        }   

        public void StartMainActivityRecognition()
        {
            StartRecognitionFragmentPermissionsRequest();
        }

        /// <summary>
        /// Routes page codes from embedded content: 10002 goes to the Forms detail page, and the
        /// habitation layout's geo code goes to the permission-checked geo screen. Other codes are
        /// ignored.
        /// </summary>
        public void ChangePage(int pageCode, object parameters)
        {
            if (pageCode == 10002)
            {
                goToPageDetail();
            }
            else if (pageCode == HabitationContentLayout.GEO_PAGE_CODE)
            {
                goGeoFragment();
            }
        }

        public void OnAccuracyChanged(Sensor sensor, [GeneratedEnum] SensorStatus accuracy)
        {

        }
        /// <summary>
        /// Latest accelerometer and magnetometer readings. Orientation is computed only after both
        /// have arrived at least once.
        /// </summary>
        float[] _gravity, _geomagnetic;
        public void OnSensorChanged(SensorEvent e)
        {
            if (e.Sensor.Type == SensorType.Accelerometer)
            {
                _gravity = e.Values.ToArray();
            }

            if (e.Sensor.Type == SensorType.MagneticField)
                _geomagnetic = e.Values.ToArray();

            if (_gravity != null && _geomagnetic != null)
            {
                var i = new float[9];
                var R = new float[9];
                // GetRotationMatrix returns false when the two readings cannot give a valid
                // matrix, and the event is then skipped.
                if (SensorManager.GetRotationMatrix(R, i, _gravity, _geomagnetic))
                {
                    var orientation = new float[3];
                    // The orientation array holds azimuth, pitch and roll in radians, so indices 1
                    // and 2 give pitch and roll.
                    SensorManager.GetOrientation(R, orientation);
                    averagePitch = AddValue(orientation[1], pitches);
                    averageRoll = AddValue(orientation[2], rolls);
                    CalculateOrientation();
                }
            }

        }

        /// <summary>
        /// Written by other code as scene rendering progresses. OnPause reads the count to decide
        /// whether to finish.
        /// </summary>
        public int SceneRenderReady
        {
            get {
                return _sceneRenderReadyCount;
            }
            set {
                _sceneRenderReadyCount = value;
            }
        }

        int smoothness = 1;

        /**
         * Defines how many historical values should be saved for each Euler angle.
         */

        private float AddValue(float value, float[] values)

        {
            // Radians become whole degrees. For example, 0.5236 rad rounds to 30.
            value = (float)Java.Lang.Math.Round(Java.Lang.Math.ToDegrees(value));
            float average = 0;
            // Shifts the history one place left while summing the kept entries, then stores the
            // new value last. With smoothness 3 and history {10, 20, 30}, a new 40 gives {20, 30,
            // 40} and an average of 30. With smoothness 1 the loop does not run, and the average
            // is the new value.
            for (int i = 1; i < smoothness; i++)

            {
                values[i - 1] = values[i];
                average += values[i];
            }
            values[smoothness - 1] = value;
            average = (average + value) / (smoothness);
            return average;
        }
        int orientation = ORIENTATION_PORTRAIT;
        private const int ORIENTATION_PORTRAIT = 6; //Naming describes correct way, but for tablet portrait is inverted...see code.
        private const int ORIENTATION_LANDSCAPE_REVERSE = 3;
        private const int ORIENTATION_LANDSCAPE = 1;
        private const int ORIENTATION_PORTRAIT_REVERSE = 8;

        /// <summary>
        /// Smoothed angles in whole degrees from AddValue, read by CalculateOrientation.
        /// </summary>
        private float averagePitch;
        private float averageRoll;

        private float[] pitches;
        private float[] rolls;

        /// <summary>
        /// Turns the smoothed pitch and roll into an angle forced on the renderer's video. One
        /// table serves phones, and two-pane tablets use a table turned 90 degrees from it.
        /// </summary>
        private void CalculateOrientation()

        {

            // In this class the orientation field is assigned only at its declaration, so this
            // portrait branch is evaluated on every call. A roll strictly between -30 and 30
            // degrees is settled here by the sign of the pitch alone.
            if (orientation == ORIENTATION_PORTRAIT || orientation == ORIENTATION_PORTRAIT_REVERSE)
            { //Give more range to portrait modes, for natural feel
               
                if (averageRoll > -30 && averageRoll < 30)
                {
                    // For example, on a phone with roll 10 and pitch 45 the angle is 270, and with
                    // pitch -45 it is 90. A tablet gets 180 and 0 for the same readings.
                    if (averagePitch > 0)
                    {
                        if (!_twoPane)
                            RenderingNativeWrapper.ForceVideoAngle(270);
                        else RenderingNativeWrapper.ForceVideoAngle(180);
                    }
                    else
                    {
                        if (!_twoPane)
                            RenderingNativeWrapper.ForceVideoAngle(90);
                        else RenderingNativeWrapper.ForceVideoAngle(0);
                    }
                    return;
                }
            }

            // Reached when roll is 30 or more in size either way. A pitch of 30 or more in size
            // then decides by its sign, as above.
            if (Java.Lang.Math.Abs(averagePitch) >= 30)
            {
                if (averagePitch > 0)
                {
                    if (!_twoPane)
                        RenderingNativeWrapper.ForceVideoAngle(270);
                    else RenderingNativeWrapper.ForceVideoAngle(180);
                }
                else
                {
                    if (!_twoPane)
                        RenderingNativeWrapper.ForceVideoAngle(90);
                    else RenderingNativeWrapper.ForceVideoAngle(0);
                }
            }
            else
            {
                // Otherwise roll decides. Roll 60 with pitch 10 gives 180 on a phone and 90 on a
                // tablet, and roll -60 gives 0 on a phone and 360 on a tablet.
                if (averageRoll > 0)
                {
                    if (!_twoPane)
                        RenderingNativeWrapper.ForceVideoAngle(180);
                    else RenderingNativeWrapper.ForceVideoAngle(90);
                }
                else
                {
                    if (!_twoPane)
                        RenderingNativeWrapper.ForceVideoAngle(0);
                    else RenderingNativeWrapper.ForceVideoAngle(360);
                }
            }

        }

    }
}
