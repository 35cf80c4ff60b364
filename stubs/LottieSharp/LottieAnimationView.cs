// Stand-in for the Lottie animation renderer (not available here): a plain WPF element that draws
// nothing. An animation that does not repeat forever ends as soon as it has started, so callers
// waiting for its end go on.
using System;
using System.Windows;
using System.Windows.Threading;

namespace LottieSharp.WPF
{
    public class LottieAnimationView : FrameworkElement
    {
        public string FileName { get; set; }
        public RepeatMode Repeat { get; set; }
        /// <summary>-1 repeats forever, 0 plays once.</summary>
        public int RepeatCount { get; set; }
        private bool IsPlaying;

        public event EventHandler OnStop;

        public void PlayAnimation()
        {
            IsPlaying = true;
            if (RepeatCount >= 0)
                Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(StopAnimation));
        }

        public void StopAnimation()
        {
            if (!IsPlaying) return;
            IsPlaying = false;
            OnStop?.Invoke(this, EventArgs.Empty);
        }
    }
}
