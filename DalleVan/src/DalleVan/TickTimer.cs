/*
 * Counts seconds in an async loop. Each second it raises Tick with WaitTime minus the elapsed
 * seconds, and after WaitTime seconds it raises Elapsed, which stops the loop, but only when
 * Elapsed has a subscriber.
 */
using System;
using System.Threading.Tasks;

namespace DalleVan
{
	public class TickTimer
	{
		public int WaitTime { get; set;}

		public bool IsRunning { get; set; }

		public event EventHandler Elapsed;
		protected virtual void OnTimerElapsed()
		{
			if (Elapsed != null)
			{
				this.Stop ();
				Elapsed(this, new EventArgs());
			}
		}

		public event TickEventHandler Tick;
        protected virtual void OnTick(int remainingTime)
        {
			if (Tick != null)
				Tick(this, new EventArgs(), remainingTime);
        }

		public TickTimer(int waitTime)
		{
			WaitTime = waitTime;
		}

		public async Task Start()
		{
			int seconds = 0;
			this.IsRunning = true;
			while (this.IsRunning)
			{
				this.OnTick (this.WaitTime - seconds);
				// With WaitTime 3 the ticks report 3, 2, 1 and 0, and Elapsed fires at that fourth
				// pass, when seconds is 3. Without an Elapsed subscriber the loop keeps running
				// and the ticks go negative.
				if (seconds != 0 && seconds % WaitTime == 0)
				{
					this.OnTimerElapsed ();
				}
				await Task.Delay (1000);
				seconds++;
			}
		}

		public void Stop()
		{
			IsRunning = false;
		}
	}
}
