// Stand-in for javax.microedition.khronos.egl: EGL handles are plain Java objects (no GPU on the stand-in device).
using Android.Runtime;

namespace Javax.Microedition.Khronos.Egl
{
	public interface IEGL : IJavaObject { }

	public interface IEGL10 : IEGL { }

	public class EGLDisplay : Java.Lang.Object { }

	public class EGLConfig : Java.Lang.Object { }

	public class EGLSurface : Java.Lang.Object { }

	public class EGLContext : Java.Lang.Object { }
}

namespace Javax.Microedition.Khronos.Opengles
{
	public interface IGL : IJavaObject { }

	public interface IGL10 : IGL { }
}
