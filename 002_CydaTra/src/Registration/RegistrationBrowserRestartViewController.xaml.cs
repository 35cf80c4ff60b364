/*
 * Registration step that keeps a page URL and lets the user reopen it, close the registration
 * window for later, or restart the app. When displayed, it publishes its "AccessoryView" resource
 * grid as the window's accessory view, with the grid's DataContext set to this controller, and
 * clears that view again before being removed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using CydaTra.Registration;
using DevKit;
using BetterDP;
using ViewKit;

namespace CydaTra.Registration
{
    public partial class RegistrationBrowserRestartViewController : RegistrationContentViewController
    {
        private Uri URL { get; set; }


        static RegistrationBrowserRestartViewController () {
           BetterDP.DP.InitializeProperties(typeof(RegistrationBrowserRestartViewController));
        }

        public RegistrationBrowserRestartViewController(Uri url)
        {
            URL = url;
            InitializeComponent();
        }

        public override void WillBeRemoved()
        {
            RegistrationWindowController.Shared.AccessoryView = null;
            base.WillBeRemoved();
        }

        public override void HasBeenDisplayed()
        {
            // Nothing is published if the resource is missing or is not a Grid.
            if (this.TryFindResource("AccessoryView") is Grid view)
            {
                view.DataContext = this;
                RegistrationWindowController.Shared.AccessoryView = view;
            }

        }

        private void OpenURL(object sender, RoutedEventArgs e)
        {
            DevKit.URL.Open(URL.AbsoluteUri);
        }

        private void Later(object sender, RoutedEventArgs e)
        {
            RegistrationWindowController.Shared.Close();
        }

        private void Restart(object sender, RoutedEventArgs e)
        {
			CydaTra.Shared.Application.RestartApp();
        }
   }
}
