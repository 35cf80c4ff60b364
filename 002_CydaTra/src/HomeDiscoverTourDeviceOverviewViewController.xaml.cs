/*
 * Tour page for the device summary; it only sets its tracking ID and its localized title and
 * message before building its XAML component.
 */
using BetterDP;
using ViewKit;
using System.Windows;

namespace CydaTra
{
    public partial class HomeDiscoverTourDeviceOverviewViewController : HomeDiscoverTourBaseViewController
    {
        /// <summary>
        /// Runs once, before the first instance is created, and hands this type to
        /// DP.InitializeProperties.
        /// </summary>
        static HomeDiscoverTourDeviceOverviewViewController() => DP.InitializeProperties(typeof(HomeDiscoverTourDeviceOverviewViewController));

        // ================================================================================
        #region Constructor

        public HomeDiscoverTourDeviceOverviewViewController()
        {
            TrackingID = "DeviceSummary";
            Title = L10N.Localize("TourDeviceSummary_Title");
            Message = L10N.Localize("TourDeviceSummary_Info");
            InitializeComponent();
        }

        #endregion
        // ================================================================================
    }
}
