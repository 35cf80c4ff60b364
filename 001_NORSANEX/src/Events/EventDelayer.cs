using System;
using System.Windows.Threading;

namespace NORSANEX.Events
{
    /// <summary>
    /// Calls its listener once Delay milliseconds have passed since the last DelayEvent, on the
    /// dispatcher of the thread that created it. Each DelayEvent starts the wait again, so a burst
    /// of events gives one call.
    /// </summary>
    public class EventDelayer
    {
        private DispatcherTimer _Timer;
        private Action<EventDelayer> _DelayEndListener;

        /// <summary>
        /// The object the delayer was created for.
        /// </summary>
        public object Owner { get; private set; }

        /// <summary>
        /// The sender and arguments of the last delayed event; null after Reset.
        /// </summary>
        public object LastSender { get; private set; }
        public EventArgs LastEventArgs { get; private set; }

        public int Delay { get; private set; }

        public bool IsRunning { get { return _Timer.IsEnabled; } }

        public EventDelayer(object owner, Action<EventDelayer> delayEndListener, int delay)
        {
            Owner = owner;
            Delay = delay;
            _DelayEndListener = delayEndListener;
            _Timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(delay) };
            _Timer.Tick += _OnTick;
        }

        public void DelayEvent(object sender = null, EventArgs e = null)
        {
            LastSender = sender;
            LastEventArgs = e;
            Start();
        }

        /// <summary>
        /// Starts the wait again from zero.
        /// </summary>
        public void Start()
        {
            _Timer.Stop();
            _Timer.Start();
        }

        /// <summary>
        /// Stops the wait; the listener is not called until the next Start or DelayEvent.
        /// </summary>
        public void Stop()
        {
            _Timer.Stop();
        }

        /// <summary>
        /// Stops the wait and forgets the last event.
        /// </summary>
        public void Reset()
        {
            _Timer.Stop();
            LastSender = null;
            LastEventArgs = null;
        }

        private void _OnTick(object sender, EventArgs e)
        {
            _Timer.Stop();
            if (_DelayEndListener != null)
                _DelayEndListener(this);
        }
    }
}
