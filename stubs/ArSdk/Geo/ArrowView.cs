// Stand-in for the AR SDK's com.teltador.ar.geo.ArrowView (Java side): a layout with two arrows on each side,
// pointing at elements out of the screen.
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace ArSdk.Geo
{
	[JavaClass ("com/teltador/ar/geo/ArrowView")]
	public class ArrowView : RelativeLayout
	{
		public ImageView _arrowLeft, _arrowRight, _secondArrowLeft, _secondArrowRight;

		public ArrowView (Context context) : base (context)
		{
			foreach (var rule in new [] { LayoutRules.AlignParentLeft, LayoutRules.AlignParentRight, LayoutRules.AlignParentLeft, LayoutRules.AlignParentRight }) {
				var lp = new LayoutParams (LayoutParams.WrapContent, LayoutParams.WrapContent);
				lp.AddRule (rule);
				lp.AddRule (LayoutRules.CenterVertical);
				AddView (new ImageView (context), lp);
			}
			_arrowLeft = (ImageView) GetChildAt (0);
			_arrowRight = (ImageView) GetChildAt (1);
			_secondArrowLeft = (ImageView) GetChildAt (2);
			_secondArrowRight = (ImageView) GetChildAt (3);
		}
	}
}
