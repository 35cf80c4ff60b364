/*
 * A toolbar control that presents the shared DeviceNavigationHistory as back and forward buttons,
 * or as a close button, depending on Mode. Update maps Mode onto the ShowClose and ShowBackNext
 * flags. It runs each time the view appears and whenever Mode changes. Button clicks consult the
 * optional ShouldNavigate callback before calling the history's Back or Next.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;
using BetterDP;
using ViewKit;

namespace CydaTra
{
    public partial class DeviceNavigationHistoryViewController : ViewController
    {
        public DeviceNavigationHistoryViewController()
        {
            // Every instance binds to the same singleton, so all of them show and move one
            // history.
            History = DeviceNavigationHistory.Shared;
            InitializeComponent();
        }

        // Initializer

        static DeviceNavigationHistoryViewController()
        {
            DP.InitializeProperties(typeof(DeviceNavigationHistoryViewController));
        }

        // Lifecycle

        protected override void ViewDidLoad()
        {
            base.ViewDidLoad();
        }

        protected override void ViewDidAppear()
        {
            base.ViewDidAppear();
            // The flags are refreshed on every appearance, not only when Mode changes.
            Update();
        }

        // Events

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property.Name == "Mode")
            {
                Update();
            }
        }

        // Update

        private void Update()
        {
            // There is no default branch, so a Mode outside the three named values leaves both
            // flags unchanged. The defaults (BackForward, ShowBackNext true, ShowClose false)
            // already match this mapping before the first call.
            switch (Mode)
            {
                case DisplayStyle.None:
                    ShowClose = false;
                    ShowBackNext = false;
                    break;
                case DisplayStyle.Close:
                    ShowClose = true;
                    ShowBackNext = false;
                    break;
                case DisplayStyle.BackForward:
                    ShowClose = false;
                    ShowBackNext = true;
                    break;
            }
        }

        // Navigation

        private void Back(object sender, RoutedEventArgs e)
        {
            // A null ShouldNavigate counts as true. When it returns false, the click does nothing.
            if (ShouldNavigate?.Invoke() ?? true)
            {
                History.Back();
            }
        }

        private void Next(object sender, RoutedEventArgs e)
        {
            if (ShouldNavigate?.Invoke() ?? true)
            {
                History.Next();
            }
        }

        /// <summary>
        /// This is the veto hook for both buttons, called once per click before the history moves.
        /// </summary>
        public Func<bool> ShouldNavigate { get; set; }

        // Mode

        public enum DisplayStyle
        {
            None,
            BackForward,
            Close
        }

        // Dependency properties

        [DP]
        public DeviceNavigationHistory History
        {
            get => this.Get<DeviceNavigationHistory>("History");
            set => this.Set(value, "History");
        }

        [DP(DefaultValue = DisplayStyle.BackForward)]
        public DisplayStyle Mode
        {
            get => this.Get<DisplayStyle>("Mode");
            set => this.Set(value, "Mode");
        }

        [DP]
        public bool ShowClose
        {
            get => this.Get<bool>("ShowClose");
            set => this.Set(value, "ShowClose");
        }

        [DP(DefaultValue = true)]
        public bool ShowBackNext
        {
            get => this.Get<bool>("ShowBackNext");
            set => this.Set(value, "ShowBackNext");
        }
    }
}
