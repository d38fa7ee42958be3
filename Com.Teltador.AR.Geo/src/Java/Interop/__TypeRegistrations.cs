/*
 * Registers empty package mappings with TypeManager. Lookup maps a Java type name to a managed
 * Type, or returns null when no mapping exists.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[] {  }, new Converter<string, Type>[] {  });
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null)
				return null;
			return Type.GetType (t);
		}
	}
}
