// Stand-in for java.text.NumberFormat.
using Java.Util;

namespace Java.Text
{
	public class NumberFormat : Java.Lang.Object
	{
		readonly Locale locale;

		NumberFormat (Locale locale) { this.locale = locale; }

		public static NumberFormat GetNumberInstance (Locale inLocale) => new NumberFormat (inLocale);

		/// <summary>Grouped digits, at most three decimals, in the locale's separators.</summary>
		public string Format (double number) => number.ToString ("#,##0.###", locale.Culture);
	}
}
