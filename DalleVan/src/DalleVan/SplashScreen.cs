/*
 * Launcher activity that plays a loader clip while a worker copies bundled asset folders, requests
 * two pages, runs native setup and the provider's cloud marker sync, and then opens the help pager
 * or the main screen. The clip is prepared and held at its start. The permission step then starts
 * both the clip and the worker, or waits for the user's answer and closes on any denial. The
 * worker's progress appears as a chain of bar animations on the UI thread. Moving on needs two
 * flags, one set when the clip ends or fails and one when the bar reaches 100, and each of those
 * events re-checks both.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Provider;
using DraneTix.WebService;
using System.Net.Http;
using Android.Net;
using Android.Content;
using System.IO;
using Com.Teltador.AR.Recognition.Data;
using Com.Teltador.AR.Recognition.Data.Models;
using Android.Widget;
using System.Threading.Tasks;
using Android.Content.PM;
using Com.Teltador.AR.Recognition;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views.Animations;
using DalleVan.UI;
using Android.Media;
using Android.Support.V4.Content;
using Android;
using Android.Support.V4.App;
using Android.Content.Res;
using Android.Support.V4.Content.Res;
using GartaTo.Data;
using GartaTo.Commons.Logic;
using Com.Teltador.AR.Rendering;
using Android.Util;
using Com.Teltador.AR.Rendering.Data;
using Com.Teltador.AR.Rendering.Data.Models;
using Org.Json;

namespace DalleVan
{
    [Activity (Label = "@string/app_name", MainLauncher = true, Theme="@android:style/Theme.Black.NoTitleBar.Fullscreen", ScreenOrientation = ScreenOrientation.Nosensor)]
	public class SplashScreen : Activity, IRenderingDataProviderListener, IRecognitionDataProviderListener, INetworkInfoProvider, IEmbeddedContentListener
    {
        ImageView _splashLogo;
        ImageView _splashEgg;
        ProgressBar _syncMarkerProgress;
        Android.Graphics.Drawables.AnimationDrawable _anim;
        bool _isFirstTime = true;


        bool _animationFinished = false;
        bool _copyFinished = false;

        private VideoView _videoView;

        /// <summary>
        /// Set when the loader clip completes, fails or cannot be set up; it is half of the
        /// condition for leaving the splash.
        /// </summary>
        private bool _videoFinished = false;
        /// <summary>
        /// Set only when a sync progress animation ends with the bar at exactly 100; it is the
        /// other half of the condition for leaving.
        /// </summary>
        private bool _syncMarkerFinished = false;
        /// <summary>
        /// Set by the first StartPermissionsRequest. The Prepared handler also reads it to tell a
        /// first preparation from a later one.
        /// </summary>
        private bool _permissionsRequested = false;

        private Animation _fadeIn;

        /// <summary>
        /// Created unstarted in OnCreate, and started only by the permission step once the
        /// permissions are granted or not needed.
        /// </summary>
        Task _thread;

        private bool _twoPane = true;


        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.SplashScreen);



            //check device type:
            var metrics = Resources.DisplayMetrics;

            // The width in density-independent pixels picks the clip. 1200 px at density 2.0 is
            // 600 dp and plays Loader2160, while 1080 px at density 3.0 is 360 dp and plays
            // Loader1080.
            if ((metrics.WidthPixels/metrics.Density) >= 600)
            {
                _twoPane = true;
            }
            else
            {
                _twoPane = false;
            }

            _fadeIn = new AlphaAnimation(0, 1);
            _fadeIn.Interpolator = new AccelerateInterpolator();
            _fadeIn.Duration = 250;

            _syncMarkerProgress = FindViewById<ProgressBar>(Resource.Id.syncMarkerProgress);
            // The bar stays invisible until the clip completes. Max 100 is the value the sync step
            // must reach to count as finished.
            _syncMarkerProgress.Alpha = (float)0.0;
            _syncMarkerProgress.Max = 100;

            _videoView = FindViewById<VideoView>(Resource.Id.loaderAnimView);
            Log.Error("BeforePlayVideo", DateTime.Now.ToString());
            if (_twoPane) {
                PlayVideo (string.Format ("android.resource://{0}/{1}", PackageName, Resource.Raw.Loader2160));
            } else {
                PlayVideo (string.Format ("android.resource://{0}/{1}", PackageName, Resource.Raw.Loader1080));
            }
            // The body runs on a pool thread once started, and touches views only through
            // RunOnUiThread after the copy.
            _thread = new Task(() =>
            {
                _syncMarkerProgress.Progress = 0;
                // CopyFoldersFromAssets contains no await, so it runs to the end synchronously,
                // and Wait holds the worker until all three folders are copied.
                CopyFoldersFromAssets().Wait();
                this.RunOnUiThread(delegate
                {
                    ProgressBarAnimation anim;
                    try
                    {
						// Each stage animates the bar for 200 ms and starts the next stage from
						// its AnimationEnd, so the stages run strictly in order: 0 to 10, 10 to
						// 20, 20 to 30, then the sync range.
						anim = new ProgressBarAnimation(_syncMarkerProgress, 0, 10);
                        anim.Duration = 200;
                        _syncMarkerProgress.StartAnimation(anim);
						anim.AnimationEnd += (object c, Animation.AnimationEndEventArgs e) =>
						{
						    // The system property dallevan.content.uri, if set, replaces the
						    // default base URI. The request is not awaited, so the chain moves on
						    // while it runs.
						    ContentProvider.GetFileAsync (Java.Lang.JavaSystem.GetProperty ("dallevan.content.uri", "https://content.example") + "/viewer-app/credits.aspx", "credits_webview", "index.html", false, false);
						    ProgressBarAnimation anim1 = new ProgressBarAnimation (_syncMarkerProgress, _syncMarkerProgress.Progress, 20);
						    anim1.Duration = 200;
						    _syncMarkerProgress.StartAnimation (anim1);
						    anim1.AnimationEnd += (object v, Animation.AnimationEndEventArgs x) => {
						    ContentProvider.GetFileAsync (Java.Lang.JavaSystem.GetProperty ("dallevan.content.uri", "https://content.example") + "/viewer-app/info-trial-4-business.aspx", "info_webview", "index.html", false, false);
						    ProgressBarAnimation anim2 = new ProgressBarAnimation (_syncMarkerProgress, _syncMarkerProgress.Progress, 30);
						    anim2.Duration = 200;
						    _syncMarkerProgress.StartAnimation (anim2);
						    anim2.AnimationEnd += (object s, Animation.AnimationEndEventArgs t) => {
                                // Native setup runs on the UI thread only after the bar has
                                // reached 30, and before the marker sync starts.
                                ARNativeWrapper.CheckLicense(this.Assets);
                                RenderingNativeWrapper.EnableFloatingVideo(true);
						        GartaTo.Data.Provider.GetDataProvider(this).SyncCloudMarkers(new MarkerSyncManager(this),
							    new Progress<double>((progress) => {
							        this.RunOnUiThread(delegate
							            {
                                            // Sync progress maps onto the remaining 30 to 100: a
                                            // report of 0.5 gives 65, and a report of 1.0 gives
                                            // 100. Each report animates from wherever the bar
                                            // currently is.
                                            ProgressBarAnimation anim3 = new ProgressBarAnimation(_syncMarkerProgress, _syncMarkerProgress.Progress , (int)(progress * 70) + 30);
							                anim3.Duration = 200;
							                _syncMarkerProgress.StartAnimation(anim3);
							                anim3.AnimationEnd += (object o, Animation.AnimationEndEventArgs p) =>
                                            {
							                    // Only an animation that leaves the bar at 100 marks
							                    // the sync finished; intermediate reports just move
							                    // the bar.
							                    if(_syncMarkerProgress.Progress == 100)
							                    {
    							                    _syncMarkerFinished = true;
    							                    CheckTasksFinishedToChangePage();
    							                }
                                            };
                                        });
							    }));
							};
						    };
						};
                    }
                    catch (Java.Lang.Exception e)
                    {

                    }
                    catch (Exception e)
                    {

                    }
                });
            });

            // The body returns as soon as it has posted the UI chain, so this check normally runs
            // before the sync can finish. The page change then comes from the clip's or the sync's
            // own check.
            _thread.GetAwaiter().OnCompleted(() =>
            {
                CheckTasksFinishedToChangePage();
            });

        }

        public void PlayVideo(string videoUrl)
        {
            try
            {
                Android.Net.Uri video = Android.Net.Uri.Parse(videoUrl);
                _videoView.SetVideoURI(video);
                // The clip is still preparing at this point, so all startup work waits for
                // Prepared, Error or the catch below.
                _videoView.Prepared += (object c, EventArgs e) =>
                {
                    // Prepared comes again when the clip is opened anew (e.g. back from the
                    // background): the permissions are asked once, and a clip they let play goes on.
                    if (_permissionsRequested)
                    {
                        if (_thread.Status != TaskStatus.Created && !_videoFinished)
                            _videoView.Start();
                        return;
                    }
                    // Start, Pause and SeekTo(0) leave the clip paused at its beginning until the
                    // permission step calls Start again.
                    _videoView.Start();
                    _videoView.Pause();
                    _videoView.SeekTo(0);
                    StartPermissionsRequest();
                    // This is attached on the first preparation only, because later Prepared
                    // events return early, so it is registered just once.
                    _videoView.Completion += (object p, EventArgs s) =>
                    {
                        RunOnUiThread(delegate { 
                        // The bar is revealed when the clip ends, whatever value the worker chain
                        // has already animated it to.
                        _syncMarkerProgress.Alpha = (float)1.0; });

                        _fadeIn.AnimationEnd += (object i, Animation.AnimationEndEventArgs o) =>
                        {
                            CheckTasksFinishedToChangePage();
                        };
                        _videoFinished = true;
                        CheckTasksFinishedToChangePage();
                    };
                    _videoView.ViewDetachedFromWindow += (object t, Android.Views.View.ViewDetachedFromWindowEventArgs v) =>
                    {

                    };
                };
                // A playback error counts as a finished clip, and the permissions are still asked,
                // so the splash can still move on once the sync ends.
                _videoView.Error += (object c, MediaPlayer.ErrorEventArgs e) =>
                {
                    _videoFinished = true;
                    StartPermissionsRequest();
                    CheckTasksFinishedToChangePage();
                };
            }
            catch (Java.Lang.Exception e)
            {
                // A parse or setup failure likewise counts as a finished clip; the permissions are
                // asked once OnCreate has made the worker they start.
                _videoFinished = true;
                new Handler().Post(StartPermissionsRequest);
                CheckTasksFinishedToChangePage();
            }
        }

        protected virtual void StartMainActivity() {
            // ClearTask together with NewTask empties the task before starting, so Back from the
            // new activity does not return to the splash.
            Intent intent = new Intent (this, typeof (MainTransacterActivity));
            intent.SetFlags (ActivityFlags.ClearTop | ActivityFlags.ClearTask | ActivityFlags.NewTask);
            StartActivity (intent);

        }

		/// <summary>
		/// The three folders are copied one after another, in this order, on whichever thread calls
		/// it.
		/// </summary>
		private async Task CopyFoldersFromAssets()
		{
            Commons.CopyFolderRecursivelyFromAssets("media", this);
            Commons.CopyFolderRecursivelyFromAssets("info_webview", this);
            Commons.CopyFolderRecursivelyFromAssets("credits_webview", this);
		}

		/// <summary>
		/// The data-provider callbacks in this class do nothing, apart from IsConnectionAvailable.
		/// </summary>
		public void DownloadMediaElementFileError(MediaElement p0, string p1)
		{
			
		}

		public void FindMarkerCallback(Marker p0)
		{
			
		}

		public void FindSimilarMarkerCallback(string[] p0)
		{
			
		}

		public void GetMarkerCallback(Marker p0)
		{
			
		}

		public void GetMediaElementCallback(MediaElement p0)
		{
			
		}

		public void GetSceneInfoCallback(Org.Json.JSONObject p0)
		{
			
		}

		public void MediaElementFileReady(MediaElement p0, string p1)
		{
			
		}

		/// <summary>
		/// Reports no connection for any context.
		/// </summary>
		public bool IsConnectionAvailable(Context p0)
		{
			
			
			return false;
		}

		private void CheckTasksFinishedToChangePage()
		{
			// Both flags must be set, in either order. The clip's end and the sync's end each call
			// this, so whichever comes second triggers the change.
			if(_videoFinished && _syncMarkerFinished)
			{
				ChangePage(10001, null);
			}
		}

		public void ChangePage(int pageCode, object parameters)
		{
			// Only page code 10001 is handled; any other code does nothing.
			if (pageCode == 10001) {
				Intent intent;
				// skipHelp defaults to false, so the help pager opens unless this activity's
				// private preferences hold true.
				if(!GetPreferences(FileCreationMode.Private).GetBoolean("skipHelp", false))
					intent = new Intent (this, typeof(SwipeActivity));
				else
					intent = new Intent (this, typeof(MainTransacterActivity));
				intent.SetFlags (ActivityFlags.ClearTop | ActivityFlags.ClearTask | ActivityFlags.NewTask);
				StartActivity (intent);
			}
		}

		public void GetSceneInfoCallback(Com.Teltador.AR.Rendering.Data.Models.MarkerScene p0, JSONObject p1)
		{
			
		}

		void StartPermissionsRequest()
		{
			// Asked once: a clip error after the clip was prepared finds them asked already.
			if (_permissionsRequested)
				return;
			// The flag is set before any branch runs, so a second call from Error or the catch
			// path returns straight away.
			_permissionsRequested = true;
			//check and request camera permission
			List<string> permissions = new List<string>();
			// The list of missing permissions is built only when explicit permissions are
			// required, and it is used only by the request branch below.
			if (PermissionsHelper.AreExplicitPermissionsRequired())
			{
            	if (!PermissionsHelper.IsPermissionGranted(this, Manifest.Permission.Camera))
	                permissions.Add(Manifest.Permission.Camera);
	            if (!PermissionsHelper.IsPermissionGranted(this, Manifest.Permission.ReadExternalStorage))
	                permissions.Add(Manifest.Permission.ReadExternalStorage);
	            if (!PermissionsHelper.IsPermissionGranted(this, Manifest.Permission.WriteExternalStorage))
	                permissions.Add(Manifest.Permission.WriteExternalStorage);
	        }
	        if(PermissionsHelper.AreExplicitPermissionsRequired())
	        {
	            // When all three are already granted, no dialog appears and startup goes ahead at
	            // once.
	            if (PermissionsHelper.IsPermissionGranted(this, Manifest.Permission.Camera) &&
	                    PermissionsHelper.IsPermissionGranted(this, Manifest.Permission.ReadExternalStorage) &&
	                    PermissionsHelper.IsPermissionGranted(this, Manifest.Permission.WriteExternalStorage))
	            {
					// Task.Start throws if the task was already started. The flag guard above
					// keeps this path to a single run, and OnRequestPermissionsResult starts the
					// worker only when this branch did not.
					_thread.Start ();
	            	_videoView.Start();
	                    //initialize AR stuff
	            }
	            else
	            {
	                    //request permissions
	                PermissionsHelper.RequestPermissions(this, permissions, REQUEST_PERMISSION_ID);

	            }
			}
			else
			{
	                //initialize AR stuff
				_thread.Start ();
            	_videoView.Start();
			}
		}

		const int REQUEST_PERMISSION_ID = 0;

		/// <summary>
		/// It runs after the permission dialog raised by StartPermissionsRequest; only request code
		/// 0 is handled.
		/// </summary>
		public override async void OnRequestPermissionsResult(int requestCode, string [] permissions, Permission[] grantResults)
		{
            switch (requestCode)
            {
                case REQUEST_PERMISSION_ID:
                    {
                        bool denied = false;
                        foreach (var permissionResult in grantResults)
                        {
                            if (permissionResult == Permission.Denied)
                            {
                                denied = true;
                            }
                        }
                        // A single denial closes the splash. An empty grantResults array has no
                        // denial in it, so startup proceeds.
                        if (denied)
                        {
                            Finish();
                        }
                        else
                        {
                            _thread.Start();
                            _videoView.Start();
                            //initialize AR stuff
                        }
                    }
                    break;
            }
		}

		public void GetCameraParamCallback(double[] p0)
		{

        }
    }
}
