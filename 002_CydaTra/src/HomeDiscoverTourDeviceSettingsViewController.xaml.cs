/*
 * Tour page for device settings; it only sets its tracking ID and its localized title and message
 * before building its XAML component.
 */
using BetterDP;
using ViewKit;
using System.Windows;

namespace CydaTra
{
    public partial class HomeDiscoverTourDeviceSettingsViewController : HomeDiscoverTourBaseViewController
    {
        /// <summary>
        /// Runs once, before the first instance is created, and hands this type to
        /// DP.InitializeProperties.
        /// </summary>
        static HomeDiscoverTourDeviceSettingsViewController() => DP.InitializeProperties(typeof(HomeDiscoverTourDeviceSettingsViewController));

        // ================================================================================
        #region Constructor

        public HomeDiscoverTourDeviceSettingsViewController()
        {
            TrackingID = "DeviceSettings";
            Title = L10N.Localize("TourDeviceSettings_Title");
            Message = L10N.Localize("TourDeviceSettings_Info");
            InitializeComponent();
        }

        #endregion
        // ================================================================================
    }
}
