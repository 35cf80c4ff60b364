/*
 * Configures a single-list dataset view for voice memo items on a device. The constructor sorts by
 * Date with the newest first, enables search and refresh, and sets the localized title, icon and
 * placeholder. It then takes the manager from the device and wires the open and copy-to-computer
 * actions, which wrap the chosen items in a vector for that manager. The toolbar has one export
 * button bound to CopyToComputer, and search looks only at each memo's Label.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;
using NORSANEX;
using ViewKit;

namespace CydaTra.Datasets.VoiceMemos
{
    public partial class VoiceMemoViewController : SingleListDatasetViewController<VoiceMemo, NORSANEX.VoiceMemoManager>
    {

        public VoiceMemoViewController(Device device): base (iOSDataset.iOSDatasetForDataset(iOSDataset.Dataset.VoiceMemos), device)
        {
            InitializeComponent();
            // Sorts on the item's Date property in descending order, so the most recent memo is at
            // the top of the list.
            SortBy("Date", ListSortDirection.Descending);

            HasSearchFeature = true;
            HasRefreshFeature = true;

            Title = L10N.Localize("VoiceMemos(App)_Label");
            LoadViewController.Title = Title;
            LoadViewController.Icon = ViewKit.Image.ImageNamed("DatasetVoice");
            SearchPlaceholder = L10N.Localize("SearchPlaceholderVoiceMemos_Label");
            // If the device is not an iOSDevice, Manager is null, and the two actions below then
            // return null through ?. instead of throwing.
            Manager = (device as iOSDevice)?.voiceMemoManager();
            // The selected items are copied into a VoiceMemo_ObjectVector before the manager call,
            // and the call's result is turned into a raw pointer by unsafePointer().
            ManagerOpenAction = (items) => this.Manager?.open(new VoiceMemo_ObjectVector(items)).unsafePointer();
            ManagerCopyToComputerAction = (items, path) => this.Manager?.copyToComputer(new VoiceMemo_ObjectVector(items), path).unsafePointer();
            DragIconName = "com.apple.VoiceMemos";
        }

        // ToolbarButtons
        override public List<DatasetToolbarButton> ToolbarButtons()
        {
            // Export is the only toolbar entry, and it runs the shared CopyToComputer command on
            // the selected memos.
            return new List<DatasetToolbarButton>() { new DatasetToolbarButton(L10N.Localize("Export_UserAction"), UISymbols.Export_Stroke_Template, ApplicationCommands.Shared.CopyToComputer) }; ;
        }

        // SearchableValuesForItem
        override public string[] SearchableValuesForItem(VoiceMemo o)
        {
            // Only the Label takes part in search, so text that appears only in other memo fields
            // never matches.
            return new string[]{ o.Label };
        }

        // HELP
        override public string HelpURL() => "https://dev.help.example/guides/how-to-transfer-ibooks-or-epub-to-iphone-or-ipad";
    }
}
