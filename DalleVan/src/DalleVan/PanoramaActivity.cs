/*
 * Hosts the app's Android screens around augmented-reality recognition: a full-screen web view for
 * a panorama URL, a fragment that drives camera recognition, a PDF viewer, and helpers for runtime
 * permissions and connectivity. The recognition fragment builds a RecognitionWorkflow when its
 * activity is created and starts scanning. It forwards the recognition and rendering engine
 * callbacks to that workflow, and the workflow calls back through the listener methods to show
 * progress, modal views and dialogs on the hosting activity. A network receiver, registered in
 * OnResume and unregistered in OnPause, raises an event only when online status flips, and the
 * fragment passes that to the workflow. The PDF viewer derives a local file path from the document
 * URL, downloads the file when given a record id, and opens it in a bundled viewer page.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Webkit;
using Android.Util;
using System.IO;
using System.Net;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Support.V4.Content;
using IWindowManager = Android.Views.IWindowManager;
using Android.Net;
using GartaTo.Commons.Logic;
using System.Collections.Generic;
using GartaTo.Models;
using GartaTo.Data;
using GartaTo.DataContracts.App;
using Android.Content.PM;
using System.Threading.Tasks;
using SQLite;
using System.Net.Sockets;
using Android.Text;
using Android.Text.Style;
using Android.Text.Util;
using static GartaTo.Commons.Logic.DataProvider;

namespace DalleVan
{
    /// <summary>
    /// Full-screen activity that shows the page named by the "imageUrl" intent extra in a web view,
    /// with a transparent back button laid over it; the ConfigurationChanges flags keep rotation
    /// and resizing from recreating the activity and reloading the page.
    /// </summary>
    [Activity(Label = "PanoramaFullScreenActivity", Theme = "@android:style/Theme.NoTitleBar.Fullscreen", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class PanoramaFullScreenActivity : Activity
    {
        /// <summary>
        /// Built in code rather than inflated, and used directly as the whole content view.
        /// </summary>
        WebView _panoramaFullScreenWebView;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            
            base.OnCreate(savedInstanceState);

            // Hides the status bar on top of the no-title fullscreen theme.
            this.Window.DecorView.SystemUiVisibility = StatusBarVisibility.Hidden;
		
            var imageUrl = this.Intent.GetStringExtra("imageUrl");

            this._panoramaFullScreenWebView = new WebView(this);
            ImageButton backIcon = new ImageButton(this);
            // JavaScript and DOM storage let the panorama page's scripts run and keep state; file
            // URLs may read other file URLs, but not content from any other origin.
            this._panoramaFullScreenWebView.Settings.JavaScriptEnabled = true;
            this._panoramaFullScreenWebView.Settings.AllowFileAccessFromFileURLs = true;
            this._panoramaFullScreenWebView.Settings.DomStorageEnabled = true;
            this._panoramaFullScreenWebView.Settings.AllowUniversalAccessFromFileURLs = false;
            this._panoramaFullScreenWebView.Settings.BuiltInZoomControls = false;
            this._panoramaFullScreenWebView.SetWebChromeClient(new WebChromeClient());

            // The load starts before the view is attached; the page shows once SetContentView
            // makes the web view the window's content.
            _panoramaFullScreenWebView.LoadUrl(imageUrl);
            SetContentView(_panoramaFullScreenWebView);
            // Added as a child of the web view, so the button is drawn over the page at the web
            // view's default child position.
            _panoramaFullScreenWebView.AddView(backIcon);
            backIcon.SetBackgroundColor(global::Android.Graphics.Color.Transparent);
            backIcon.SetImageResource(Resource.Drawable.collapse);
            backIcon.SetPadding(10, 10, 10, 10);
            // Finish closes only this activity and returns to the one that started it.
            backIcon.Click += (c, e) => { this.Finish(); };
        }
    }

    /// <summary>
    /// Static helpers for the Android runtime permission model; callers check IsPermissionGranted
    /// and AreExplicitPermissionsRequired before requesting.
    /// </summary>
    internal class PermissionsHelper
    {
        /// <summary>
        /// Initiate a runtime permission request.
        /// </summary>
        public static async Task RequestPermissions(Context context, List<string> permissions, int requestCode)
        {
            // The list is copied into an array because the support library request takes string[];
            // the user's answer arrives later through the activity's OnRequestPermissionsResult,
            // tagged with requestCode.
            var strarray = new string[permissions.Count];
            for (int i = 0; i < strarray.Length; i++)
            {
                strarray[i] = permissions[i];
            }
            // The request must go through an Activity, so the context is first unwrapped to find
            // one.
            global::Android.Support.V4.App.ActivityCompat.RequestPermissions(ScanForActivity(context), strarray, requestCode);
        }

        #region Private Members

        /// <summary>
        /// Walks down the ContextWrapper chain through BaseContext until it reaches an Activity;
        /// for example a ContextThemeWrapper around an activity resolves after one recursive step,
        /// while a chain that ends at a plain application context yields null.
        /// </summary>
        private static Activity ScanForActivity(Context cont)
        {
            if (cont == null)
                return null;
            else if (cont is Activity)
                return (Activity)cont;
            else if (cont is ContextWrapper)
                return ScanForActivity(((ContextWrapper)cont).BaseContext);

            return null;
        }

        /// <summary>
        /// Check if you have permission already
        /// </summary>
        public static bool IsPermissionGranted(Context context, string permission)
        {
            // Any result other than PermissionGranted, such as denied or denied by app op, counts
            // as not granted.
            return PermissionChecker.CheckSelfPermission(context, permission) == PermissionChecker.PermissionGranted;
        }

        /// <summary>
        /// Situations Permissions are required? Marshmallow+
        /// </summary>
        public static bool AreExplicitPermissionsRequired()
        {
            // Runtime permission prompts exist from API 23 (Marshmallow) onward; on older
            // versions, permissions in the manifest are granted at install.
            return Build.VERSION.SdkInt >= BuildVersionCodes.M;
        }

        #endregion
    }

    /// <summary>
    /// Recognition fragment that extends the rendering fragment and feeds the recognition and
    /// rendering callbacks into a RecognitionWorkflow, which calls back through the listener
    /// members here. Its UI requests are relayed by casting Activity to MainTransacterActivity, so
    /// it must be hosted by that activity.
    /// </summary>
    [Activity(Label = "@string/app_name",
        Theme = "@style/AppTheme",
        ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize,
        ScreenOrientation = ScreenOrientation.Nosensor)]
    public class AppRecognitionFragment : Com.Teltador.AR.Rendering.RenderingFragment, global::Com.Teltador.AR.Rendering.IRenderingListener, global::Com.Teltador.AR.Recognition.IRecognitionListener, global::Com.Teltador.AR.Recognition.INetworkInfoProvider, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::GartaTo.Commons.Logic.IRecognitionWorkflowListener, global::GartaTo.Commons.Logic.IConnectionListener, global::Android.Content.IDialogInterfaceOnKeyListener
    {
        private const string DALTALOR_LOG_TAG = "DALTALOR_LOG"; 
        private bool _neverStarted = true;
        /// <summary>
        /// Created by ShowProgressBar when there is none or it is not showing, and reused while it
        /// is showing so later calls only change its text.
        /// </summary>
        private global::Android.App.ProgressDialog _progressDialog;
        /// <summary>
        /// Set in OnActivityCreated through InitCameraFragment; the forwarding callbacks expect it
        /// to exist by the time the engine reports anything.
        /// </summary>
        private global::GartaTo.Commons.Logic.RecognitionWorkflow _recognitionWorkflow;
        private NetworkChangeReceiver _networkReceiver;
        /// <summary>
        /// Built once in OnCreate from the cloud base request URI and an empty string array, then
        /// passed into every RecognitionOptions this fragment creates.
        /// </summary>
        private AppCloudRecognitionInfo _cloudRecognitionInfo;
        /// <summary>
        /// Replaced by StartRecognition (local, continuous) and by ChangeRecognitionMode, which
        /// picks a storage and mode from the online flag.
        /// </summary>
        private global::Com.Teltador.AR.Recognition.RecognitionOptions _recognitionOptions;
        /// <summary>
        /// The recognition_main overlay, attached beside the base fragment's view in its parent so
        /// it sits over the camera rendering.
        /// </summary>
        private global::Android.Views.View _view;
        private const int LOGIN_RESULT = 1;
        private bool _startWithOverlay;
        private bool _isRecognizing;

        /// <summary>
        /// Id of the last marker reported by MarkerFound, placed into the share text when the share
        /// button is clicked.
        /// </summary>
        private string _markerId;
        /// <summary>
        /// Pattern code from the last ARLogoFound call, -1 until one arrives.
        /// </summary>
        private int _logoPattern = -1;

        /// <summary>
        /// Kept in a field so the OK button's handler can dismiss the dialog that was created on
        /// the UI thread.
        /// </summary>
        private global::Android.Support.V7.App.AlertDialog _tooMuchRamAlert;

        public RecognitionWorkflow RecognitionWorkflow
        {
            get { return this._recognitionWorkflow; }
        }

        public bool StartWithOverlay
        {
            get
            {
                return this._startWithOverlay;
            }
            set
            {
                this._startWithOverlay = value;
            }
        }

        public bool IsRecognizing
        {
            get { return this._isRecognizing; }
        }

        /// <summary>
        /// Registers this fragment's RecognitionManager with the native wrapper and creates the
        /// network receiver; the receiver is only registered later, in OnResume.
        /// </summary>
        public override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            _cloudRecognitionInfo = new AppCloudRecognitionInfo(GartaTo.Data.Provider.CloudListener.GetBaseRequestUri(), new string[0]);
            Com.Teltador.AR.Recognition.ARNativeWrapper.SetRecognitionManager(this.RecognitionManager);
            this.InitNetworkReceiver();
        }

        /// <summary>
        /// The overlay layout is inflated without attaching it (false), and the base view is
        /// returned; the overlay is added in OnActivityCreated, once the base view has a parent.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            _view = inflater.Inflate(Resource.Layout.recognition_main, container, false);
            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override void OnActivityCreated(Android.OS.Bundle savedInstanceState)
        {
            // After the base setup, the overlay is added to the parent of the fragment's own view,
            // so both share one container.
            base.OnActivityCreated(savedInstanceState);
            ((ViewGroup)this.View.Parent).AddView(_view);

            // Contains a {0} placeholder filled with _markerId on each click; if no marker has
            // been found yet, string.Format inserts an empty string.
            string sharingText = "Guarda cos'ho visto con la realtà aumentata: https://ar.teltador.example/share.aspx?mid={0}" +
                                 "\nScarica l'app e provala anche tu!";
            var buttonShare = _view.FindViewById<Android.Support.Design.Widget.FloatingActionButton>(Resource.Id.button_share);

            // Starts hidden; the click handler still uses the current marker id whenever the
            // button is made visible.
            buttonShare.Visibility = ViewStates.Gone;
            buttonShare.Click += (object sender, EventArgs e) =>
            {
                ((MainTransacterActivity)this.Activity).IsOnPauseFromIntent = true;

                // ACTION_SEND with text/plain lets the user pick any app that accepts shared text;
                // IsOnPauseFromIntent is set on the host first, so the activity can tell this
                // pause comes from the share.
                var shareIntent = new Intent();
                shareIntent.SetAction(Intent.ActionSend);
                shareIntent.PutExtra(Intent.ExtraText, string.Format(sharingText, this._markerId));
                shareIntent.SetType("text/plain");
                this.Context.StartActivity(shareIntent);
            };

            // Must run before StartRecognition, which calls Start on the workflow created here.
            this.InitCameraFragment();

            this.StartRecognition(true);

        }

        /// <summary>
        /// Only subscribes to the flip event; OnResume and OnPause register and unregister the
        /// receiver with the activity.
        /// </summary>
        private void InitNetworkReceiver()
        {
            this._networkReceiver = new NetworkChangeReceiver();
            this._networkReceiver.InternetConnectionStateChange += this.NetworkReceiverInternetConnectionStateChange;
        }

        /// <summary>
        /// Passes just the new online flag on to the workflow.
        /// </summary>
        private void NetworkReceiverInternetConnectionStateChange(object sender, NetworkChangeReceiverEventArgs args)
        {
            this._recognitionWorkflow.InternetConnectionStateChange(args.IsOnline);
        }

        /// <summary>
        /// Restarts recognition as a first recognition, exactly as OnActivityCreated does.
        /// </summary>
        private void InitImageOverlay()
        {
            this.StartRecognition(true);
        }

        private void InitCameraFragment()
        {
            this._recognitionWorkflow = this.InitRecognitionWorkflow();
        }

        /// <summary>
        /// Virtual so a subclass can supply its own workflow; the default one uses the data
        /// provider of the application context and this fragment as its listener.
        /// </summary>
        protected virtual RecognitionWorkflow InitRecognitionWorkflow()
        {
            return new RecognitionWorkflow(GartaTo.Data.Provider.GetDataProvider(this.Activity.ApplicationContext), this);
        }

        /// <summary>
        /// Reads available memory from ActivityManager; if the service is not returned, the result
        /// is whatever a freshly built MemoryInfo holds.
        /// </summary>
        private long GetCurrentFreeRAM()
        {
            var memInfo = new Android.App.ActivityManager.MemoryInfo();
            var activityManager = this.Activity.GetSystemService(Android.Content.Context.ActivityService) as Android.App.ActivityManager;
            if(activityManager != null)
                activityManager.GetMemoryInfo(memInfo);
            long freeRAM = memInfo.AvailMem;
            return freeRAM;
        }

        #region IRecognitionWorkflowListener
        /// <summary>
        /// Steps run in order: mark recognizing, build local continuous-scan options, start the
        /// base engine with this as listener, hand the base the current free RAM, and only then
        /// start the workflow, so the engine is running when the workflow begins.
        /// </summary>
        public void StartRecognition(bool firstRecognition)
        {
            Log.Error("StartRecognition", DateTime.Now.ToString());
            this._isRecognizing = true;
            this._recognitionOptions = new Com.Teltador.AR.Recognition.RecognitionOptions(Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage.Local, Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode.ContinuousScan, _cloudRecognitionInfo);
            base.StartRecognition(this._recognitionOptions, this);

            var freeRAM = GetCurrentFreeRAM();
            SetFreeRAM(freeRAM);

            this._recognitionWorkflow.Start(firstRecognition);
        }

        /// <summary>
        /// Forwards the request to the workflow, which decides how to react.
        /// </summary>
        public void InternetConnectionNeeded()
        {
            this._recognitionWorkflow.InternetConnectionNeeded();
        }
        #endregion

        #region IRecognitionListener
        public void SceneEngineToUpdate()
        {
            this._recognitionWorkflow.SceneEngineToUpdate();
        }

        /// <summary>
        /// The integer argument is not used; the workflow is told only that the marker engine needs
        /// updating.
        /// </summary>
        public void MarkerEngineToUpdate(int p0)
        {
            this._recognitionWorkflow.MarkerEngineToUpdate();
        }

        /// <summary>
        /// Only logs; cloud search progress is not forwarded to the workflow.
        /// </summary>
        public void ExecutingCloudSearch()
        {
            Log.Error("ExecutingCloudSearch", DateTime.Now.ToString());
        }

        public void CloudMarkerNotFound()
        {
            this._recognitionWorkflow.CloudMarkerNotFound();
            Log.Error("CloudMarkerNotFound", DateTime.Now.ToString());
        }

        public void MarkerTrackingLost(string p0)
        {
            this._recognitionWorkflow.MarkerTrackingLost(p0);
        }

        /// <summary>
        /// Stores the marker id for sharing. Only markers with ArLogoEnabled false are passed to
        /// the workflow here, with pattern code 0; the lookup result is read in a continuation once
        /// the task completes.
        /// </summary>
        public void MarkerFound(Com.Teltador.AR.Recognition.Items.Marker p0)
        {
            _markerId = p0.Id;
            MarkerData markerData = null;
            if (!p0.ArLogoEnabled)
            {
                var getMarkerData = this._recognitionWorkflow.MarkerFound(p0.Id, p0.CustomData, 0);

                // OnCompleted runs after the task finishes, so reading Result inside it does not
                // block.
                getMarkerData.GetAwaiter().OnCompleted(() =>
                {
                    markerData = getMarkerData.Result;
                });
            }
        }

        /// <summary>
        /// Stops the workflow as unsuccessful before telling the host activity that no marker was
        /// found.
        /// </summary>
        public void MarkerNotFound()
        {
            Log.Error("MarkerNotFound", DateTime.Now.ToString());
            this._recognitionWorkflow.Stop(false);
			((MainTransacterActivity)this.Activity).MarkerNotFound();
        }

        /// <summary>
        /// Only the scene id is passed on to the workflow.
        /// </summary>
        public void SceneInfoLoaded(Com.Teltador.AR.Rendering.Data.SceneInfo scene)
        {
            _recognitionWorkflow.SceneInfoLoaded(scene.SceneId);
        }

        /// <summary>
        /// After notifying the workflow, increments the host's render-ready counter, so two ready
        /// scenes leave it at 2 if it started at 0.
        /// </summary>
        public void SceneRenderReady()
        {
            Log.Error("SceneRenderReady", DateTime.Now.ToString());
            this._recognitionWorkflow.SceneRenderReady();
            ((MainTransacterActivity)this.Activity).SceneRenderReady = ((MainTransacterActivity)this.Activity).SceneRenderReady + 1;
        }

        /// <summary>
        /// Only logs; the similar marker ids are not passed on.
        /// </summary>
        public void SimilarMarkersFound(string[] markersIds)
        {
            Log.Error("SimilarMarkersFound", DateTime.Now.ToString());
        }
        #endregion

        /// <summary>
        /// Delegates to the host activity, passing true as its second argument; docGroup is not
        /// forwarded.
        /// </summary>
        public async Task ShowModalView(Content contentToShow, ContentGroup docGroup, String markerId, int patternCode)
        {
            Log.Error(DALTALOR_LOG_TAG, "ShowModalView: patternCode: " + patternCode + " contentId: " + contentToShow.Id);
            await ((MainTransacterActivity)this.Activity).ShowModalView(contentToShow, true, markerId, patternCode);
        }

        public void HideModalView()
        {
            Log.Error(DALTALOR_LOG_TAG, " HideModalView");
            ((MainTransacterActivity)this.Activity).HideModalView();
        }

        /// <summary>
        /// Checked on the calling thread, then posted to the UI thread, because workflow callbacks
        /// may arrive off it.
        /// </summary>
        public void HideProgressBar()
        {
            if(this._progressDialog != null && this._progressDialog.IsShowing)
            {
                this.Activity.RunOnUiThread(() => {
                    this._progressDialog.Hide();
                    this._progressDialog.Dismiss();
                });
            }
        }

        /// <summary>
        /// A new dialog is built only when none is showing; if one is already up, only its title
        /// and message change.
        /// </summary>
        public void ShowProgressBar(string title, string message)
        {
            if(this._progressDialog == null || !this._progressDialog.IsShowing)
            {
                this._progressDialog = new ProgressDialog(this.Activity);
                var window = this._progressDialog.Window;
                // NotTouchModal lets touches outside the dialog reach the views behind it, and
                // clearing DimBehind keeps the camera view undimmed; gravity places the dialog at
                // the bottom.
                window.SetFlags(WindowManagerFlags.NotTouchModal, WindowManagerFlags.NotTouchModal);
                window.ClearFlags(WindowManagerFlags.DimBehind);
                window.SetGravity(GravityFlags.Bottom);
                this._progressDialog.Indeterminate = true;
                this._progressDialog.KeyPress += (object sender, Android.Content.DialogKeyEventArgs e) =>
                {
                    // The back key on the dialog is routed to the host activity's back handling.
                    if (e.KeyCode == Keycode.Back)
                    {
                        ((MainTransacterActivity)this.Activity).OnBackPressed();
                    }
                };
            }
            this._progressDialog.SetTitle(title);
            this._progressDialog.SetMessage(message);
            this._progressDialog.Show();
        }

        /// <summary>
        /// Hiding and showing video map to stopping and starting the base fragment's image
        /// processing.
        /// </summary>
        public void HideVideo()
        {
            this.StopImageProcessing();
        }

        public void ShowVideo()
        {
            this.StartImageProcessing();
        }

        /// <summary>
        /// Only a failed stop interrupts recognition; on success the recognizing flag and progress
        /// dialog are left as they are.
        /// </summary>
        void IRecognitionWorkflowListener.StopRecognition(bool success)
        {
            if (!success)
            {
                this.InterruptRecognition();
            }
        }

        /// <summary>
        /// Null check lets this be called before OnActivityCreated has created the workflow.
        /// </summary>
        public void StopWorkflow(bool success)
        {
            if(this._recognitionWorkflow != null)
                this._recognitionWorkflow.Stop(success);
        }

        /// <summary>
        /// Clears the flag and hides progress; the base recognition engine is not stopped here.
        /// </summary>
        public void InterruptRecognition()
        {
            this._isRecognizing = false;
            this.HideProgressBar();
        }

        /// <summary>
        /// Dialog with two buttons that both close it; the positive one also opens upgradeUrl when
        /// it is not empty.
        /// </summary>
        public void ShowUpgradeAlertDialog(string title, string message, string positiveButtonText, string negativeButtonText, string upgradeUrl)
        {
            var alert = new global::Android.Support.V7.App.AlertDialog.Builder(this.Activity);
            // Declared before the button handlers so they can capture it; it is assigned by Create
            // before Show, so it is set by the time a button is clicked.
            global::Android.Support.V7.App.AlertDialog dialog = null;
            alert.SetPositiveButton(positiveButtonText, (object s, DialogClickEventArgs args) => {
                this.Activity.RunOnUiThread(() => {
                    dialog.Hide(); dialog.Cancel();
                });
                if (!string.IsNullOrEmpty(upgradeUrl))
                {
                    var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(upgradeUrl));    
                    // NewTask is required because the view intent is started from the application
                    // context, not from an activity.
                    intent.AddFlags(ActivityFlags.NewTask);
                    Android.App.Application.Context.StartActivity(intent);
                }
            });
            alert.SetNegativeButton(negativeButtonText, (object s, DialogClickEventArgs args) => {
                this.Activity.RunOnUiThread(() => {
                    dialog.Hide(); dialog.Cancel();
                });
            });
            dialog = alert.Create();
            // An empty or null title or message is left unset.
            if(!string.IsNullOrEmpty(title)) dialog.SetTitle(title);
            if (!string.IsNullOrEmpty(message)) dialog.SetMessage(message);
            dialog.Show();
        }

        /// <summary>
        /// Online selects global storage with tap-to-scan and offline selects local storage with
        /// continuous scan; for example ChangeRecognitionMode(true) builds Global/TapToScan options
        /// and applies them to the running engine.
        /// </summary>
        public void ChangeRecognitionMode(bool online)
        {
            this._recognitionOptions = new Com.Teltador.AR.Recognition.RecognitionOptions(online ? Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage.Global : Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage.Local, online ? Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode.TapToScan : Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode.ContinuousScan, _cloudRecognitionInfo);
            base.ChangeRecognitionOptions(this._recognitionOptions);
        }

        public void SetRecognitionMenuItemVisible(bool visible)
        {
        }

        /// <summary>
        /// Unregisters the receiver registered in OnResume, and detaches the overlay when it is
        /// attached.
        /// </summary>
        public override void OnPause()
        {
            base.OnPause();
            this.Activity.UnregisterReceiver(this._networkReceiver);
            
                if (_view.Parent != null)
                    ((ViewGroup)this.View.Parent).RemoveView(_view);
            
        }

        /// <summary>
        /// Registers for CONNECTIVITY_ACTION broadcasts; the parent check stops the overlay,
        /// already attached in OnActivityCreated, from being added a second time.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            this.Activity.RegisterReceiver(this._networkReceiver, new IntentFilter(ConnectivityManager.ConnectivityAction));
            
            if (_view.Parent == null)
                ((ViewGroup)this.View.Parent).AddView(_view);
        }
        #region "implementation of IJavaObject and IDisposable"

        /// <summary>
        /// Exposes the base fragment's Java handle for the explicit IJavaObject implementation.
        /// </summary>
        IntPtr IJavaObject.Handle
        {
            get { return base.Handle; }
        }

        void IDisposable.Dispose()
        {
        }

        #endregion
        /// <summary>
        /// The context argument is ignored; availability comes from ContentProvider.
        /// </summary>
        public bool IsConnectionAvailable(Context p0)
        {
            return ContentProvider.IsInternetConnectionAvailable();
        }

        public void OnSuccess(Java.Lang.Object p0)
        {
            Log.Error(DALTALOR_LOG_TAG, "OnSuccess " + p0);
        }

        /// <summary>
        /// The builder is set up on the calling thread, while the dialog is created and shown on
        /// the UI thread; the string argument is not used.
        /// </summary>
        public void TooMuchRAM(string p0)
        {
            global::Android.Support.V7.App.AlertDialog.Builder alert = new global::Android.Support.V7.App.AlertDialog.Builder(this.Activity);
            alert.SetTitle(Resource.String.too_much_ram_title);
            alert.SetMessage(Resource.String.too_much_ram);

            alert.SetPositiveButton("ok", delegate (object c, DialogClickEventArgs e)
            {
                _tooMuchRamAlert.Dismiss();
            });

            this.Activity.RunOnUiThread(() =>
            {
                _tooMuchRamAlert = alert.Create();
                _tooMuchRamAlert.Show();
            });
        }

        /// <summary>
        /// Skin changes and modal visibility are delegated to the host activity.
        /// </summary>
        public System.Threading.Tasks.Task ChangeAppSkin(GartaTo.Models.AppSkin skin)
        {
            return ((MainTransacterActivity)this.Activity).ChangeAppSkin(skin);
        }

        public bool IsModalViewVisible()
        {
            return ((MainTransacterActivity)this.Activity).IsModalViewVisible();
        }

        public System.Threading.Tasks.Task RestoreDefaultAppSkin()
        {
            return ((MainTransacterActivity)this.Activity).RestoreDefaultAppSkin();
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            
        }

        public bool IsInternetConnectionAvailable()
        {
            return ContentProvider.IsInternetConnectionAvailable();
        }

        public void PmarkFound(int p0, int p1, int p2, float p3, float p4)
        {
            
        }

        /// <summary>
        /// Only InfoContent is saved; other content types are ignored, and so is null, because "is"
        /// is false for null.
        /// </summary>
        public void SaveMarkerContent(Content content)
        {
            if (content is InfoContent)
                GartaTo.Data.Provider.GetDataProvider(this.Activity).SaveMarkerContent(content);
        }

        /// <summary>
        /// A null group is skipped; otherwise it is saved through the activity's data provider.
        /// </summary>
        public void SaveMarkerContentGroup(ContentGroup contentGroup)
        {
            if (contentGroup != null)
                GartaTo.Data.Provider.GetDataProvider(this.Activity).SaveMarkerContentGroup(contentGroup);
        }

        public void ArEventHandler(string p0, Com.Teltador.AR.Rendering.RenderingManager.ArEventType p1, string p2)
        {
            Log.Error("IRenderingDataProviderListener", "ArEventHandler");
        }

        /// <summary>
        /// A back key that was not cancelled hides the progress dialog, runs the host's back
        /// handling and returns true to consume the event; any other key returns false, so default
        /// handling applies.
        /// </summary>
        public bool OnKey(IDialogInterface dialog, [GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back && !e.IsCanceled)
            {
                HideProgressBar();
                ((MainTransacterActivity)Activity).OnBackPressed();
                return true;
            }

            return false;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
        }

        /// <summary>
        /// Reports no playing videos for every call.
        /// </summary>
        public bool VideosPlaying()
        {
            return false;
        }
				
		/// <summary>
		/// Records the pattern code, then asks the workflow to resolve the marker by its id only;
		/// the continuation logs the pattern code, and the null-conditionals make the log show an
		/// empty value when the result or its pattern info is missing.
		/// </summary>
		public void ARLogoFound(string p0, int p1)
		{
            _logoPattern = p1;

            MarkerData markerData = null;

            Log.Error(DALTALOR_LOG_TAG, "ARLogoFound: markerId = " + p0 + " logoPattern = " + p1);

            var getMarkerData = this._recognitionWorkflow.MarkerPatternFound(p0, p1, new SearchDataOptions(DataSearchMode.CrsMarkerIdOnly));

            getMarkerData.GetAwaiter().OnCompleted(() =>
            {
                markerData = getMarkerData.Result;

                Log.Error(DALTALOR_LOG_TAG, "MarkerData PatternCode: " + getMarkerData.Result?.PatternInfo?.PatternCode);
            });
		}

        /// <summary>
        /// Returns null for any id.
        /// </summary>
        public MarkerData DownloadMarker(string crsMarkerId)
        {
            return null;
        }

        public void DeleteMarker(string crsMarkerId)
        {
            
        }
    }

    /// <summary>
    /// Broadcast receiver that raises InternetConnectionStateChange only when the online state
    /// differs from the last one seen.
    /// </summary>
    public class NetworkChangeReceiver : BroadcastReceiver
    {


        /// <summary>
        /// Starts false, so a first broadcast while online raises the event with true, while a
        /// first broadcast while offline raises nothing.
        /// </summary>
        private bool _lastStatusWasOnline = false;

        public event NetworkChangeReceiverEventHandler InternetConnectionStateChange;

        public override void OnReceive(Context context, Intent intent)
        {
            bool status = this.IsOnline(context);
            if(status != this._lastStatusWasOnline)
            {
                if(this.InternetConnectionStateChange != null)
                {
                    this.InternetConnectionStateChange(this, new NetworkChangeReceiverEventArgs(status));
                }
            }
            // Records the current state as the baseline for the next broadcast's comparison.
            this._lastStatusWasOnline = this.IsOnline(context);

        }

        /// <summary>
        /// No active network, or one that is not connected, counts as offline.
        /// </summary>
        public bool IsOnline(Context context)
        {
            ConnectivityManager cm = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
            var activeNetwork = cm.ActiveNetworkInfo;
            return activeNetwork != null && activeNetwork.IsConnected;
        }
    }

    /// <summary>
    /// Carries the new online state; it is set only by the constructor and cannot be changed
    /// afterwards.
    /// </summary>
    public class NetworkChangeReceiverEventArgs : EventArgs
    {
        private bool _isOnline = false;
        public bool IsOnline
        {
            get
            {
                return this._isOnline;
            }
        }

        public NetworkChangeReceiverEventArgs(bool isOnline)
        {
            this._isOnline = isOnline;
        }
    }
	
	/// <summary>
	/// Shows a PDF in a bundled web viewer; the toolbar colors, title, source URL, directory, file
	/// name and record id all come from intent extras.
	/// </summary>
	[Activity(Label = "PdfViewActivity")]
    public class PdfViewActivity : global::Android.Support.V7.App.AppCompatActivity
    {
        private ProgressBar _progressPdf;

        private WebView _webView;

        private WebClient _webClient = new WebClient();
        
        private string _pdfURL;
        
        private const string CONTENTS_FILES_DIR = "files";

        /// <summary>
        /// Computed once per process as the app's folder on external storage; downloads sit below
        /// it under files/contentId/recordId/.
        /// </summary>
        private static string _basePath = Android.OS.Environment.ExternalStorageDirectory + "/Android/data/" + Android.App.Application.Context.PackageName + "/";

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.pdf_viewer);

            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);

            if (toolbar != null)
            {
                // Color.ParseColor accepts forms such as #RRGGBB or #AARRGGBB and throws on
                // strings it cannot parse.
                if (this.Intent.GetStringExtra("toolbarColor") != null)
                {
                    toolbar.SetBackgroundColor(Android.Graphics.Color.ParseColor(this.Intent.GetStringExtra("toolbarColor")));
                }
                if (this.Intent.GetStringExtra("toolbarFontColor") != null)
                {
                    toolbar.SetTitleTextColor((int)Android.Graphics.Color.ParseColor(this.Intent.GetStringExtra("toolbarFontColor")));
                }

                SetSupportActionBar(toolbar);
                if (this.Intent.GetStringExtra("pdfName") != null)
                {
                    SupportActionBar.Title = this.Intent.GetStringExtra("pdfName");
                }
                // The up arrow is handled in OnOptionsItemSelected, which finishes the activity.
                SupportActionBar.SetDisplayHomeAsUpEnabled(true);

                SupportActionBar.Show();
            }

            _progressPdf = (ProgressBar)FindViewById(Resource.Id.progress_circular);
            _webView = (WebView)FindViewById(Resource.Id.webview);
            _webView.Settings.JavaScriptEnabled = true;
            _webView.Settings.AllowFileAccessFromFileURLs = true;
            _webView.Settings.AllowUniversalAccessFromFileURLs = false;
            _webView.Settings.BuiltInZoomControls = true;
            _webView.SetWebChromeClient(new WebChromeClient());

            var fileDir = this.Intent.GetStringExtra("pdfFileDir");
            var fileName = this.Intent.GetStringExtra("pdfFileName");
            var fileUrl = this.Intent.GetStringExtra("pdfUrl");
            // A missing record id reads as 0, which skips the download and only opens the computed
            // path.
            var fileId = this.Intent.GetIntExtra("pdfRecordId", 0);
            // Started without awaiting, so OnCreate returns while the download runs and the viewer
            // is opened once it ends.
            DownloadPDFDocument(fileUrl, fileDir, fileName, fileId);
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Reloads the current viewer page through JavaScript each time the activity resumes.
            _webView.LoadUrl("javascript:window.location.reload( true )");
        }

        protected override void OnPause()
        {
            base.OnPause();
            // Clears the web view's cache, including disk files, and its history whenever the
            // activity leaves the foreground.
            _webView.ClearCache(true);
            _webView.ClearHistory();
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
            _webView.ClearHistory();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            int id = item.ItemId;

            if (id == global::Android.Resource.Id.Home)
            {
                this.Finish();
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        private void OpenWebView(string filePath)
        {
            // Every ".pdf" in the path is removed before it is passed as the viewer's file
            // parameter; for example …/files/123/7/guide.pdf becomes …/files/123/7/guide. The
            // spinner is hidden as soon as the load begins.
            _webView.LoadUrl("file:///android_asset/pdfviewer/index.html?file=" + filePath.Replace(".pdf", ""));
            _progressPdf.Visibility = ViewStates.Gone;
        }

        private async Task DownloadPDFDocument(string fileUrl, string fileDir, string fileName, int fileId)
        {
            var absFileDir = Path.Combine(fileDir, fileName);

            if (!Directory.Exists(fileDir))
                Directory.CreateDirectory(fileDir);
            var url = new System.Uri(fileUrl);
            // The URL path needs at least two segments: for a path /a/123/guide.pdf the last two
            // give contentId "123" and documentName "guide.pdf", and with fileId 7 the local file
            // is _basePath/files/123/7/guide.pdf.
            String[] urlPathSegments = url.AbsolutePath.Split("/".ToCharArray());
            var contentId = urlPathSegments[urlPathSegments.Length - 2];
            var documentName = urlPathSegments[urlPathSegments.Length - 1];
            var filePathInput = Path.Combine(_basePath, CONTENTS_FILES_DIR, contentId, fileId.ToString());

            var fileInput = Path.Combine(filePathInput, documentName);

            // The download is awaited only for a nonzero record id; the viewer then opens the
            // derived local path in either case.
            if (fileId != 0)
            {
                await ContentProvider.GetFileAsync(fileUrl, fileId, true, false);
            }
            OpenWebView(fileInput);
        }
	}
}
