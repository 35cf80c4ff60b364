/*
 * Tour page for device snapshots; it only sets its tracking ID and its localized title and message
 * before building its XAML component.
 */
using BetterDP;
using ViewKit;
using System.Windows;

namespace CydaTra
{
    public partial class HomeDiscoverTourDeviceSnapshotsViewController : HomeDiscoverTourBaseViewController
    {
        /// <summary>
        /// Runs once, before the first instance is created, and hands this type to
        /// DP.InitializeProperties.
        /// </summary>
        static HomeDiscoverTourDeviceSnapshotsViewController() => DP.InitializeProperties(typeof(HomeDiscoverTourDeviceSnapshotsViewController));

        // ================================================================================
        #region Constructor

        public HomeDiscoverTourDeviceSnapshotsViewController()
        {
            TrackingID = "DeviceSnapshots";
            Title = L10N.Localize("TourDeviceSnapshots_Title");
            Message = L10N.Localize("TourDeviceSnapshots_Info");
            InitializeComponent();
        }

        #endregion
        // ================================================================================
    }
}
