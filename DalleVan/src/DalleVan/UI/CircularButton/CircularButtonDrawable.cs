/*
 * A ShapeDrawable with an oval shape whose Draw paints one filled circle in the paint's colour. It
 * is centred on the canvas, with a radius of half the canvas height. It also holds a transition
 * time, exposed through a getter and a setter.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;


namespace DalleVan.UI.CircularButton
{
    public class CircularButtonDrawable : ShapeDrawable
    {
        private Paint paint;
        private int transitionTime = 0;

        public CircularButtonDrawable(int color)
        {
            
            paint = new Paint();
            paint.Color = new Color(color);
            Shape = new OvalShape();
        }

        public override void Draw(Canvas canvas)
        {
            // Integer halves of the canvas size: on a 200 by 100 canvas the centre is (100, 50)
            // and the radius is 50, so the circle fills the height.
            canvas.DrawCircle(canvas.Width / 2, canvas.Height / 2, canvas.Height / 2, paint);
        }

        public override void SetAlpha(int i)
        {

        }

        public override void SetColorFilter(ColorFilter colorFilter)
        {
          
        }

        public override int Opacity {
            get
            { 
                return 0;
            }
        }

        public Paint GetPaint()
        {
            return paint;
        }

        /// <summary>
        /// The new paint takes effect at the next Draw call.
        /// </summary>
        public void SetPaint(Paint paint)
        {
            this.paint = paint;
        }

        public int GetTransitionTime()
        {
            return transitionTime;
        }

        public void SetTransitionTime(int transitionTime)
        {
            this.transitionTime = transitionTime;
        }
    }
}
