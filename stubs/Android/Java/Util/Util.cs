// Stand-in for java.util.Date and java.util.Locale.
using System;

namespace Java.Util
{
	public class Date : Java.Lang.Object
	{
		readonly long time;

		public Date () : this (DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ()) { }
		public Date (long milliseconds) { time = milliseconds; }

		/// <summary>Milliseconds since 1970-01-01 UTC.</summary>
		public long Time => time;
		public override string ToString () => DateTimeOffset.FromUnixTimeMilliseconds (time).ToString ("R");
	}

	public class Locale : Java.Lang.Object
	{
		public static readonly Locale Italian = new Locale ("it");

		public Locale (string language) { Language = language; }

		public string Language { get; }
		internal System.Globalization.CultureInfo Culture => System.Globalization.CultureInfo.GetCultureInfo (Language);
		public override string ToString () => Language;
	}
}
