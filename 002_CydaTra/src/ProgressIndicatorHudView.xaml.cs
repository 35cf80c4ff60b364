/*
 * Shows a WPF page with a message, a progress bar and a stop button. Message and bezel state are
 * dependency properties, so XAML can bind to them. Progress is a plain property whose setter sizes
 * the fill from the bar's current width. The stop click passes the page to whatever dismiss
 * callback the host set.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace CydaTra
{
	public partial class ProgressIndicatorHudView : Page
	{
        public static readonly DependencyProperty HudTextMessageProperty = DependencyProperty.Register("HudTextMessage", typeof(string), typeof(ProgressIndicatorHudView), new PropertyMetadata("No Message set"));
		public static readonly DependencyProperty BezelIsStoppedProperty = DependencyProperty.Register("BezelIsStopped", typeof(bool), typeof(ProgressIndicatorHudView), new PropertyMetadata(true));

        // The message to be displayed in the page
		public string HudTextMessage
		{
			get { return (string)GetValue(HudTextMessageProperty); }
			set { SetValue(HudTextMessageProperty, value); }
		}

		public bool BezelIsStopped
		{
			get { return (bool)GetValue(BezelIsStoppedProperty); }
			set { SetValue(BezelIsStoppedProperty, value); }
		}

        private double _ProgressFatcor = 0;
        public double ProgressFatcor
        {
            get { return _ProgressFatcor; }
            set
            {
                // Out-of-range input, such as 1.5 or -0.2, is logged and set to 0 rather than
                // clamped, so the bar hides.
                if (value < 0 || value > 1)
                {
                    NORSANEX.Debug.Log("ProgressFatcor must be a value between 0 and 1 !\nValue: " + value + "\nIt has been automatically set to 0 (it won't show up)");
                    _ProgressFatcor = 0;
                }
                else
                {
                    _ProgressFatcor = value;
                }

                // Below 0.01 the bar collapses. Otherwise the fill width is ActualWidth times the
                // factor, for example 200 × 0.25 = 50, and a later resize does not rescale it.
                if ( _ProgressFatcor < 0.01 )
                {
                    this._ProgressBar.Visibility = Visibility.Collapsed;
                }
                else
                {
                    this._ProgressBar.Visibility = Visibility.Visible;
                    this._ProgressBarFillBorder.Width = _ProgressBar.ActualWidth * this._ProgressFatcor;
                }
             }
        }

        public Action<ProgressIndicatorHudView> DismissDelegate { get; set; }

        public ProgressIndicatorHudView()
		{
			InitializeComponent();
		}
        private void ButtonStop_OnClick(object sender, RoutedEventArgs e)
        {
         
            // If no delegate is set, the click does nothing.
            if ( DismissDelegate != null )
            {
                DismissDelegate(this);
            }
            
        }
    }
}
