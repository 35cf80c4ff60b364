/*
 * Tour page about registering: it sets the page's tracking ID and its localized title and message,
 * then builds its XAML component.
 */
using BetterDP;
using ViewKit;
using System.Windows;
using static CydaTra.Registration.RegistrationWindowController;
using CydaTra.Registration;

namespace CydaTra
{
    public partial class HomeDiscoverTourRegisterViewController : HomeDiscoverTourBaseViewController
    {
        static HomeDiscoverTourRegisterViewController() => DP.InitializeProperties(typeof(HomeDiscoverTourRegisterViewController));

        // ================================================================================
        #region Constructor

        public HomeDiscoverTourRegisterViewController()
        {
            // These three values are set before InitializeComponent, so they already hold values
            // when the XAML component is built.
            TrackingID = "Register";
            Title = L10N.Localize("TourRegister_Title");
            Message = L10N.Localize("TourRegister_Info");
            InitializeComponent();
        }

        #endregion
        // ================================================================================
    }
}
