// Stand-in for the AR SDK's com.teltador.ar.geo.camera.GLTextureView (Java side): a TextureView that drives a
// renderer (surface created, changed, frames drawn) through its EGL choosers and factories; no GPU on the device.
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Javax.Microedition.Khronos.Egl;
using Javax.Microedition.Khronos.Opengles;
using Binding = Com.Teltador.AR.Geo.Camera.GLTextureView;

namespace ArSdk.Geo
{
	[JavaClass ("com/teltador/ar/geo/camera/GLTextureView")]
	public class GLTextureView : TextureView, TextureView.ISurfaceTextureListener, View.IOnLayoutChangeListener
	{
		sealed class Egl : Java.Lang.Object, IEGL10 { }
		sealed class Gl : Java.Lang.Object, IGL10 { }

		[JavaClass ("com/teltador/ar/geo/camera/GLTextureView$BaseConfigChooser")]
		public class BaseConfigChooser : Java.Lang.Object
		{
			public int [] mConfigSpec;

			public BaseConfigChooser (GLTextureView view, int [] configSpec) { mConfigSpec = configSpec; }

			/// <summary>The device offers one config for any spec.</summary>
			public EGLConfig chooseConfig (IEGL10 egl, EGLDisplay display) => new EGLConfig ();
		}

		[JavaClass ("com/teltador/ar/geo/camera/GLTextureView$DefaultWindowSurfaceFactory")]
		public class DefaultWindowSurfaceFactory : Java.Lang.Object
		{
			public EGLSurface createWindowSurface (IEGL10 egl, EGLDisplay display, EGLConfig config, Java.Lang.Object nativeWindow) => new EGLSurface ();
			public void destroySurface (IEGL10 egl, EGLDisplay display, EGLSurface surface) { }
		}

		public const int RENDERMODE_CONTINUOUSLY = 1;

		readonly IEGL10 egl = new Egl ();
		readonly EGLDisplay display = new EGLDisplay ();
		int debugFlags, renderMode = RENDERMODE_CONTINUOUSLY, width, height;
		bool preserveEGLContextOnPause, paused;
		Binding.IEGLConfigChooser configChooser;
		Binding.IEGLContextFactory contextFactory;
		Binding.IEGLWindowSurfaceFactory windowSurfaceFactory;
		Binding.IGLWrapper glWrapper;
		Binding.IRenderer renderer;
		IGL10 gl;
		EGLContext eglContext;
		EGLSurface eglSurface;
		DefaultWindowSurfaceFactory defaultSurfaceFactory = new DefaultWindowSurfaceFactory ();

		public GLTextureView (Context context) : this (context, null) { }

		public GLTextureView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			SurfaceTextureListener = this;
			AddOnLayoutChangeListener (this);
		}

		public int getDebugFlags () => debugFlags;
		public void setDebugFlags (int flags) => debugFlags = flags;
		public bool getPreserveEGLContextOnPause () => preserveEGLContextOnPause;
		public void setPreserveEGLContextOnPause (bool preserve) => preserveEGLContextOnPause = preserve;
		public int getRenderMode () => renderMode;
		public void setRenderMode (int mode) => renderMode = mode;
		public void setEGLContextClientVersion (int version) { }
		public void setEGLConfigChooser (bool needDepth) => configChooser = null;
		public void setEGLConfigChooser (Binding.IEGLConfigChooser chooser) => configChooser = chooser;
		public void setEGLConfigChooser (int redSize, int greenSize, int blueSize, int alphaSize, int depthSize, int stencilSize) => configChooser = null;
		public void setEGLContextFactory (Binding.IEGLContextFactory factory) => contextFactory = factory;
		public void setEGLWindowSurfaceFactory (Binding.IEGLWindowSurfaceFactory factory) => windowSurfaceFactory = factory;
		public void setGLWrapper (Binding.IGLWrapper wrapper) => glWrapper = wrapper;
		public void setRenderer (Binding.IRenderer renderer) => this.renderer = renderer;

		/// <summary>Runs the event on the render thread: here, at once.</summary>
		public void queueEvent (Java.Lang.IRunnable r) => r.Run ();

		public void onPause ()
		{
			paused = true;
			if (!preserveEGLContextOnPause)
				ReleaseSurface ();
		}

		public void onResume ()
		{
			paused = false;
			if (SurfaceTexture != null)
				Draw ();
		}

		void Draw ()
		{
			if (renderer == null || paused)
				return;
			if (gl == null) {
				var config = configChooser?.ChooseConfig (egl, display) ?? new EGLConfig ();
				eglContext = contextFactory?.CreateContext (egl, display, config) ?? new EGLContext ();
				eglSurface = windowSurfaceFactory?.CreateWindowSurface (egl, display, config, SurfaceTexture) ?? defaultSurfaceFactory.createWindowSurface (egl, display, config, SurfaceTexture);
				gl = (IGL10) (glWrapper?.Wrap (new Gl ()) ?? new Gl ());
				renderer.OnSurfaceCreated (gl, config);
				renderer.OnSurfaceChanged (gl, width, height);
			}
			renderer.OnDrawFrame (gl);
		}

		void ReleaseSurface ()
		{
			if (gl == null)
				return;
			if (windowSurfaceFactory != null)
				windowSurfaceFactory.DestroySurface (egl, display, eglSurface);
			else
				defaultSurfaceFactory.destroySurface (egl, display, eglSurface);
			contextFactory?.DestroyContext (egl, display, eglContext);
			gl = null;
		}

		public void OnSurfaceTextureAvailable (SurfaceTexture surface, int width, int height)
		{
			SurfaceTexture = surface;
			this.width = width;
			this.height = height;
			Draw ();
		}

		public bool OnSurfaceTextureDestroyed (SurfaceTexture surface)
		{
			ReleaseSurface ();
			SurfaceTexture = null;
			return true;
		}

		public void OnSurfaceTextureSizeChanged (SurfaceTexture surface, int width, int height)
		{
			this.width = width;
			this.height = height;
			if (gl != null && renderer != null)
				renderer.OnSurfaceChanged (gl, width, height);
			Draw ();
		}

		public void OnSurfaceTextureUpdated (SurfaceTexture surface)
		{
			if (renderMode == RENDERMODE_CONTINUOUSLY)
				Draw ();
		}

		public void OnLayoutChange (View v, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom)
		{
			if (SurfaceTexture != null && (right - left != width || bottom - top != height))
				OnSurfaceTextureSizeChanged (SurfaceTexture, right - left, bottom - top);
		}
	}
}
