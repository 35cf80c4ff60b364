/*
 * Tour page on device data and tools that flips its AlternateImage property every three seconds
 * while visible. ViewDidAppear starts a fresh DispatcherTimer and ViewDidDisappear stops and drops
 * it, so the toggling only runs between those two calls.
 */
using BetterDP;
using ViewKit;
using System;
using System.Windows;
using System.Windows.Threading;

namespace CydaTra
{
    public partial class HomeDiscoverTourDeviceDataAndToolsViewController : HomeDiscoverTourBaseViewController
    {
        static HomeDiscoverTourDeviceDataAndToolsViewController() => DP.InitializeProperties(typeof(HomeDiscoverTourDeviceDataAndToolsViewController));

        // ================================================================================
        #region Constructor

        public HomeDiscoverTourDeviceDataAndToolsViewController()
        {
            TrackingID = "DeviceDataAndTools";
            Title = L10N.Localize("TourDeviceDataAndTools_Title");
            Message = L10N.Localize("TourDeviceDataAndTools_Info");
            InitializeComponent();
        }

        #endregion
        // ================================================================================


        /*================================================================================*/
        #region ViewController

        protected override void ViewDidAppear()
        {
            base.ViewDidAppear();
            // A new timer is made on each appearance; its Tick is raised on the dispatcher thread
            // that created it, so the lambda can set the dependency property directly.
            Timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(3) };
            Timer.Tick += (o, e) => AlternateImage = !AlternateImage;
            // Resetting to false makes every appearance start from the same state: true after 3 s,
            // false after 6 s, and so on.
            AlternateImage = false;
            Timer.Start();
        }

        protected override void ViewDidDisappear()
        {
            base.ViewDidDisappear();
            // The null-conditional call covers a disappearance with no earlier appearance, and
            // clearing the field lets the next ViewDidAppear start over.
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
