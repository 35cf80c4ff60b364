/*
 * A page that shows a title, a description, a progress bar and a button, each bound to its own
 * properties. The Set methods marshal their changes through Dispatcher.Invoke, so worker threads
 * can update the page. A button click runs whatever ButtonAction holds.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BetterDP;

namespace CydaTra.UICustom.ProgressInfo
{
    public partial class ProgressInfoView : Page
    {
        /// <summary>
        /// A plain property, not a dependency property. While it is null, a click does nothing.
        /// </summary>
        public Action? ButtonAction { get; set; }
        [DP] public        string?    TitleText { get => this.Get<string?>(); set => this.Set(value); }
        /// <summary>
        /// Visibility properties declared with DefaultValue start Visible, so they must be
        /// collapsed explicitly.
        /// </summary>
        [DP(DefaultValue = Visibility.Visible)] public        Visibility TitleVisibility { get => this.Get<Visibility>(); set => this.Set(value); }
        [DP] public        string?    DescriptionText { get => this.Get<string?>(); set => this.Set(value); }
        [DP] public        int        ProgressBarMax { get => this.Get<int>(); set => this.Set(value); }
        [DP] public        bool       ProgressBarIsIndeterminate { get => this.Get<bool>(); set => this.Set(value); }
        [DP] public        int        ProgressBarValue { get => this.Get<int>(); set => this.Set(value); }
        [DP(DefaultValue = Visibility.Visible)] public        Visibility ProgressBarVisibility { get => this.Get<Visibility>(); set => this.Set(value); }
        [DP] public        string?    ButtonText { get => this.Get<string?>(); set => this.Set(value); }
        [DP(DefaultValue = Visibility.Visible)] public        Visibility ButtonVisibility { get => this.Get<Visibility>(); set => this.Set(value); }
        [DP] public        bool       ButtonEnabled { get => this.Get<bool>(); set => this.Set(value); }

        static ProgressInfoView()
        {
            DP.InitializeProperties(typeof(ProgressInfoView));
        }

        public ProgressInfoView() { InitializeComponent(); }

        public void SetProgressBarValue(int value)
        {
            // Invoke blocks the calling thread until the UI thread has applied the value, so
            // updates arrive in call order.
            Dispatcher.Invoke(() => { ProgressBarValue = value; });
        }

        public void SetProgressBarIsIndeterminate(bool value)
        {
            Dispatcher.Invoke(() => { ProgressBarIsIndeterminate = value; });
        }

        public void SetText(string value)
        {
            Dispatcher.Invoke(() => { DescriptionText = value; });
        }

        public void SetButtonEnabled(bool value)
        {
            Dispatcher.Invoke(() => { ButtonEnabled = value; });
        }
        
        /// <summary>
        /// Wired to the button, so every click reads ButtonAction at that moment.
        /// </summary>
        private void ButtonClicked(object sender, RoutedEventArgs e)
        {
            ButtonAction?.Invoke();
        }
    }
}
