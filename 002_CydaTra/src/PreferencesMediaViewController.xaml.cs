/*
 * Stores the iTunes matching mode picked in the combo box as its selected index in the application
 * settings; nothing here loads the setting back into the combo box.
 */
using System.Windows;
using System.Windows.Controls;
using ViewKit;
using BetterDP;
using NORSANEX;
using ComboBox = System.Windows.Controls.ComboBox;

namespace CydaTra
{
    public partial class PreferencesMediaViewController : ViewController
    {
        static PreferencesMediaViewController() { DP.InitializeProperties(typeof(PreferencesMediaViewController)); }

        // MARK: - ViewController

        public PreferencesMediaViewController()
        {
            InitializeComponent();
        }

        // MARK: - User actions

        private void MediaiTunesMatchingMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (comboBox!=null)
            {
                // SelectedIndex is -1 when nothing is selected, and that value is stored as-is.
                CydaTra.Properties.Settings.Default.mediaiTunesMatchingMode =  comboBox.SelectedIndex;
            }
        }
    }
}
