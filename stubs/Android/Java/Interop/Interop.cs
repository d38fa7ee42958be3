// Stand-in for Mono.Android's Java.Interop.TypeManager and EventHelper.
using System;
using Android.Runtime;

namespace Java.Interop
{
	public static class TypeManager
	{
		/// <summary>JNIEnv finds types by their [JavaClass] and [Register] attributes, so the generated registrations are not needed.</summary>
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups) { }

		/// <summary>Mappings are "javaName:ManagedName" pairs; returns the managed name of a Java type.</summary>
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			foreach (var m in mappings) {
				var i = m.IndexOf (':');
				if (i > 0 && m.Substring (0, i) == javaType)
					return m.Substring (i + 1);
			}
			return null;
		}
	}

	public static class EventHelper
	{
		/// <summary>Creates the shared listener implementor on first use and installs it, then adds the handler to it.</summary>
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		/// <summary>Removes the handler; when the implementor has none left, clears the listener.</summary>
		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
				impl.Dispose ();
			}
		}
	}
}
