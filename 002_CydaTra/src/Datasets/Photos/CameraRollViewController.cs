/*
 * Sets up the camera roll screen for an iOS device. It creates a storage manager for the device's
 * camera roll, roots the storage tree at that manager's root item, hides the left pane and labels
 * the loading overlay. It also builds a toolbar whose export, delete and info buttons are bound to
 * main window commands.
 */
using System.Windows;
using NORSANEX;
using NORSANEX.Helpers;
using CydaTra.Datasets.BaseClasses.ToolbarView;
using CydaTra.Datasets.BaseClasses; 
using CydaTra.Datasets.Notes;

namespace CydaTra.Datasets.Photos
{
    public class CameraRollViewController: PhotosBaseViewController
    {
        public CameraRollViewController(iOSDevice device)
            : base(device)
        {
            StorageManager = Storage.StorageManager.StorageManagerForCameraRollOnDevice(device);
            RootItemNode = new Storage.StorageItemNode(StorageManager.RootItem);
            _StorageTreeView.ItemsSource = RootItemNode.Subdirectories;

            HideLeftPane();
            LoadViewController.SetLoadingTitle("Camera(App)_Label".Localize());
            LoadViewController.Icon = Helpers.Image.ImageNamed("DatasetCamera");
        }

        protected override void _CreateToolbarView()
        {
            // Returns early when a toolbar already exists, so repeated calls do not add the
            // buttons twice.
            if (ToolbarViewController != null) {
                Debug.Log("The toolbar view has already been created...");
                return;
            }

            ToolbarViewController = new ToolbarViewController();
            // Each button gets a label key, an image name and the name of the main window command
            // it triggers.
            ToolbarViewController.AddButton("Export_UserAction",
                                            "ToolbarViewExport",
                                            MainWindow.MainWindowController.Commands.CopyToComputer.Name);
            ToolbarViewController.AddButton("Delete_UserAction",
                                            "ToolbarViewDelete",
                                            MainWindow.MainWindowController.Commands.DeleteSelectedItems.Name);
            ToolbarViewController.AddButton("GetInfo(Finder)_UserAction",
                                            "ToolbarViewGetInfo",
                                            MainWindow.MainWindowController.Commands.GetInfo.Name);
        }
    }
}
