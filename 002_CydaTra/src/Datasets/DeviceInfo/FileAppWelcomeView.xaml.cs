/*
 * Welcome panel whose close button hands control back to whatever code assigned
 * OnCloseButtonClicked.
 */
using System;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using NORSANEX.Debugging;

namespace CydaTra.Datasets.DeviceInfo
{
	public partial class FileAppWelcomeView : UserControl
	{
        /// <summary>
        /// This view only reads the handler; the owner assigns it.
        /// </summary>
        public Action OnCloseButtonClicked { get; set; }

		public FileAppWelcomeView()
		{
			this.InitializeComponent();
		}

        private void _Button_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // With no handler set, the click only calls Obbevik.Error and returns.
            if (this.OnCloseButtonClicked == null)
            {
                Obbevik.Error("OnCloseButtonClicked must be set in order for the close button to do something");
                return;
            }
            this.OnCloseButtonClicked();
        }
	}
}
