/*
 * Lists a device's ringtones in a searchable view sorted by title and connects open, export,
 * import and delete to the device's native ringtone manager through delegates set in the
 * constructor. Export starts from the toolbar or from a drag out of the list. Each path snapshots
 * the selection and runs the returned operation asynchronously. DefaultSuccessCallback rebuilds
 * Items from the native manager, and a matching refresh notification invokes it directly. Mac
 * platforms get only export.
 */
using NORSANEX;
using NORSANEX.Notifications;
using CydaTra.QuickLook;
using ViewKit;
using CydaTra.Datasets.BaseClasses;
using CydaTra.Datasets.BaseClasses.Dragging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace CydaTra.Datasets.Ringtone {
  /// <summary>
  /// Interaction logic for RingtoneViewController.xaml
  /// </summary>
  public partial class RingtoneViewController : SingleListDatasetViewController<RingtoneTrack, RingtoneManager> {
    private GenericObserver _ATHObserver;

    /// <summary>
    /// Both delegates stay null unless the device supplies a ringtone manager, and the command,
    /// open, export and drag code checks them before use.
    /// </summary>
    public Func<List<RingtoneTrack>, Operation> RingtoneManagerOpenAction { get; set; }
    public Func<List<RingtoneTrack>, string, Operation> RingtoneManagerCopyToComputerAction { get; set; }

    public RingtoneViewController(Device device) : base(iOSDataset.iOSDatasetForDataset(iOSDataset.Dataset.Ringtones), device) {
      InitializeComponent();

      SortBy("Title", ListSortDirection.Descending);
      HasSearchFeature = true;
      HasRefreshFeature = true;
      ShowEmptyScreen = false;

      Title = L10N.Localize("Ringtones(App)_Label");
      LoadViewController.Title = Title;
      LoadViewController.Icon = ViewKit.Image.ImageNamed("DatasetRingtones");
      DragIconName = "DatasetRingtones";

      AllowedExtensions = [".m4r", ".m4a", ".mp3", ".flac", ".aac", ".wav", ".caf", ".ac3", ".aif", ".aiff"];
      SearchPlaceholder = L10N.Localize("SearchPlaceholderRingtones_Label");

      var nativeManager = (device as iOSDevice)?.ringtoneManager();
      if (nativeManager is not null) {
        Manager = nativeManager;
        var manager = nativeManager;
        // Selected RingtoneTrack lists are wrapped in CPPMediaTrack_ObjectVector for the native
        // calls, and import paths go in a String_Vector.
        RingtoneManagerOpenAction = (items) => manager.openItems(new CPPMediaTrack_ObjectVector(items)).unsafePointer();
        RingtoneManagerCopyToComputerAction = (items, path) => manager.copyToComputer(new CPPMediaTrack_ObjectVector(items), path).unsafePointer();
        ManagerCopyToDeviceAction = (paths) => manager.copyToDevice(new String_Vector(paths)).unsafePointer();
        ManagerDeleteAction = (items) => manager.deleteItems(new CPPMediaTrack_ObjectVector(items)).unsafePointer();
      }

      _ATHObserver = new GenericObserver(
          n => Dispatcher.Invoke(() => {
            // Only a sender that is an iOSDevice with a different udid is ignored; any other
            // sender, including one that is not a device, triggers a reload on the UI thread,
            // where DefaultSuccessCallback() builds the callback and the trailing () runs it at
            // once.
            if (n.Sender is iOSDevice sender && sender.udid() != iOSDevice?.udid()) return;
            DefaultSuccessCallback()();
          }),
          "ATHRingtoneOperationRefreshRequested"
      );
    }


    public override List<DatasetToolbarButton> ToolbarButtons() {
      var result = new List<DatasetToolbarButton> { new(L10N.Localize("Export_UserAction"), UISymbols.Export_Stroke_Template, ApplicationCommands.Shared.CopyToComputer) };
      // Mac and Apple Silicon Mac devices get only the export button, so import and delete are not
      // offered there.
      if (Device.kind() != Device.Kind.MacPlatform && Device.kind() != Device.Kind.AppleSiliconMacPlatform) {
        result.Add(new DatasetToolbarButton(L10N.Localize("Import_UserAction"), UISymbols.Import_Stroke_Template, ApplicationCommands.Shared.CopyToDevice));
        result.Add(new DatasetToolbarButton(L10N.Localize("Delete_UserAction"), UISymbols.Trash_Stroke_Template, ApplicationCommands.Shared.DeleteSelectedItems));
      }
      return result;
    }


    /// <summary>
    /// The empty override stops the base double-click handling; listViewItem_MouseDoubleClick calls
    /// Open(null) instead.
    /// </summary>
    protected override void OnMouseDoubleClick(object o, MouseButtonEventArgs a) { }
    private void listViewItem_MouseDoubleClick(object sender, MouseButtonEventArgs e) { Open(null); }


    public override bool ValidateCommand(RoutedCommand command) {

      if (command.Name == ApplicationCommands.Shared.Open.Name) {
        if (ListView is null) return false;
        return RingtoneManagerOpenAction is not null && ListView.SelectedItems.Count > 0;
      }

      if (command.Name == ApplicationCommands.Shared.CopyToComputer.Name) {
        if (ListView is null) return false;
        return RingtoneManagerCopyToComputerAction is not null && ListView.SelectedItems.Count > 0;
      }

      // Import and delete also require the manager to report a Complete load type; a null Manager
      // disables both.
      if (command.Name == ApplicationCommands.Shared.CopyToDevice.Name) {
        if (Manager == null) return false;
        return Manager.loadType() == ModernDatasetManager.LoadType.Complete && base.ValidateCommand(command);
      }

      if (command.Name == ApplicationCommands.Shared.DeleteSelectedItems.Name) {
        if (Manager == null) return false;
        return Manager.loadType() == ModernDatasetManager.LoadType.Complete && base.ValidateCommand(command);
      }

      return base.ValidateCommand(command);
    }


    public override void Open(ExecutedRoutedEventArgs e) {
      if (RingtoneManagerCopyToComputerAction is null) return;

      if (ListView?.SelectedItems.Count > 0) {
        var items = new List<RingtoneTrack>(ListView.SelectedItems.Cast<RingtoneTrack>());
        // A null RingtoneManagerOpenAction passes null to the QuickLook helper rather than
        // skipping the call.
        QuickLookHelper.Instance.ShowQuickLookPannelForOpenOperation(RingtoneManagerOpenAction?.Invoke(items));
      }
    }


    protected void Copy(ExecutedRoutedEventArgs sender) {
      var items = ListView?.SelectedItems.Cast<RingtoneTrack>().ToList();
      if (items is null) return;

      var trackNames = "";
      // Each title is followed by CRLF, so Alpha and Beta give "Alpha\r\nBeta\r\n"; an empty
      // selection leaves the string empty, and nothing is copied.
      foreach (var item in items)
        trackNames += item.Title + "\r\n";
      if (trackNames.Length > 0)
        DatasetCopyHelper.CopyTextToClipboard(null, trackNames);
    }


    public override void CopyToComputer(ExecutedRoutedEventArgs e) {
      if (RingtoneManagerCopyToComputerAction is null) return;
      var listView = ListView;
      if (listView is null) return;

      // The selection is copied into a new list before the destination panel opens, so the
      // callback exports the items selected when the command ran.
      var items = new List<RingtoneTrack>(listView.SelectedItems.Cast<RingtoneTrack>());
      if (items.Count <= 0) return;

      ShowChooseDestinationPanel(destination => {
        // The delegate is read again inside the callback, and a null operation is skipped rather
        // than run.
        if (RingtoneManagerCopyToComputerAction is not null) {
          var operation = RingtoneManagerCopyToComputerAction(items, destination);
          if (operation is not null) operation.runASync();
        }
      });
    }

    protected override void OnMouseMove() {
      if (!_Dragging || _DragStarted) return;
      if (RingtoneManagerCopyToComputerAction is null) return;
      var listView = ListView;
      if (listView is null) return;
      var items = new List<RingtoneTrack>(listView.SelectedItems.Cast<RingtoneTrack>());
      if (items.Count <= 0) return;
      // Setting _DragStarted before StartDrag makes later mouse moves of the same drag return at
      // the first check, so only one drag begins.
      _DragStarted = true;
      DatasetCopyHelper.StartDrag(listView, new DraggedIcon { ImageNamed = DragIconName, ItemsCount = (uint)items.Count }, path => {
        if (RingtoneManagerCopyToComputerAction is not null) {
          var operation = RingtoneManagerCopyToComputerAction(items, path);
          if (operation is not null) operation.runASync();
        }
      }, System.Windows.DragDropEffects.Copy);
    }

    public override ModernDatasetManager.LoadCallback.CSCallback DefaultSuccessCallback() {
      return new ModernDatasetManager.LoadCallback.CSCallback(() => {
        var nativeManager = Manager;
        // Returns without touching Items when there is no manager or when HasSwigHandle reports
        // false.
        if (nativeManager is null || !nativeManager.HasSwigHandle()) return;
        Items.Clear();
        foreach (var nativeTrack in nativeManager.items<CPPMediaTrack>())
          Items.Add(new RingtoneTrack(nativeTrack));

        CollectionView.Refresh();
        Loading = false;
        ToolbarHidden = false;

        // ShowEmptyScreen is false from the constructor, so an empty list updates the status text
        // instead of showing the empty screen.
        if (Items.Count == 0 && ShowEmptyScreen) SetAsEmpty();
        else UpdateStatusText();

        // Makes WPF re-query command states, so ValidateCommand runs again now that Items and the
        // load type may have changed.
        CommandManager.InvalidateRequerySuggested();
      });
    }

    public override string[] SearchableValuesForItem(RingtoneTrack o) => [o.FullTextIndex];

    public override string HelpURL() => "https://help.example/guides/how-to-import-or-export-iphone-ringtones-mac-or-pc?utm_medium=app";
  }
}
