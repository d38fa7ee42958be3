/*
 * Declares the managed contracts for the Java callbacks that a texture-backed GL view relies on:
 * choosing an EGL config, creating and destroying an EGL context, creating and destroying a window
 * surface, wrapping the GL object, and receiving render callbacks. Every member carries a Register
 * attribute whose JNI signature ties it to the Java method of the same lowercase name. The
 * signatures share types: the EGLConfig that ChooseConfig returns is the same type that
 * CreateContext, CreateWindowSurface and OnSurfaceCreated take. Nesting the types in the partial
 * GLTextureView makes them reachable as GLTextureView members.
 */
using System;
using Android.Runtime;
using Javax.Microedition.Khronos.Egl;
using Javax.Microedition.Khronos.Opengles;

namespace Com.Teltador.AR.Geo.Camera
{
	public partial class GLTextureView {

		public abstract partial class BaseConfigChooser {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.camera']/class[@name='GLTextureView.BaseConfigChooser']/method[@name='chooseConfig' and count(parameter)=2 and parameter[1][@type='javax.microedition.khronos.egl.EGL10'] and parameter[2][@type='javax.microedition.khronos.egl.EGLDisplay']]"
			[Register ("chooseConfig", "(Ljavax/microedition/khronos/egl/EGL10;Ljavax/microedition/khronos/egl/EGLDisplay;)Ljavax/microedition/khronos/egl/EGLConfig;", "GetChooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Handler")]
			public abstract EGLConfig ChooseConfig (IEGL10 p0, EGLDisplay p1);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.geo.camera']/interface[@name='GLTextureView.EGLConfigChooser']"
		[Register ("com/teltador/ar/geo/camera/GLTextureView$EGLConfigChooser", "", "Com.Teltador.AR.Geo.Camera.GLTextureView/IEGLConfigChooserInvoker")]
		public partial interface IEGLConfigChooser : IJavaObject {

			/// <summary>
			/// The third Register argument names a handler together with the invoker type and
			/// assembly that holds it, so a Java call can reach a managed implementation of
			/// ChooseConfig. The abstract BaseConfigChooser above uses the same handler name
			/// without the type suffix.
			/// </summary>
			[Register ("chooseConfig", "(Ljavax/microedition/khronos/egl/EGL10;Ljavax/microedition/khronos/egl/EGLDisplay;)Ljavax/microedition/khronos/egl/EGLConfig;", "GetChooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Handler:Com.Teltador.AR.Geo.Camera.GLTextureView/IEGLConfigChooserInvoker, Com.Teltador.AR.Geo")]
			EGLConfig ChooseConfig (IEGL10 p0, EGLDisplay p1);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.geo.camera']/interface[@name='GLTextureView.EGLContextFactory']"
		[Register ("com/teltador/ar/geo/camera/GLTextureView$EGLContextFactory", "", "Com.Teltador.AR.Geo.Camera.GLTextureView/IEGLContextFactoryInvoker")]
		public partial interface IEGLContextFactory : IJavaObject {

			/// <summary>
			/// The EGLConfig passed in is the same type that ChooseConfig returns. The returned
			/// EGLContext is what DestroyContext later receives, together with the same IEGL10 and
			/// EGLDisplay types.
			/// </summary>
			[Register ("createContext", "(Ljavax/microedition/khronos/egl/EGL10;Ljavax/microedition/khronos/egl/EGLDisplay;Ljavax/microedition/khronos/egl/EGLConfig;)Ljavax/microedition/khronos/egl/EGLContext;", "GetCreateContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_Handler:Com.Teltador.AR.Geo.Camera.GLTextureView/IEGLContextFactoryInvoker, Com.Teltador.AR.Geo")]
			EGLContext CreateContext (IEGL10 p0, EGLDisplay p1, EGLConfig p2);

			/// <summary>
			/// The trailing "V" in the signature marks a Java void return, so no result crosses
			/// back to the caller.
			/// </summary>
			[Register ("destroyContext", "(Ljavax/microedition/khronos/egl/EGL10;Ljavax/microedition/khronos/egl/EGLDisplay;Ljavax/microedition/khronos/egl/EGLContext;)V", "GetDestroyContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLContext_Handler:Com.Teltador.AR.Geo.Camera.GLTextureView/IEGLContextFactoryInvoker, Com.Teltador.AR.Geo")]
			void DestroyContext (IEGL10 p0, EGLDisplay p1, EGLContext p2);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.geo.camera']/interface[@name='GLTextureView.EGLWindowSurfaceFactory']"
		[Register ("com/teltador/ar/geo/camera/GLTextureView$EGLWindowSurfaceFactory", "", "")]
		public partial interface IEGLWindowSurfaceFactory : IJavaObject {

			/// <summary>
			/// The last parameter is typed only as java.lang.Object, so any Java object can be
			/// passed as the window. Both methods of this interface leave the connector empty,
			/// unlike the chooser and context factory methods.
			/// </summary>
			[Register ("createWindowSurface", "(Ljavax/microedition/khronos/egl/EGL10;Ljavax/microedition/khronos/egl/EGLDisplay;Ljavax/microedition/khronos/egl/EGLConfig;Ljava/lang/Object;)Ljavax/microedition/khronos/egl/EGLSurface;", "")]
			EGLSurface CreateWindowSurface (IEGL10 p0, EGLDisplay p1, EGLConfig p2, global::Java.Lang.Object p3);

			/// <summary>
			/// Takes the same IEGL10 and EGLDisplay types as CreateWindowSurface, plus an
			/// EGLSurface of the type that CreateWindowSurface returns.
			/// </summary>
			[Register ("destroySurface", "(Ljavax/microedition/khronos/egl/EGL10;Ljavax/microedition/khronos/egl/EGLDisplay;Ljavax/microedition/khronos/egl/EGLSurface;)V", "")]
			void DestroySurface (IEGL10 p0, EGLDisplay p1, EGLSurface p2);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.geo.camera']/interface[@name='GLTextureView.GLWrapper']"
		[Register ("com/teltador/ar/geo/camera/GLTextureView$GLWrapper", "", "")]
		public partial interface IGLWrapper : IJavaObject {

			/// <summary>
			/// The signature both takes and returns javax.microedition.khronos.opengles.GL, so an
			/// implementation hands back a GL object in place of the one it was given.
			/// </summary>
			[Register ("wrap", "(Ljavax/microedition/khronos/opengles/GL;)Ljavax/microedition/khronos/opengles/GL;", "")]
			IGL Wrap (IGL p0);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.geo.camera']/interface[@name='GLTextureView.Renderer']"
		[Register ("com/teltador/ar/geo/camera/GLTextureView$Renderer", "", "")]
		public partial interface IRenderer : IJavaObject {

			/// <summary>
			/// Receives the GL10 interface, while Wrap above works with the wider GL type.
			/// </summary>
			[Register ("onDrawFrame", "(Ljavax/microedition/khronos/opengles/GL10;)V", "")]
			void OnDrawFrame (IGL10 p0);

			/// <summary>
			/// "II" in the signature is two Java ints, passed in the order p1 then p2 after the
			/// GL10 argument.
			/// </summary>
			[Register ("onSurfaceChanged", "(Ljavax/microedition/khronos/opengles/GL10;II)V", "")]
			void OnSurfaceChanged (IGL10 p0, int p1, int p2);

			/// <summary>
			/// Gets the EGLConfig alongside GL10, the same config type that is chosen by
			/// IEGLConfigChooser.
			/// </summary>
			[Register ("onSurfaceCreated", "(Ljavax/microedition/khronos/opengles/GL10;Ljavax/microedition/khronos/egl/EGLConfig;)V", "")]
			void OnSurfaceCreated (IGL10 p0, EGLConfig p1);
		}
	}
}
