/*
 * Keeps two quality labels in line with the photo and video export quality settings. Each label is
 * rebuilt from the stored setting once at construction and again on every slider change. The
 * localized template has its "value" placeholder replaced by the number plus a percent sign.
 */
using System;
using System.Windows;
using BetterDP;
using NORSANEX;
using ViewKit;

namespace CydaTra
{
    public partial class PreferencesPhotosViewController
    {
	    static PreferencesPhotosViewController() { DP.InitializeProperties(typeof(PreferencesPhotosViewController)); }

		[DP] public String PhotoExportQualityText { get => this.Get<String>(); set => this.Set(value); }
		[DP] public String VideoExportQualityText { get => this.Get<String>(); set => this.Set(value); }

		// MARK: - ViewController
		
		/// <inheritdoc />
        public PreferencesPhotosViewController()
        {
            InitializeComponent();
            UpdatePhotoExportQualityLabel();
            UpdateVideoExportQualityLabel();
        }

        // MARK: - User Actions

        private void PhotoQualitySlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // Reads the stored setting rather than e.NewValue, so the label shows whatever the
            // setting holds when this event fires.
            UpdatePhotoExportQualityLabel();
        }

        private void VideoQualitySlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            UpdateVideoExportQualityLabel();
        }
        
        private void UpdatePhotoExportQualityLabel()
        {
            var photoQuality = CydaTra.Properties.Settings.Default.photoExportQuality;
            // Example: a stored quality of 80 turns "value" in the localized text into "80%".
            PhotoExportQualityText = L10N.Localize("PhotoExportQuality_Label").replace("value", photoQuality + "%");
        }
        
        private void UpdateVideoExportQualityLabel()
        {
            var photoQuality = CydaTra.Properties.Settings.Default.videoExportQuality;
            VideoExportQualityText = L10N.Localize("PhotoExportQuality_Label").replace("value", photoQuality + "%");
        }
    }
}
