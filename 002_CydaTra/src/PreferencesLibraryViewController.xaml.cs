/*
 * Shows and edits library preferences: the folder location, whether IPSW files are kept in it,
 * automatic VPP license handling and the limit on simultaneous downloads. The constructor loads
 * each value from Config. DidChangeDependencyProperty writes toggled booleans back to Config and,
 * whenever LibraryPath changes, refreshes the folder's name, icon and restore-button state. The
 * combo box handler is attached only after the stored limit has been selected, so the initial
 * selection is not written back. Both the choose and restore actions set LibraryPath first and
 * then persist it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BetterDP;
using NORSANEX;
using NORSANEX.Helpers;
using ViewKit;
using ComboBox = System.Windows.Controls.ComboBox;

namespace CydaTra
{
	public partial class PreferencesLibraryViewController : ViewController
	{
		/// <summary>
		/// LibraryName and LibraryIcon are not loaded from Config; they are derived from
		/// LibraryPath in DidChangeDependencyProperty.
		/// </summary>
		[DP] public String LibraryName { get => this.Get<String>(); set => this.Set(value); }
		[DP] public String LibraryPath { get => this.Get<String>(); set => this.Set(value); }
		[DP] public ImageSource LibraryIcon { get => this.Get<ImageSource>(); set => this.Set(value); }
		[DP] public Boolean StoreIPSWFilesInLibrary { get => this.Get<Boolean>(); set => this.Set(value); }
		[DP] public Boolean ManageVPPLicensesAutomatically { get => this.Get<Boolean>(); set => this.Set(value); }
		/// <summary>
		/// Registers the [DP]-marked properties of this type once, before any instance reads or
		/// writes them.
		/// </summary>
		static PreferencesLibraryViewController() { DP.InitializeProperties(typeof(PreferencesLibraryViewController)); }

		// MARK: - ViewController

		public PreferencesLibraryViewController()
		{
			InitializeComponent();
			// Set after InitializeComponent, because the LibraryPath branch of
			// DidChangeDependencyProperty touches RestoreLibraryLocationButton.
			LibraryPath = Config.Instance.libraryFolder();
			StoreIPSWFilesInLibrary = Config.Instance.storeIPSWFilesInLibrary();
			ManageVPPLicensesAutomatically = Config.Instance.manageVPPLicensesAutomatically();
			this.SelectMaxSimultaneousDownloadsItem();
			// Subscribing after the initial selection keeps the programmatic SelectedIndex change
			// from saving the limit again.
			this.MaxSimultanenousDownloadsComboBox.SelectionChanged += this.OnMaxSimultanenousDownloadsChanged;
		}
		
		// MARK: - Methods

		private void SelectMaxSimultaneousDownloadsItem()
		{
			// Get the combo box's listbox items.
			var comboBox = MaxSimultanenousDownloadsComboBox;
			// Only ListBoxItem entries are counted, and a missing combo box ends the method
			// without a selection.
			var items = comboBox?.Items.OfType<ListBoxItem>().ToList();
			if (items == null) return;
			// Set the selected index to the item whose tag is equal to the config value.
			var i		= 0;
			// If no tag matches the stored value, the combo box keeps whatever selection it had; a
			// non-numeric tag makes Int64.Parse throw.
			var max		= (int) Config.Instance.maxSimultaneousDownloads();
			foreach (var item in items) {
				var tag = item.Tag as String;
				// Example: with a stored limit of 3, the first item tagged "3" becomes selected at
				// its position in the list.
				if (tag != null && Int64.Parse(tag) == max) {
					comboBox.SelectedIndex = i;
					break;
				}
				++i;
			}
		}

		// MARK: - User actions
		
		private void OnMaxSimultanenousDownloadsChanged(Object sender, RoutedEventArgs e)
		{
			// Get the comboBox and selected list box item.
			var comboBox	= sender as ComboBox;
			var	item		= comboBox?.SelectedItem as ListBoxItem;
			var tag			= item?.Tag as String;
			// An untagged or missing selection saves nothing.
			if (tag == null) return;
			// Get the tag as a UInt64.
			var tagValue	= (UInt64) 5;
			try
			{
				tagValue	= (UInt64) Int64.Parse(tag);
			}
			catch
			{
				// ignored
			}
			// Save the tag value in the config.
			Config.Instance.maxSimultaneousDownloads(tagValue);
		}
		/// <summary>
		/// The LibraryPath branch and the boolean branch are independent. A change to LibraryPath
		/// only refreshes derived display values, while a bool change is persisted only for the two
		/// named settings.
		/// </summary>
		protected virtual void DidChangeDependencyProperty(string name, object value)
		{
			if (name == "LibraryPath")
			{
				LibraryName = Path.GetFileName(LibraryPath);
				LibraryIcon = FS.ImageSourceForDirectory(LibraryPath, FS.ShellIconSize.shellIconMedium);
				// The restore button is enabled only while the current path differs from the
				// default path.
				RestoreLibraryLocationButton.IsEnabled = (LibraryPath != Config.defaultLibraryPath());
			}
			if (value is Boolean isChecked)
			{
				if (name == "StoreIPSWFilesInLibrary")
				{
					Config.Instance.storeIPSWFilesInLibrary(isChecked);
				}
				else if (name == "ManageVPPLicensesAutomatically")
				{
					Config.Instance.manageVPPLicensesAutomatically(isChecked);
				}
			}
		}
		
		private void ChooseDefaultLibraryLocation(Object sender, RoutedEventArgs e)
		{
			// Returns null when the dialog is cancelled, leaving both the property and the config
			// untouched.
			var path = CydaTra.UICustom.DialogBox.DialogBoxWindow.ShowFolderBrowserDialog(this.LibraryPath, System.Windows.Window.GetWindow(this));
			if (path == null) return;
			this.LibraryPath = path;
			Config.Instance.libraryFolder(this.LibraryPath);
		}

		private void ShowOrganizationsWindow(Object sender, RoutedEventArgs e)
		{
			// ShowDialog blocks until the organizations window closes; the owner keeps it above
			// the preferences window.
			new OrganizationsWindow { Owner = System.Windows.Window.GetWindow(this) }.ShowDialog();
		}

		private void ShowProfileLibraryWindow(Object sender, RoutedEventArgs e)
		{
			new ProfileLibraryWindow { Owner = System.Windows.Window.GetWindow(this) }.ShowDialog();
		}

		private void RestoreDefaultLibraryLocation(Object sender, RoutedEventArgs e)
		{
			// Follows the same order as the choose action, so the name, icon and button state
			// refresh before the path is saved.
			this.LibraryPath = Config.defaultLibraryPath();
			Config.Instance.libraryFolder(this.LibraryPath);
		}
	}
}
