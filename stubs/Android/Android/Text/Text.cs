// Stand-in for Android.Text and its sub-namespaces the code imports: Html.FromHtml gives the text without its tags.
using System.Net;
using System.Text.RegularExpressions;
using Android.Runtime;

namespace Android.Text
{
	/// <summary>
	/// FromHtml returns plain text without Android's style and link spans; DateUtils, Linkify,
	/// Settings and TextToSpeech lack Android's members, and ForegroundColorSpan ignores its color.
	/// </summary>
	public interface ISpanned : Java.Lang.ICharSequence { }

	class Spanned : Java.Lang.Object, ISpanned
	{
		readonly string text;
		public Spanned (string text) { this.text = text; }
		public override string ToString () => text;
	}

	public static class Html
	{
		public static ISpanned FromHtml (string source) =>
			new Spanned (WebUtility.HtmlDecode (Regex.Replace (Regex.Replace (source ?? "", "<br\\s*/?>", "\n", RegexOptions.IgnoreCase), "<[^>]+>", "")));
	}
}

namespace Android.Text.Style
{
	public class ForegroundColorSpan : Java.Lang.Object
	{
		public ForegroundColorSpan (Graphics.Color color) { }
	}
}

namespace Android.Text.Method
{
	public class LinkMovementMethod : Java.Lang.Object { }
}

namespace Android.Text.Format
{
	public static class DateUtils { }
}

namespace Android.Text.Util
{
	public static class Linkify { }
}

namespace Android.Provider
{
	public static class Settings { }
}

namespace Android.Database
{
	public interface ICursor : IJavaObject { }
}

namespace Android.Speech.Tts
{
	public class TextToSpeech : Java.Lang.Object { }
}

namespace Android.Support.V7.View
{
	public abstract class ActionMode : Java.Lang.Object { }
}

namespace Android
{
	/// <summary>The platform's own resource ids.</summary>
	public static class Resource
	{
		public static class Id
		{
			public const int Home = 16908332;
			public const int Content = 16908290;
		}
	}
}
