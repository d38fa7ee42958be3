// Stand-in for java.net.URL and java.net.URI.
using System;

namespace Java.Net
{
	public class URISyntaxException : Java.Lang.Exception
	{
		public URISyntaxException (string input, string reason) : base (reason + ": " + input) { }
	}

	public class URI : Java.Lang.Object
	{
		readonly Uri uri;

		public URI (string str)
		{
			if (!Uri.TryCreate (str, UriKind.RelativeOrAbsolute, out uri))
				throw new URISyntaxException (str, "Malformed URI");
		}

		/// <summary>The host, or null when the address has no scheme.</summary>
		public string Host => uri.IsAbsoluteUri && uri.Host != "" ? uri.Host : null;
		public override string ToString () => uri.OriginalString;
	}

	public class URL : Java.Lang.Object
	{
	}
}
