using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace CydaTra.Helpers
{
    /// <summary>
    /// Per recommendation of Microsoft (https://docs.microsoft.com/en-us/dotnet/framework/wpf/app-development/navigation-overview), the backstack should be cleaned when we don't want history for Pages in our frames.
    /// This attached property removes the backstack when an order is set to the boolean "DisableNavigation" with a value of "true" or "1".
    /// i.e. <Frame Source="Pages/Welcome/ConnectionPage.xaml" local:FrameBehavior.DisableNavigation="true"/>
    /// </summary>
    public static class FrameBehavior
    {
        /// <summary>
        /// The change callback fires only when the value changes, so setting true twice attaches
        /// one handler. False detaches it.
        /// </summary>
        public static readonly DependencyProperty DisableNavigationProperty = DependencyProperty.RegisterAttached(
            "DisableNavigation",
            typeof(bool),
            typeof(FrameBehavior),
            new PropertyMetadata(false, (o, e) => {
                // Only Frame targets are handled; other elements are ignored.
                if (!((o is Frame frame))) { return; }

                bool value = default;
                try
                {
                    if (e.NewValue is bool && (value = (bool)e.NewValue))
                    {
                        frame.Navigated += OnFrameNavigated;
                    }
                    else
                    {
                        frame.Navigated -= OnFrameNavigated;
                    }
                }
                catch { }
            }
            )
        );

        public static bool GetDisableNavigation(DependencyObject o) => (bool)o.GetValue(DisableNavigationProperty);

        public static void SetDisableNavigation(DependencyObject o, bool value) => o.SetValue(DisableNavigationProperty, value);

        static void OnFrameNavigated(object sender, NavigationEventArgs e)
        {
            if (!((sender is Frame frame))) { return; }
            try
            {
                // Called after every navigation. Removing the newest back entry, the page just
                // left, keeps the back stack empty.
                frame.NavigationService.RemoveBackEntry();
            }
            catch { }
        }
    }
}
