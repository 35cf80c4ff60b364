/*
 * Tour page on devices and backups that toggles its AlternateImage property every three seconds
 * while it is on screen. The timer lives only from ViewDidAppear to ViewDidDisappear: the first
 * creates and starts it, and the second stops it and clears the field.
 */
using BetterDP;
using ViewKit;
using System;
using System.Windows;
using System.Windows.Threading;

namespace CydaTra
{
    public partial class HomeDiscoverTourDevicesAndBackupsViewController : HomeDiscoverTourBaseViewController
    {
        static HomeDiscoverTourDevicesAndBackupsViewController() => DP.InitializeProperties(typeof(HomeDiscoverTourDevicesAndBackupsViewController));

        // ================================================================================
        #region Constructor

        public HomeDiscoverTourDevicesAndBackupsViewController()
        {
            TrackingID = "DevicesAndBackups";
            Title = L10N.Localize("TourDevicesAndBackups_Title");
            Message = L10N.Localize("TourDevicesAndBackups_Info");
            InitializeComponent();
        }

        #endregion
        // ================================================================================


        /*================================================================================*/
        #region ViewController

        protected override void ViewDidAppear()
        {
            base.ViewDidAppear();
            // Each appearance gets its own timer; Tick fires on the creating dispatcher's thread,
            // so the lambda can set the dependency property without marshalling.
            Timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(3) };
            Timer.Tick += (o, e) => AlternateImage = !AlternateImage;
            // Starting from false gives the same sequence on every visit: true at 3 s, false at 6
            // s, true at 9 s.
            AlternateImage = false;
            Timer.Start();
        }

        protected override void ViewDidDisappear()
        {
            base.ViewDidDisappear();
            // The null check handles a disappearance without a prior appearance, and the cleared
            // field lets a later appearance build a new timer.
            Timer?.Stop();
            Timer = null;
        }

        #endregion
        /*================================================================================*/


        /*================================================================================*/
        #region Variables

        [DP] public bool AlternateImage { get => this.Get<bool>(); set => this.Set(value); }

        DispatcherTimer Timer = null;

        #endregion
        /*================================================================================*/
    }
}
