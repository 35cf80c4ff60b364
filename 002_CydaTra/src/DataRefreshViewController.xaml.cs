/*
 * Backs a choice screen that offers either loading the data already in the device's backup or
 * refreshing it. The constructor fills the title and icon from the dataset once. Reset must run
 * before the screen is shown to fill the other texts, which differ for a partial and a full
 * selected backup. Button clicks are passed on to the delegate given at construction.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BetterDP;
using DevKit;
using NORSANEX;
using ValueTransformers;
using ViewKit;

namespace CydaTra
{
    public partial class DataRefreshViewController : UserControl
    {
        [DP] public ImageSource Icon { get => this.Get<ImageSource>(); set => this.Set(value); }
        [DP] public string Title { get => this.Get<string>(); set => this.Set(value); }
        [DP] public string SubtitleText { get => this.Get<string>(); set => this.Set(value); }

        [DP] public string QuickLoadTitle { get => this.Get<string>(); set => this.Set(value); }
        [DP] public string QuickLoadSubtitle { get => this.Get<string>(); set => this.Set(value); }

        [DP] public string RefreshTitle { get => this.Get<string>(); set => this.Set(value); }
        [DP] public string RefreshSubtitle { get => this.Get<string>(); set => this.Set(value); }

        private iOSDevice Device { get; set; }
        /// <summary>
        /// The delegate is reached through Target at click time; when Target is null, a click does
        /// nothing.
        /// </summary>
        private Weak<DataAccessViewDelegate> Delegate { get; set; }

        /// <summary>
        /// A static constructor runs before the first instance is built, so DP.InitializeProperties
        /// has run for this type before any constructor assigns Title or Icon.
        /// </summary>
        static DataRefreshViewController()
        {
            DP.InitializeProperties(typeof(DataRefreshViewController));
        }

        public DataRefreshViewController(iOSDataset dataset, iOSDevice device, DataAccessViewDelegate delegateObject)
        {
            Device = device;
            Delegate = new Weak<DataAccessViewDelegate>(delegateObject);

            InitializeComponent();

            Title = dataset.localizedTitle();
            Icon = ViewKit.Image.ImageNamed(dataset.defaultIconName(), 0);
        }

        private static DateTimeToString DateTimeFormatter { get; set; } = new DateTimeToString();

        public void Reset()
        {
            // With no selected backup, backup is null, backupIsPartial is false and the
            // full-backup texts are used.
            var backup = Device.getSelectedBackup()?.unsafePointer();
            var backupIsPartial = backup != null && backup.isPartialBackup();

            // The Unix timestamp from timeLastTrueOrPartialBackup is turned into a system DateTime
            // and then into local time for display.
            var timeLastBackup = NORSANEX.DateTime.SystemDateTimeFromUnixTimestamp(Device.timeLastTrueOrPartialBackup()).ToLocalTime();
            // If the formatter returns anything but a string, an empty string is passed so the
            // localized text still gets a value for its date placeholder.
            var dateStringForCurrentBackup = DateTimeFormatter.Convert(timeLastBackup, typeof(string), null, null) as string ?? "";

            // Only the quick-load subtitles take the date, under the "date" key; the other texts
            // are fixed for each branch.
            if (backupIsPartial)
            {
                SubtitleText = L10N.Localize("DataRefreshPartialBackupSubtitle_Label");

                QuickLoadTitle = L10N.Localize("DataRefreshPartialBackupQuickLoad_Title");
                QuickLoadSubtitle = L10N.Localize("DataRefreshPartialBackupQuickLoad_Label", "date", dateStringForCurrentBackup);

                RefreshTitle = L10N.Localize("DataRefreshPartialBackupRefresh_Title");
                RefreshSubtitle = L10N.Localize("DataRefreshPartialBackupRefresh_Label");
            }
            else
            {
                SubtitleText = L10N.Localize("DataRefreshFullBackupSubtitle_Label");

                QuickLoadTitle = L10N.Localize("DataRefreshFullBackupQuickLoad_Title");
                QuickLoadSubtitle = L10N.Localize("DataRefreshFullBackupQuickLoad_Label", "date", dateStringForCurrentBackup);

                RefreshTitle = L10N.Localize("DataRefreshFullBackupRefresh_Title");
                RefreshSubtitle = L10N.Localize("DataRefreshFullBackupRefresh_Label");
            }
        }

        /// <summary>
        /// Quick load asks the delegate to load data. Refresh calls RefreshData with null
        /// arguments, because no routed command is behind the click.
        /// </summary>
        private void LoadFromBackupChoiceView_Click(object sender, RoutedEventArgs e) => Delegate.Target?.LoadData();
        private void RefreshDataChoiceView_Click(object sender, RoutedEventArgs e) => Delegate.Target?.RefreshData(null);
    }
}
