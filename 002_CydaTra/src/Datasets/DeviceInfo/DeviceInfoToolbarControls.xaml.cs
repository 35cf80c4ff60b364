/*
 * Toolbar "more" menu for device information that exposes its auto-backup item to callers and
 * keeps the change-backup-password item from staying checked.
 */
using System.Windows;
using System.Windows.Controls;

using CydaTra.Datasets.BaseClasses;

using NORSANEX;

namespace CydaTra.Datasets.DeviceInfo
{
    public partial class DeviceInfoToolbarViewMenuMore : Menu
    {
        #region Public Properties
        // ==============================================
        public MenuItem AutoBackupMenuItem
        { get { return this._AutoBackupMenuItem; } }
        // ==============================================
        #endregion
        // ==============================================
        public DeviceInfoToolbarViewMenuMore()
        {
            this.InitializeComponent();
        }
        // ==============================================
        
        // ==============================================
        private void _OnChangeBackupPasswordItemChecked(object sender, RoutedEventArgs e)
        {
            // Unchecking the item inside its own Checked handler makes it act like a plain
            // command, so every click checks it again and raises this handler anew.
            this._ChangeBackupPasswordItem.IsChecked = false;
        }
        // ==============================================

    }
}
