/*
 * Cycles a shared icon through eight Wi-Fi status symbols every 250 milliseconds, exposing the
 * current one as a dependency property and raising OnChange after each step. One lazily created
 * instance serves all callers, and its timer is created through the application dispatcher so
 * ticks run on that dispatcher's thread.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Threading;
using BetterDP;
using ViewKit;

namespace CydaTra {
    public class WakeUpIcon : DependencyObject {
        public delegate void ChangeHandler();
        
        /// <summary>
        /// Lazy builds the instance on first read of Shared; the constructor needs
        /// Application.Current to exist by then.
        /// </summary>
        private static readonly Lazy<WakeUpIcon> Instance = new (() => new WakeUpIcon());
        public static WakeUpIcon Shared => Instance.Value;
        
        private DispatcherTimer Timer;
        private int Index;
        public event ChangeHandler OnChange;
        
        [DP]
        public Icon Current {
            get => this.Get<Icon>();
            private set => this.Set(value);
        }
        
        static WakeUpIcon() {
            DP.InitializeProperties(typeof(WakeUpIcon));
        }

        private WakeUpIcon() {
            Current = UISymbols.CommonStatusWifi1_Template.Icon;
            // Creating the DispatcherTimer inside BeginInvoke ties it to the application's
            // dispatcher even if Shared is first read on another thread; until the first tick
            // Current stays on symbol 1.
            Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                Timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(250) };
                Timer.Tick += (o, e) => Update();
                Timer.Start();
            }));
        }

        /// <summary>
        /// Index starts at 0, so the first tick takes the else branch and sets symbol 1 again;
        /// after that ticks step 2 through 8, and index 8 wraps back to symbol 1.
        /// </summary>
        private void Update() {
            if (Index == 1) {
                Current = UISymbols.CommonStatusWifi2_Template.Icon;
                Index = 2;
            }
            else if (Index == 2) {
                Current = UISymbols.CommonStatusWifi3_Template.Icon;
                Index = 3;
            }
            else if (Index == 3) {
                Current = UISymbols.CommonStatusWifi4_Template.Icon;
                Index = 4;
            }
            else if (Index == 4) {
                Current = UISymbols.CommonStatusWifi5_Template.Icon;
                Index = 5;
            }
            else if (Index == 5) {
                Current = UISymbols.CommonStatusWifi6_Template.Icon;
                Index = 6;
            }
            else if (Index == 6) {
                Current = UISymbols.CommonStatusWifi7_Template.Icon;
                Index = 7;
            }
            else if (Index == 7) {
                Current = UISymbols.CommonStatusWifi8_Template.Icon;
                Index = 8;
            }
            else {
                Current = UISymbols.CommonStatusWifi1_Template.Icon;
                Index = 1;
            }
            OnChange?.Invoke();
        }
    }
}
