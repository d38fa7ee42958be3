/*
 * An Animation that drives a ProgressBar's value from one number to another over the animation's
 * duration; the caller sets the duration and starts it.
 */
using System;

using Android.Views;
using Android.Widget;
using Android.App;
using Android.Views.Animations;

namespace DalleVan.UI
{
	public class ProgressBarAnimation : Animation
	{
		ProgressBar progressBar;
		float from;
		float to;
		public ProgressBarAnimation(ProgressBar progressBar, float from, float to)
		{
			this.progressBar = progressBar;
			this.from = from;
			this.to = to;
		}

		protected override void ApplyTransformation(float interpolatedTime, Transformation t)
		{
			base.ApplyTransformation(interpolatedTime, t);

			// Linear between the two ends, truncated to int. From 10 to 20 at time 0.5 the value
			// is 15, and at time 1.0 it is exactly 20.
			float value = from + (to - from) * interpolatedTime;
			progressBar.Progress = (int)value;
		}
	}
}
