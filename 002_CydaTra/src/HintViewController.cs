/*
 * Shows a hint text with a visibility flag and closes it either on request or, for non-persistent
 * hints, after ten seconds. Appear starts a one-shot timer. Close stops the timer, hides the hint
 * and then reports to the owner through OnClose. ViewDidDisappear stops any pending timer so it
 * cannot fire after the view is gone.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using BetterDP;
using ViewKit;
using NORSANEX;

namespace CydaTra
{
    public partial class HintViewController : ViewController
    {
        [DP] public String Text { get => this.Get<String>(); set => this.Set(value); }
        [DP] public bool HintVisible { get => this.Get<bool>(); set => this.Set(value); }

        DispatcherTimer Timer = null;
        HintData Data;
        Action<HintViewController> OnClose;

        static HintViewController()
        {
            DP.InitializeProperties(typeof(HintViewController));
        }

        public HintViewController(HintData data, Action<HintViewController> onClose)
        {
            Data = data;
            OnClose = onClose;

            // The text is read from the hint data only once, here, so Text does not follow later
            // changes to that data.
            Text = data.text();
            
            InitializeComponent();
        }

        protected override void ViewDidLoad()
        {
            base.ViewDidLoad();
        }

        protected override void ViewDidDisappear()
        {
            base.ViewDidDisappear();
            Timer?.Stop();
            Timer = null;
        }

        private void Close(object sender, RoutedEventArgs e)
        {
            // Stopping the timer first keeps a manual close from triggering a second close when
            // the timer fires; OnClose runs only after HintVisible is false.
            Timer?.Stop();
            Timer = null;
            Disappear(() =>
            {
                OnClose?.Invoke(this);
            });
        }

        public void Appear()
        {
            HintVisible = true;

            // Persistent hints get no timer and stay visible until Close is called.
            if (!Data.persistent())
            {
                Timer = DispatcherTimerHelper.ScheduledTimer(TimeSpan.FromSeconds(10), DispatcherTimerHelper.Mode.Once, () =>
                {
                    Close(null, null);
                });
            }
        }

        void Disappear(Action completion)
        {
            HintVisible = false;
            completion();
        }


    }
}
