/*
 * Starts a DispatcherTimer that runs an action on each tick. In Repeat mode it runs until the
 * caller stops the returned timer; in Once mode it runs a single time.
 */
using System;
using System.Windows.Threading;

namespace CydaTra
{
    public static class DispatcherTimerHelper
    {
		public static DispatcherTimer Once(TimeSpan interval, Action tick)
		{
			return ScheduledTimer(interval, Mode.Once, tick);
		}

        public static DispatcherTimer ScheduledTimer(TimeSpan interval, Mode mode, Action tick)
        {
            var timer = new DispatcherTimer { Interval = interval };

            if (mode == Mode.Once)
            {
                // Stopping before invoking means the action runs once even if it is slow or
                // throws.
                timer.Tick += (o, e) =>
                              {
                                  timer.Stop();

                                  tick.Invoke();
                              };
            }
            else 
            {
                timer.Tick += (o, e) => tick.Invoke();
            }

            timer.Start();

            return timer;
        }

        public enum Mode
        {
			Once,
            Repeat
		}
    }
}
