/*
 * Backs a dataset-loading view. The static constructor hands the type to DP.InitializeProperties
 * once, before any instance exists. The instance constructor then sets a localized stop title, an
 * icon and a new Lottie controller. Property changes keep the animation in step: toggling
 * Animating or Error clears WizardImage, and each WizardImage change is pushed into
 * LottieController. The Stop and Refresh button handlers do nothing themselves; they only call the
 * OnStop and OnRefresh callbacks that the owner assigns.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using CydaTra;
using BetterDP;
using ViewKit;

namespace CydaTra.Datasets
{
    public partial class DatasetLoadViewController
    {
        static DatasetLoadViewController()
        {
            DP.InitializeProperties(typeof(DatasetLoadViewController));
        }

        public DatasetLoadViewController()
        {
            InitializeComponent();

            StopButtonTitle = L10N.Localize("Stop(Finder)_UserReply");
            Icon = ViewKit.Image.ImageNamed("iMazing3", 0);

            // LottieController's attribute gives no default value, so each instance builds its own
            // controller here.
            LottieController = new();
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // Clearing WizardImage here goes through Set. When that changes the value, it comes
            // back into this method, and the Lottie controller's image becomes null.
            if (e.Property.Name == nameof(Animating))
                WizardImage = "";
            if (e.Property.Name == nameof(Error))
                WizardImage = "";
            // An empty or null name is passed as null to the controller.
            if (e.Property.Name == nameof(WizardImage))
                LottieController.ImageName = string.IsNullOrEmpty(WizardImage) ? null : WizardImage;
        }

        /// <summary>
        /// The null-conditional call makes a click a no-op while no callback is assigned.
        /// </summary>
        void Stop(object sender, System.Windows.RoutedEventArgs e) => OnStop?.Invoke();

        void Refresh(object sender, System.Windows.RoutedEventArgs e) => OnRefresh?.Invoke();

        public Action OnStop { get; set; }
        public Action OnRefresh { get; set; }

        [DP(DefaultValue = "")]
        public string Title { get => this.Get<string>(); set => this.Set(value); }
        [DP(DefaultValue = "")]
        public string Message { get => this.Get<string>(); set => this.Set(value); }
        [DP(DefaultValue = "")]
        public string StopButtonTitle { get => this.Get<string>(); set => this.Set(value); }
        [DP]
        public ImageSource Icon { get => this.Get<ImageSource>(); set => this.Set(value); }
        [DP]
        public double Progress { get => this.Get<double>(); set => this.Set(value); }
        [DP(DefaultValue = 1d)]
        public double ProgressMax { get => this.Get<double>(); set => this.Set(value); }
        [DP]
        public bool Animating { get => this.Get<bool>(); set => this.Set(value); }
        [DP(DefaultValue = true)]
        public bool Indeterminate { get => this.Get<bool>(); set => this.Set(value); }
        [DP]
        public bool Error { get => this.Get<bool>(); set => this.Set(value); }
        [DP(DefaultValue = true)]
        public bool CanStop { get => this.Get<bool>(); set => this.Set(value); }
        [DP(DefaultValue = "")]
        public string WizardImage { get => this.Get<string>(); set => this.Set(value); }
        [DP]
        public LottieViewController LottieController { get => this.Get<LottieViewController>(); set => this.Set(value); }
    }
}
