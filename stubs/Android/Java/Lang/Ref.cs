// Stand-in for java.lang.ref (a namespace the bindings import).
namespace Java.Lang.Ref
{
	public class WeakReference : Java.Lang.Object { }
}
