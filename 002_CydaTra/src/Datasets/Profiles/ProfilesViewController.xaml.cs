/*
 * Lists a device's configuration profiles in a searchable, refreshable view sorted by name, and
 * binds install, remove and export to the device's native profile manager. The constructor sets
 * the action delegates only when the device is an iOSDevice with a profile manager, and
 * ValidateCommand enables commands from those delegates and the selection. A notification observer
 * reloads the list when a profile operation on this same device requests it. Installing from the
 * library opens a modal picker, and the chosen profiles are copied to the device.
 */
using NORSANEX;
using NORSANEX.Notifications;
using ViewKit;
using CydaTra.Datasets.BaseClasses;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace CydaTra.Datasets.Profiles {
  /// <summary>
  /// Interaction logic for ProfilesViewController.xaml
  /// </summary>
  public partial class ProfilesViewController : SingleListDatasetViewController<Profile, ProfileManager> {
    private GenericObserver _observer;

    public ProfilesViewController(Device device) : base(iOSDataset.iOSDatasetForDataset(iOSDataset.Dataset.Profiles), device) {
      InitializeComponent();
      SortBy("Name", ListSortDirection.Descending);

      HasSearchFeature = true;
      HasRefreshFeature = true;
      ShowEmptyScreen = false;

      Title = L10N.Localize("Profiles(Dataset)_Label");
      LoadViewController.Title = Title;
      LoadViewController.Icon = ViewKit.Image.ImageNamed("DatasetProfiles");

      DragIconName = "com.apple.Preferences";

      AllowedExtensions = [".mobileconfig", ".mobileprovision"];
      SearchPlaceholder = L10N.Localize("SearchPlaceholderProfiles_Label");

      // For a device that is not an iOSDevice, or one with no profile manager, Manager and the
      // action delegates are not assigned here.
      var nativeManager = (device as iOSDevice)?.profileManager();
      if (nativeManager is not null) {
        Manager = nativeManager;
        var manager = nativeManager;
        // Each lambda captures the local manager and wraps the selected profiles in a
        // Profile_ObjectVector, or the paths in a String_Vector, before the native call.
        ManagerCopyToComputerAction = (items, path) => manager.copyToComputer(new Profile_ObjectVector(items), path).unsafePointer();
        ManagerCopyToDeviceAction = (paths) => manager.copyToDevice(new String_Vector(paths)).unsafePointer();
        ManagerDeleteAction = (items) => manager.deleteItems(new Profile_ObjectVector(items)).unsafePointer();
      }

      _observer = new GenericObserver(
        n => Dispatcher.Invoke(() => {
          // Notifications from anything other than an iOSDevice, or from a device with another
          // udid, are ignored; Dispatcher.Invoke runs the refresh on the UI thread.
          if (n.Sender is not iOSDevice sender || sender.udid() != iOSDevice?.udid()) return;
          RefreshContentData(null);
        }),
        "ProfileOperationRefreshRequested"
      );
    }

    public override List<DatasetToolbarButton> ToolbarButtons() {
      return [
        new DatasetToolbarButton(L10N.Localize("Install_UserAction"), UISymbols.Import_Stroke_Template, [
          new(L10N.Localize("InstallFromLibrary_UserAction"), ApplicationCommands.Shared.InstallFromLibrary),
          new(L10N.Localize("Install_UserAction"), ApplicationCommands.Shared.CopyToDevice),
        ]),
        new DatasetToolbarButton(L10N.Localize("Remove_UserAction"), UISymbols.Trash_Stroke_Template, ApplicationCommands.Shared.DeleteSelectedItems),
        new DatasetToolbarButton(L10N.Localize("Export_UserAction"), UISymbols.Export_Stroke_Template, ApplicationCommands.Shared.CopyToComputer),
      ];
    }

    public override bool ValidateCommand(RoutedCommand command) {
      if (command.Name == ApplicationCommands.Shared.InstallFromLibrary.Name) return true;
      if (command.Name == ApplicationCommands.Shared.CopyToComputer.Name) return ManagerCopyToComputerAction is not null;
      if (command.Name == ApplicationCommands.Shared.CopyToDevice.Name) return ManagerCopyToComputerAction is not null;
      // When ListView is null the lifted comparison null > 0 is false, so delete stays disabled.
      if (command.Name == ApplicationCommands.Shared.DeleteSelectedItems.Name) return ManagerDeleteAction is not null && ListView?.SelectedItems.Count > 0;
      return base.ValidateCommand(command);
    }

    /// <summary>
    /// Picks profiles of the computer's profile library and installs them on the device.
    /// </summary>
    protected void InstallFromLibrary(ExecutedRoutedEventArgs e) {
      if (ManagerCopyToDeviceAction is null) return;
      var window = new ProfileLibraryWindow(false, profiles => {
        // Each picked profile is reduced to its path; a null result from the action fails the
        // pattern match, so nothing runs.
        if (ManagerCopyToDeviceAction?.Invoke(profiles.Select(o => o.path()).ToList()) is Operation operation) operation.runASync();
      }) { Owner = App.Current?.MainWindow };
      window.ShowDialog();
    }

    /// <summary>
    /// The empty array gives the list no per-item text to match a search against.
    /// </summary>
    public override string[] SearchableValuesForItem(Profile o) => [];

    public override string HelpURL() => "https://help.example/guides/how-to-manage-configuration-profiles?utm_medium=app";
  }
}
