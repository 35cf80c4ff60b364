/*
 * A view with two bindable flags, LeftButtonEnabled and RightButtonEnabled. Each defaults to true,
 * and nothing in this code reads them.
 */
using System.CodeDom.Compiler;
using System.Windows;
using BetterDP;
using ViewKit;

namespace CydaTra
{
    public partial class DeviceNavigationHistoryBackgroundView : ViewController
    {
        public DeviceNavigationHistoryBackgroundView()
        {
            InitializeComponent();
        }

        // Dependency properties

        public static readonly DependencyProperty LeftButtonEnabledProperty =
            DependencyProperty.Register("LeftButtonEnabled", typeof(bool), typeof(DeviceNavigationHistoryBackgroundView), new PropertyMetadata(true));

        /// <summary>
        /// This is only a CLR wrapper: WPF bindings and styles call GetValue and SetValue on the
        /// registered property directly, so logic added to this setter would be bypassed.
        /// </summary>
        public bool LeftButtonEnabled
        {
            get => (bool)GetValue(LeftButtonEnabledProperty);
            set => SetValue(LeftButtonEnabledProperty, value);
        }

        /// <summary>
        /// Registered with plain DependencyProperty.Register, like LeftButtonEnabledProperty, with
        /// true as its default.
        /// </summary>
        public static readonly DependencyProperty RightButtonEnabledProperty =
            DependencyProperty.Register("RightButtonEnabled", typeof(bool), typeof(DeviceNavigationHistoryBackgroundView), new PropertyMetadata(true));

        public bool RightButtonEnabled
        {
            get => (bool)GetValue(RightButtonEnabledProperty);
            set => SetValue(RightButtonEnabledProperty, value);
        }
    }
}
