/*
 * One row of up to two discover tiles, where the second slot is null when a section has an odd
 * number of tiles. Clicks from either tile go through ItemAction, which needs a main window
 * controller and otherwise does nothing.
 */
using System.Windows;
using BetterDP;
using ViewKit;
using ValueTransformers;

namespace CydaTra
{
    /// <summary>
    /// Interaction logic for HomeDiscoverSectionRowViewController.xaml
    /// </summary>
    public partial class HomeDiscoverSectionRowViewController : ViewController
    {
        [DP] public HomeDiscoverItem Item1 { get => this.Get<HomeDiscoverItem>(); set => this.Set(value); }

        [DP] public HomeDiscoverItem Item2 { get => this.Get<HomeDiscoverItem>(); set => this.Set(value); }

        static HomeDiscoverSectionRowViewController()
        {
            DP.InitializeProperties(typeof(HomeDiscoverSectionRowViewController));
        }

        public HomeDiscoverSectionRowViewController(HomeDiscoverItem item1, HomeDiscoverItem item2)     
        {
            this.Item1 = item1;
            this.Item2 = item2;

            this.InitializeComponent();
        }
        
        #region Commands

        private void Item1Action(object sender, RoutedEventArgs e)
        {
            this.ItemAction(this.Item1);
        }

        private void Item2Action(object sender, RoutedEventArgs e)
        { 
            // The second slot may be empty, and the click is then ignored.
            if (this.Item2 is HomeDiscoverItem item)            
                this.ItemAction(item);
        }

        private void ItemAction(HomeDiscoverItem item)
        {
            if (!(App.Current?.MainWindowController is MainWindowController mainWindow))
                return;
            // A non-null device callback takes priority: the item is handed to a
            // SelectConnectedDeviceWizardWindowController shown by the main window. Only when
            // there is no device callback is CustomAction invoked, if it is set.
            if (item.Action != null)
                mainWindow.ShowWizard(new SelectConnectedDeviceWizardWindowController(item), null);
            else       
                item.CustomAction?.Invoke();         
        }

        #endregion
    }
}
