using System;

namespace DalleVan
{
	/// <summary>
	/// Wraps a C# object in java.lang.Object to make it allowed in Bundles and Messages
	/// </summary>
	/// <typeparam name="T"></typeparam>
	public class JavaObjectGetHelper<T> : Java.Lang.Object
	{
		/// <summary>
		/// Lets a managed object be passed where a Java.Lang.Object is required; the value is kept
		/// as a reference, not serialized.
		/// </summary>
		public JavaObjectGetHelper(T obj)
		{
			Value = obj;
		}

		public T Value { get; private set; }
	}
}
