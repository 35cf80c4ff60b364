/*
 * Shows a battery-health indicator as a Border whose background colour follows HealthStyle.
 * HealthStyle is a BetterDP property and Appearance is shared from ViewKit. When either one
 * changes, OnPropertyChanged calls Refresh, which maps the style to a predefined colour resolved
 * for the current appearance.
 */
using System.Windows;
using System.Windows.Controls;
using BetterDP;
using ViewKit;

namespace CydaTra
{
    public partial class BatteryHealthView : Border, IControl
    {
        [DP(DefaultValue = BatteryHealthStyle.Unknown)] public BatteryHealthStyle HealthStyle { get => this.Get<BatteryHealthStyle>(); set => this.Set(value); }

        #region Visual Appearance


        /// <summary>
        /// AddOwner reuses ViewKit's existing appearance property rather than registering a
        /// separate one for this class.
        /// </summary>
        public static readonly DependencyProperty AppearanceProperty = ViewKit.Appearance.AppearanceProperty.AddOwner(typeof(BatteryHealthView));

        /// <summary>
        /// Visual appearance
        /// </summary>
        public VisualAppearance Appearance { get { return (VisualAppearance)GetValue(AppearanceProperty); } set { SetValue(AppearanceProperty, value); } }


        #endregion

        static BatteryHealthView()
        {
            // Registers the [DP]-marked properties of this class, such as HealthStyle, once before
            // any instance is created.
            DP.InitializeProperties(typeof(BatteryHealthView));
        }

        public BatteryHealthView()
        {
            // Refresh runs before InitializeComponent, so the background already has the default
            // Unknown colour at construction.
            Refresh();
            InitializeComponent();
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // Matching is by property name, so renaming either property would stop the colour from
            // updating without any error.
            if (e.Property.Name == "HealthStyle" || e.Property.Name == "Appearance")
                Refresh();
        }

        void Refresh()
        {
            // A style value outside these four cases leaves Background unchanged.
            switch (HealthStyle)
            {
                case BatteryHealthStyle.Unknown:
                    Background = Colors.Color(Colors.PredefinedColor.SourceGrey60, Appearance);
                    break;
                case BatteryHealthStyle.Poor:
                    Background = Colors.Color(Colors.PredefinedColor.AlertRed, Appearance);
                    break;
                case BatteryHealthStyle.Average:
                    Background = Colors.Color(Colors.PredefinedColor.Stain, Appearance);
                    break;
                case BatteryHealthStyle.Good:
                    Background = Colors.Color(Colors.PredefinedColor.SwitchButtonOnGreen, Appearance);
                    break;
            }
        }

        public enum BatteryHealthStyle
        {
            Unknown,
            Poor,
            Average,
            Good
        }

    }
}
