/*
 * Tour page about connecting a device: it sets the page's tracking ID and its localized title and
 * message, then builds its XAML component.
 */
using BetterDP;
using ViewKit;
using System.Windows;
using static CydaTra.Registration.RegistrationWindowController;
using CydaTra.Registration;

namespace CydaTra
{
    public partial class HomeDiscoverTourConnectViewController : HomeDiscoverTourBaseViewController
    {
        static HomeDiscoverTourConnectViewController() => DP.InitializeProperties(typeof(HomeDiscoverTourConnectViewController));

        // ================================================================================
        #region Constructor

        public HomeDiscoverTourConnectViewController()
        {
            // These three values are set before InitializeComponent, so they already hold values
            // when the XAML component is built.
            TrackingID = "ConnectDevice";
            Title = L10N.Localize("TourConnectDevice_Title");
            Message = L10N.Localize("TourConnectDevice_Info");
            InitializeComponent();
        }

        #endregion
        // ================================================================================
    }
}
