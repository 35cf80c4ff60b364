/*
 * Lets the device page speak for its content page: commands go to the content page, and the help
 * URL and location come from it and from the current dataset. It keeps overlays in step with the
 * content page: when ContentController changes, the screen data and search handlers move from the
 * old page to the new one, and a change of the page's screen data replaces ScreenController.
 * Connect screens get refresh and connect actions that reload the shown dataset's data.
 */
using System.Windows;
using System.Windows.Controls;
using NORSANEX;
using CydaTra.Datasets.BaseClasses;
using CydaTra.MainWindow;
using ViewKit;

namespace CydaTra {
    public partial class DeviceDataViewController : ViewController, ICommandRouter, HelpURLProvider, DeviceViewer {
        public object[] CommandTargets => new object[] {ContentController};

        public string HelpURL() => (ContentController as MainWindowDeviceContentViewController)?.HelpURL();
        public string DeviceID => Item.Device.uid();
        public string LocationScheme => DatasetNavigation.CurrentItem?.Scheme;
        public void ShowScreen(ScreenData data) {
            // Does nothing unless the shown page is a MainWindowDeviceContentViewController; the
            // data is stored on that page as well as turned into the screen shown here.
            if(!(ContentController is MainWindowDeviceContentViewController controller)) { return; }
            controller.ScreenData=data;
            ScreenController=data.CreateController();
        }

        public bool ShowHint(HintData data) {
            // The hint's close callback sets HintController back to null, and setting the property
            // makes the new hint Appear.
            HintController=new HintViewController(data, _ => HintController=null);
            // Always reports the hint as shown.
            return true;
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e) {
            base.OnPropertyChanged(e);
            if(e.Property.Name=="HintController") {
                HintController?.Appear();
            } else if(e.Property.Name=="ScreenController") {
                if(ScreenController is ConnectScreenViewController screenController) {
                    // Both actions reload the shown dataset page with RefreshContentData(null);
                    // when the content is not a DatasetViewController they do nothing.
                    screenController.OnRefresh=Weak.Action(this, self => (ContentController as DatasetViewController)?.RefreshContentData(null));
                    screenController.OnConnect=Weak.Action(this, self => (ContentController as DatasetViewController)?.RefreshContentData(null));
                }
            } else if(e.Property.Name=="ContentController") {
                // Handlers move from the old page to the new one, so only the page on show can
                // change the screen or search placeholder.
                if(e.OldValue is MainWindowDeviceContentViewController oldController) {
                    oldController.ScreenDataChanged-=ContentControllerScreenDataChanged;
                    oldController.HasSearchFeatureChanged-=ContentControllerHasSearchFeatureChanged;
                }
                if(e.NewValue is MainWindowDeviceContentViewController newValue) {
                    newValue.ScreenDataChanged+=ContentControllerScreenDataChanged;
                    newValue.HasSearchFeatureChanged+=ContentControllerHasSearchFeatureChanged;
                }
            }
        }

        private void ContentControllerScreenDataChanged(object sender, DependencyPropertyChangedEventArgs args) {
            // Screen data that is null, or a content page of another type, removes the screen
            // overlay.
            var screenData=(ContentController as MainWindowDeviceContentViewController)?.ScreenData;
            if(screenData!=null) {
                ScreenController=screenData.CreateController();
            } else {
                ScreenController=null;
            }
        }

        /// <summary>
        /// The toolbar search field takes the placeholder of a content page that has its own
        /// search; otherwise the default one.
        /// </summary>
        private void ContentControllerHasSearchFeatureChanged(object sender, DependencyPropertyChangedEventArgs args) {
            // The toolbar exists only between ViewDidAppear and ViewDidDisappear; outside that
            // span the change is ignored.
            if(CachedToolBar==null) { return; }
            var controller=ContentController as MainWindowDeviceContentViewController;
            CachedToolBar.SearchPlaceholder=controller?.HasSearchFeature==true ? controller.SearchPlaceholder : null;
        }
    }
}
