/*
 * An ImageButton whose background is a CircularButtonDrawable. Its colour and transition time come
 * from the CircleButton styleable attributes in XML. The context-only constructor does not call
 * Init, so a button created that way keeps ImageButton's default background.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables.Shapes;
using Android.Content.Res;
using Android.Runtime;

namespace DalleVan.UI.CircularButton
{
    public class CircleButton : ImageButton
    {
        private CircularButtonDrawable circularButtonDrawable;

        public CircleButton(Context context) : base(context)
        {

        }

        public CircleButton(Context context, IAttributeSet attrs):base(context,attrs)
        {
            Init(context, attrs);
        }

        public CircleButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Init(context, attrs);
        }

        public void Init(Context context, IAttributeSet attributeSet)
        {
            int transitionTime = 0;
            int color = (int)Color.Black;
            // The colour is read as a string and parsed. Without the attribute it stays black, and
            // a string that Color.ParseColor cannot parse throws here.
            TypedArray typedArray = context.ObtainStyledAttributes(attributeSet, Resource.Styleable.CircleButton);
            string colorString = typedArray.GetString(Resource.Styleable.CircleButton_circleButtonColor);
            if (colorString != null)
            {
                color = (int)Color.ParseColor(colorString);
            }
            transitionTime = typedArray.GetInteger(Resource.Styleable.CircleButton_circleButtonTransitionTime, 0);
            // The TypedArray must not be used after Recycle, which is why both values are read
            // first.
            typedArray.Recycle();

            circularButtonDrawable = new CircularButtonDrawable(color);
            circularButtonDrawable.SetTransitionTime(transitionTime);
            SetBackgroundDrawable(circularButtonDrawable);

        }

        public void ChangeColorAnimate(int color)
        {
            
        }
    }
}
