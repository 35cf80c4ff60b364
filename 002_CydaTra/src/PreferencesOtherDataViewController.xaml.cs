/*
 * Keeps the data export delimiter setting and its combo box in step. ViewDidLoad selects the entry
 * matching the stored code, and the selection handler stores the code for the chosen entry. Both
 * switches pair the same three codes with indexes 0, 1 and 2.
 */
using System.Windows;
using System.Windows.Controls;
using ViewKit;
using NORSANEX;
using ComboBox = System.Windows.Controls.ComboBox;

namespace CydaTra
{
    public partial class PreferencesOtherDataViewController : ViewController
    {
		public PreferencesOtherDataViewController()
		{
			InitializeComponent();
		}

		protected override void ViewDidLoad()
		{
			base.ViewDidLoad();
			// A stored code outside these three leaves the combo box selection unchanged.
			switch (CydaTra.Properties.Settings.Default.dataExportDelimiter)
			{
				case 0x09:
					DataExportDelimiterComboBox.SelectedIndex = 0;
					break;
				case 0x2C:
					DataExportDelimiterComboBox.SelectedIndex = 1;
					break;
				case 0x3B:
					DataExportDelimiterComboBox.SelectedIndex = 2;
					break;
			}
		}
		
		private void DataExportDelimiterComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			var comboBox = sender as ComboBox;
			if (comboBox == null) return;
			// Any other index, such as -1 when the selection is cleared, leaves the stored
			// delimiter as it was.
			switch (comboBox.SelectedIndex)
			{
				case 0:
					CydaTra.Properties.Settings.Default.dataExportDelimiter = 0x09;
					break;
				case 1:
					CydaTra.Properties.Settings.Default.dataExportDelimiter = 0x2C;
					break;
				case 2:
					CydaTra.Properties.Settings.Default.dataExportDelimiter = 0x3B;
					break;
			}
		}
    }
}
