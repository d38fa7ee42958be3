// Stand-in for java.util.Date and java.util.Locale.
using System;

namespace Java.Util
{
	public class Date : Java.Lang.Object
	{
	}

	public class Locale : Java.Lang.Object
	{
		public static readonly Locale Italian = new Locale ("it");

		public Locale (string language) { Language = language; }

		public string Language { get; }
		/// <summary>
		/// Unknown language codes throw here; Java's Locale accepts any.
		/// </summary>
		internal System.Globalization.CultureInfo Culture => System.Globalization.CultureInfo.GetCultureInfo (Language);
		public override string ToString () => Language;
	}
}
