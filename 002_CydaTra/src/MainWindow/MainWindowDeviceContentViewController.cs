/*
 * Abstract base page for device content shown in the main window. It declares toolbar-facing state
 * (status text, feature flags, screen data, search text and placeholder) as BetterDP properties,
 * plus virtual activation hooks for subclasses. Property changes arrive through the
 * dependency-property override, which turns them into the page's own notifications. SearchString
 * raises both PropertyChanged and the SearchStringChanged delegate, while ScreenData and
 * HasSearchFeature raise their dedicated events.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using BetterDP;
using ViewKit;
using Page = System.Windows.Controls.Page;

namespace CydaTra.MainWindow
{
    public abstract class MainWindowDeviceContentViewController : Page, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public event DependencyPropertyChangedEventHandler ScreenDataChanged;
        public event DependencyPropertyChangedEventHandler HasSearchFeatureChanged;

        public delegate void SearchStringChangedDelegate();
        /// <summary>
        /// This is a single delegate field, not an event, so assigning it replaces any earlier
        /// handler; null means no listener.
        /// </summary>
        public SearchStringChangedDelegate SearchStringChanged = null;

        private void OnPropertyChanged(String name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// This override receives every dependency-property change; the private string overload
        /// above only raises PropertyChanged.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            // This check stands apart from the else-if chain below; SearchString matches none of
            // that chain's branches, so it gets exactly the two notifications here.
            if (e.Property.Name == "SearchString")
            {
                OnPropertyChanged(e.Property.Name);
                SearchStringChanged?.Invoke();
            }
            if (e.Property.Name == "ToolbarHidden")
            {
                //Nothing to do
            }
            else if (e.Property.Name == "ScreenData")
                ScreenDataChanged?.Invoke(this, e);
            else if (e.Property.Name == "HasSearchFeature")
                HasSearchFeatureChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Runs once, before the first instance is created or any static member is used, so
        /// BetterDP.DP.InitializeProperties has processed this type before any Get or Set on the
        /// properties below.
        /// </summary>
        static MainWindowDeviceContentViewController()
        {
            BetterDP.DP.InitializeProperties(typeof(MainWindowDeviceContentViewController));
        }

        [BetterDP.DP] public string StatusText { get => this.Get<String>(); set => this.Set(value); }
        [BetterDP.DP] public bool HasRefreshFeature { get => this.Get<bool>(); set => this.Set(value); }
        [BetterDP.DP] public bool HasGoBackOrForwardFeature { get => this.Get<bool>(); set => this.Set(value); }
        [BetterDP.DP] public bool HasChangeViewFeature { get => this.Get<bool>(); set => this.Set(value); }
        [BetterDP.DP] public bool HasChangePathFeature { get => this.Get<bool>(); set => this.Set(value); }
        [BetterDP.DP] public bool HasSearchFeature { get => this.Get<bool>(); set => this.Set(value); }
        [BetterDP.DP] public NORSANEX.ScreenData ScreenData { get => this.Get<NORSANEX.ScreenData>(); set => this.Set(value); }
        [BetterDP.DP] public String SearchString { get => this.Get<String>(); set => this.Set(value); }

        [BetterDP.DP] public bool ToolbarHidden { get => this.Get<bool>(); set => this.Set(value); }
        [BetterDP.DP] public String SearchPlaceholder { get => this.Get<String>(); set => this.Set(value); }

        public abstract String HelpURL();

        public virtual void WillBecomeActive() { }
        public virtual void DidBecomeActive() { }
        public virtual void WillResignActive() { }
        public virtual void DidResignActive() { }
        /// <summary>
        /// Default no-op, like the four activation hooks above; subclasses override only the ones
        /// they need.
        /// </summary>
        public virtual void RefreshContentData(ExecutedRoutedEventArgs e) { }

    }
}
