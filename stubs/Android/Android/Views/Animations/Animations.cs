// Stand-in for Android.Views.Animations: an animation started on a view runs on the UI loop and ends after its
// Duration (ApplyTransformation at 0 and at 1, then AnimationEnd).
using System;
using Android.App;

namespace Android.Views.Animations
{
	/// <summary>
	/// AlphaAnimation ignores both alphas, whereas Android's fades the view between them.
	/// Transformation carries no alpha or matrix, so only a subclass overriding ApplyTransformation
	/// sees the two steps.
	/// </summary>
	public interface IInterpolator : Android.Runtime.IJavaObject
	{
		float GetInterpolation (float input);
	}

	public class LinearInterpolator : Java.Lang.Object, IInterpolator
	{
		public float GetInterpolation (float input) => input;
	}

	public class AccelerateInterpolator : Java.Lang.Object, IInterpolator
	{
		readonly float factor;
		public AccelerateInterpolator () : this (1f) { }
		public AccelerateInterpolator (float factor) { this.factor = factor; }
		public float GetInterpolation (float input) => (float) Math.Pow (input, 2 * factor);
	}

	public class DecelerateInterpolator : Java.Lang.Object, IInterpolator
	{
		readonly float factor;
		public DecelerateInterpolator (float factor) { this.factor = factor; }
		public float GetInterpolation (float input) => (float) (1 - Math.Pow (1 - input, 2 * factor));
	}

	public class Transformation : Java.Lang.Object
	{
	}

	public abstract class Animation : Java.Lang.Object
	{
		public long Duration { get; set; }
		public IInterpolator Interpolator { get; set; } = new LinearInterpolator ();

		public event EventHandler<AnimationEndEventArgs> AnimationEnd;

		protected virtual void ApplyTransformation (float interpolatedTime, Transformation t) { }

		internal void Run (View view)
		{
			Device.Post (() => {
				Step (view, 0f);
				Device.PostDelayed (() => {
					Step (view, 1f);
					AnimationEnd?.Invoke (this, new AnimationEndEventArgs (this));
				}, Duration);
			});
		}

		void Step (View view, float time)
		{
			var t = new Transformation ();
			ApplyTransformation (Interpolator.GetInterpolation (time), t);
		}

		public class AnimationEndEventArgs : EventArgs
		{
			public AnimationEndEventArgs (Animation animation) { }
		}
	}

	public class AlphaAnimation : Animation
	{
		public AlphaAnimation (float fromAlpha, float toAlpha) { }
	}
}
