using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

namespace CydaTra.Promo
{
    /// <summary>
    /// Single lazily created instance; CheckPromoASync runs the check on a background task, and a
    /// qualifying screen is shown on the UI thread through the dispatcher.
    /// </summary>
    class Promo
    {
        private static Promo _Instance = null;
        /// <summary>
        /// Serializes concurrent checks; because Invoke waits for ShowDialog, a second check waits
        /// until the first popup closes.
        /// </summary>
        private object _Lock = new object();
        
        public static Promo Instance
        {
            get
            {
                return GetInstance();
            }
        }

        public static Promo GetInstance()
        {
            if (_Instance == null)
                _Instance = new Promo();

            return _Instance;
        }

        private Promo() { }

        public void CheckPromoASync()
        {
           
                new Task(() => { _CheckPromo(); }).Start();
        }

        private void _CheckPromo()
        {
            lock (_Lock)
            {
                // When this check fails, nothing else runs, including the delay.
                if (PromoService.IsPrivaZaConnectionAvailable())
                {
                    // We add some time to let the application boot properly for the first times
                    System.Threading.Thread.Sleep(5000);

                    PromoService service = new PromoService();

                    if (service.ResponseMessageScreenID != null)
                    {
                        int screenID;
                        // A non-numeric screen ID ends the check without touching the settings.
                        if (!int.TryParse(service.ResponseMessageScreenID, out screenID))
                            return;

                        // A force value of "1" bypasses the dont-show-again test. Example: saved
                        // ID 7 with the flag set means incoming 7 is skipped while 8 is shown.
                        if (service.ResponseMessageScreenForce != "1")
                        {
                            if (Properties.Settings.Default.promoScreenDontShowAgain && screenID <= Properties.Settings.Default.promoScreenID)
                                return;
                        }
                        
                        // Clears the flag and stores this ID, so later checks compare against this
                        // screen.
                        Properties.Settings.Default.promoScreenDontShowAgain = false;
                        Properties.Settings.Default.promoScreenID = screenID;
                        _ShowPromoWindow(service);
                    }
                }
            }
        }
        
        void _ShowPromoWindow(PromoService service)
        {
            // This is done to allow thread to update UI elements from another thread. See http://msdn.microsoft.com/en-us/library/org04h24.aspx
            Application.Current.Dispatcher.Invoke(new Action(

                delegate()
                {
                    PromoScreenWindow popup = new PromoScreenWindow(service);
                    popup.Owner = Application.Current.MainWindow;
                    // ShowDialog blocks until the popup closes, and Invoke holds the background
                    // task until then.
                    popup.ShowDialog();

                    Application.Current.MainWindow.ShowActivated = true;
                }
            ));
        }
    }
}
