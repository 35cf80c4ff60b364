/*
 * Builds the Discover home page each time it appears and tears it down again when it disappears.
 * The page is a stack in StackView: the guided-tour carousel, five titled sections of action
 * tiles, and an apps view. Each tile has a localized title and label, an icon, and an action
 * handler that receives the device item the tile acts on. Handlers take one of two routes.
 * ShowWizard hands a newly built wizard window controller to the main window controller.
 * ShowDataset, ShowBattery and ShowDiskUsage replace the main window's detail view with a
 * DeviceViewController opened on a dataset or on the summary page.
 */
namespace CydaTra;

using BetterDP;
using NORSANEX;
using CydaTra.Wizards;
using CydaTra.Wizards.Backup;
using CydaTra.Wizards.DetectSpyware;
using CydaTra.Wizards.ExportAllData;
using CydaTra.Wizards.ManageApps;
using CydaTra.Wizards.QuickTransfer;
using CydaTra.Wizards.Restore;
using CydaTra.Wizards.Supervise;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using ViewKit;

/// <summary>
///   Interaction logic for HomeDiscoverViewController.xaml
/// </summary>
public partial class HomeDiscoverViewController : ViewController, IndexedElement
{
    /// <summary>
    /// Null before the first appearance, rebuilt on every ViewDidAppear, and emptied on every
    /// ViewDidDisappear.
    /// </summary>
    [DP] public List<HomeDiscoverSectionViewController> Sections { get => this.Get<List<HomeDiscoverSectionViewController>>(); set => this.Set(value); }
    /// <summary>
    /// Required by IndexedElement and starts as a fresh IndexPath.
    /// </summary>
    public IndexPath            IndexPath { get; set; } = new IndexPath();

	static HomeDiscoverViewController()
	{
		DP.InitializeProperties(typeof(HomeDiscoverViewController));
	}

	public HomeDiscoverViewController()
	{
		InitializeComponent();
	}

	protected override void ViewDidLoad()
	{
		base.ViewDidLoad();
    }

    /// <summary>
    /// Fills the page from scratch: it builds Sections, then adds the carousel, each section and
    /// the apps view to StackView. Without the matching clear in ViewDidDisappear, a second
    /// appearance would stack a second copy of every element.
    /// </summary>
    protected override void ViewDidAppear()
    {
        // Five sections in this order. Quick actions has 2 wizard tiles, quick transfer and
        // backup. Media and communications has 6 dataset tiles. Other data has 4 dataset tiles
        // plus the manage-apps and export-all wizards. Utilities has the spyware and transfer
        // wizards plus battery and disk-usage shortcuts. Advanced has the supervision wizard and
        // the configurations dataset. Every handler is a lambda, so its wizard or dataset is
        // created only when the tile's action runs, using the device item passed in at that
        // moment.
        Sections =
        [
            new(
                title: L10N.Localize("QuickActions_Label"),
                items:
                [
                    new (
                            title:         L10N.Localize("DiscoverQuickTransfer_Title"),
                            label:         L10N.Localize("DiscoverQuickTransfer_Label"),
                            icon:          UISymbols.DatasetQuicktransfer.Icon,
                            actionHandler: o => ShowWizard(new QuickTransferWizardWindowController(o.Device, []), o)
                        ),
                    new (
                            title:         L10N.Localize("DiscoverBackup_Title"),
                            label:         L10N.Localize("DiscoverBackup_Label"),
                            icon:          UISymbols.Backup_Color.Icon,
                            actionHandler: o => ShowWizard(BackupWizardWindowController.CreateController(o.Device, BackupWizardWindowController.Behavior.ForceWizard), o)
                        )
                ]
            ),
            new(
                title: L10N.Localize("DiscoverSectionMediaCommunications_Title"),
                items:
                [
                    new (
                            title:         L10N.Localize("DiscoverPhotos_Title"),
                            label:         L10N.Localize("DiscoverPhotos__Label"),
                            icon:          UISymbols.DatasetPhotos.Icon,
                            actionHandler: o => ShowDataset(Dataset.DatasetWithScheme(LocationScheme.PhotosDataSet, 0), o)
                        ),
                    new (
                            title:         L10N.Localize("DiscoverMusic_Title"),
                            label:         L10N.Localize("DiscoverMusic_Label"),
                            icon:          UISymbols.DatasetMusic.Icon,
                            actionHandler: o => ShowDataset(Dataset.DatasetWithScheme(LocationScheme.MusicDataSet, 0), o)
                        ),
                    new (
                            title:         L10N.Localize("DiscoverMessages_Title"),
                            label:         L10N.Localize("DiscoverMessages_Label"),
                            icon:          UISymbols.DatasetMessages.Icon,
                            actionHandler: o => ShowDataset(Dataset.DatasetWithScheme(LocationScheme.MessagesDataSet, 0), o)
                        ),
                    new (
                            title:         L10N.Localize("DiscoverWhatsApp_Title"),
                            label:         L10N.Localize("DiscoverWhatsApp_Label"),
                            icon:          UISymbols.DatasetWhatsup.Icon,
                            actionHandler: o => ShowDataset(Dataset.DatasetWithScheme(LocationScheme.WhatsAppDataSet, 0), o)
                        ),
                    new (
                            title:         L10N.Localize("DiscoverCalls_Title"),
                            label:         L10N.Localize("DiscoverCalls_Label"),
                            icon:          UISymbols.DatasetPhone.Icon,
                            actionHandler: o => ShowDataset(Dataset.DatasetWithScheme(LocationScheme.CallsDataSet, 0), o)
                        ),
                    new (
                            title:         L10N.Localize("DiscoverVoicemail_Title"),
                            label:         L10N.Localize("DiscoverVoicemail_Label"),
                            icon:          UISymbols.DatasetVoicemail.Icon,
                            actionHandler: o => ShowDataset(Dataset.DatasetWithScheme(LocationScheme.VoiceMailsDataSet, 0), o)
                        )
                ]
            ),
            new(
                title: L10N.Localize("DiscoverSectionOtherData_Title"),
                items:
                [
                    new (
                            title:         L10N.Localize("DiscoverBooks_Title"),
                            label:         L10N.Localize("DiscoverBooks_Label"),
                            icon:          UISymbols.DatasetBooks.Icon,
                            actionHandler: o => ShowDataset(Dataset.DatasetWithScheme(LocationScheme.BooksDataSet, 0), o)
                        ),
                    new (
                            title:         L10N.Localize("DiscoverNotes_Title"),
                            label:         L10N.Localize("DiscoverNotes_Label"),
                            icon:          UISymbols.DatasetNotes.Icon,
                            actionHandler: o => ShowDataset(Dataset.DatasetWithScheme(LocationScheme.NotesDataSet, 0), o)
                        ),
                    new (
                            title:         L10N.Localize("DiscoverVoiceMemos_Title"),
                            label:         L10N.Localize("DiscoverVoiceMemos_Label"),
                            icon:          UISymbols.DatasetVoice.Icon,
                            actionHandler: o => ShowDataset(Dataset.DatasetWithScheme(LocationScheme.VoiceMemosDataSet, 0), o)
                        ),
                    new (
                            title:         L10N.Localize("DiscoverApps_Title"),
                            label:         L10N.Localize("DiscoverApps_Label"),
                            icon:          UISymbols.DatasetApps.Icon,
                            actionHandler: o => ShowDataset(Dataset.DatasetWithScheme(LocationScheme.AppsSection, 0), o)
                        ),
                    new (
                            title:         L10N.Localize("DiscoverManageApps_Title"),
                            label:         L10N.Localize("DiscoverManageApps_Label"),
                            icon:          UISymbols.Apps_Color.Icon,
                            actionHandler: o => ShowWizard(new ManageAppsWizardWindowController(o.Device), o)
                        ),
                    new (
                            title:         L10N.Localize("DiscoverExportAll_Title"),
                            label:         L10N.Localize("DiscoverExportAll_Label"),
                            icon:          UISymbols.DatasetExtractor.Icon,
                            actionHandler: o => ShowWizard(new ExportAllWizardWindowController(o.Device), o)
                        )
                ]
            ),
            new(
                title: L10N.Localize("DiscoverSectionUtilities_Title"),
                items:
                [
                    new (
                            title:         L10N.Localize("DiscoverSpyware_Title"),
                            label:         L10N.Localize("DiscoverSpyware_Label"),
                            icon:          UISymbols.SpydetectDetect_Color.Icon,
                            actionHandler: o => ShowWizard(new DetectSpywareWizardWindowController(o.Device), o)
                        ),
                    new (
                            title:         L10N.Localize("DiscoverTransfer_Title"),
                            label:         L10N.Localize("DiscoverTransfer_Label"),
                            icon:          UISymbols.Transfer_Color.Icon,
                            actionHandler: o => ShowWizard(new TransferWizardWindowController(o.Device), o)
                        ),
                    new (
                            title:         L10N.Localize("DiscoverBattery_Title"),
                            label:         L10N.Localize("DiscoverBattery_Label"),
                            icon:          UISymbols.DatasetBatteryStatus.Icon,
                            actionHandler: o => ShowBattery(o)
                        ),
                    new (
                            title:         L10N.Localize("DiscoverDiskUsage_Title"),
                            label:         L10N.Localize("DiscoverDiskUsage_Label"),
                            icon:          UISymbols.DatasetBrowseContent.Icon,
                            actionHandler: o => ShowDiskUsage(o)
                        )
                ]
            ),
            new(
                title: L10N.Localize("DiscoverSectionAdvanced_Title"),
                items:
                [
                    new (
                            title:         L10N.Localize("DiscoverSupervision_Title"),
                            label:         L10N.Localize("DiscoverSupervision_Label"),
                            icon:          UISymbols.DatasetSupervision.Icon,
                            actionHandler: o => ShowWizard(new SuperviseWizardWindowController(o.Device), o)
                        ),
                    new (
                            title:         L10N.Localize("DiscoverConfigurations_Title"),
                            label:         L10N.Localize("DiscoverConfigurations_Label"),
                            icon:          UISymbols.DatasetProfiles.Icon,
                            actionHandler: o => ShowDataset(Dataset.DatasetWithScheme(LocationScheme.ProfilesDataSet, 0), o)
                        )
                ]
            )
        ];

        // Placed first, above the sections. The carousel is a new instance on each appearance, so
        // its Index starts again from its default and its pages are rebuilt.
        StackView.Children.Add(new HomeDiscoverTourViewController());
        // Each section is itself an element of the stack, added in the same order as the list
        // built above.
        Sections.ForEach(o => StackView.Children.Add(o));
        // The apps view closes the stack, below the last section.
        StackView.Children.Add(new HomeDiscoverAppsViewController());
    }

    protected override void ViewDidDisappear()
    {
        base.ViewDidDisappear();

        // Clears both the section list and the stack so the next ViewDidAppear starts from an
        // empty page. The null check covers a disappearance before any appearance.
        Sections?.Clear();
        StackView.Children.Clear();
    }
    
    /// <summary>
    /// Shared route for wizard tiles: the main window controller shows the wizard for the given
    /// device. A null wizard, or a missing app or main window controller, makes the tile do
    /// nothing.
    /// </summary>
    private void ShowWizard(WizardWindowController wizard, DeviceItem device)
    {
        if (wizard != null)
        {
            App.Current?.MainWindowController?.ShowWizard(wizard, device);
        }
    }

    /// <summary>
    /// Swaps the main window's detail view for a DeviceViewController on this device and dataset,
    /// with no callback. A null dataset leaves the current detail view in place.
    /// </summary>
    private void ShowDataset(Dataset dataset, DeviceItem device)
    {
        if (dataset != null)
        {
            // With the null-conditional assignment, the right side is evaluated only when
            // App.Current and its MainWindowController both exist. Otherwise the
            // DeviceViewController is not even created.
            App.Current?.MainWindowController?.DetailViewController = new DeviceViewController(device, dataset, null);
        }
    }

    /// <summary>
    /// Opens the device's summary page with a callback. When the callback receives a
    /// DeviceSummaryViewController, it expands the battery section; the as-cast makes any other
    /// object a no-op.
    /// </summary>
    private void ShowBattery(DeviceItem device) => App.Current?.MainWindowController?.DetailViewController = new DeviceViewController(device, DeviceViewController.DevicePage.Summary, o => (o as DeviceSummaryViewController)?.ExpandBatteryInfo());
    /// <summary>
    /// Works like ShowBattery, but the callback expands the disk-space section of the summary page
    /// instead.
    /// </summary>
    private void ShowDiskUsage(DeviceItem device) => App.Current?.MainWindowController?.DetailViewController = new DeviceViewController(device, DeviceViewController.DevicePage.Summary, o => (o as DeviceSummaryViewController)?.ExpandDiskSpace());
}
