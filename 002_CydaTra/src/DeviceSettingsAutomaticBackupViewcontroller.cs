/*
 * Two settings pages for an iOS device: one edits the automatic backup schedule (how often, an
 * optional hour window and a minimum battery level), and one switches backup encryption on or off.
 * Each page loads the device's current state in Reset when it appears, with IgnoreUpdates raised
 * so the property-change handler stays quiet while fields are filled, then refreshes its info text
 * once at the end. On the schedule page, edits to the text field, the segmented control or the
 * bound properties recompute the info message. They also compare the form against the device's
 * stored config to enable or disable Save and Discard; Save writes to the device and then calls
 * Reset. The encryption page starts asynchronous password changes on the device and learns the
 * outcome from device-info refresh notifications, which it moves onto the UI thread before
 * updating the toggle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using BetterDP;
using NORSANEX;
using ViewKit;

namespace CydaTra
{
    public partial class DeviceSettingsAutomaticBackupViewController : ViewKit.ViewController, IDeviceSetting, ISavable
    {
        /// <summary>
        /// Bounds on the number typed in FrequencyTextField, counted in units of the selected
        /// segment (days, weeks or 30-day months); LostFocus and GetFrequencyInSeconds both clamp
        /// to this range, so 0 becomes 1 and 1500 becomes 999.
        /// </summary>
        private const int MinimumFrequency        =  1;
        private const int MaximumFrequency        = 999;
        /// <summary>
        /// Frequency in seconds as Reset loaded it from the device; UpdateSaveDiscardButtons
        /// compares the live form against it, and a value of 0 (backup off or no stored config)
        /// switches that method to its simpler rule.
        /// </summary>
        private int       CurrentFrequencyInSeconds;
        /// <summary>
        /// Raised by Reset while it writes many properties in turn, so OnPropertyChanged does not
        /// recompute the info text and button state from a half-loaded form; Reset recomputes both
        /// once before lowering it.
        /// </summary>
        private bool      IgnoreUpdates;
        /// <summary>
        /// Text field content captured on GotFocus; LostFocus restores it when the new text is not
        /// an integer, and GetFrequencyInSeconds uses it while the live text is mid-edit, e.g.
        /// empty.
        /// </summary>
        private string    PreviousTextFieldValue  = "1";

        /// <summary>
        /// Win32 call that plays a system sound, used here as feedback when the typed frequency is
        /// rejected or clamped; the callers in this class ignore its return value.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "MessageBeep", SetLastError = true)]
        public static extern bool MessageBeep(DeviceSettingsAutomaticBackupViewController.MessageBeepType type);

        // MARK: Properties

        [DP]
        public DeviceItem Item
        {
            get
            {
              return this.Get<DeviceItem>("Item");
            }
            set
            {
              this.Set<DeviceItem>(value, "Item");
            }
        }

        /// <summary>
        /// True when the device should back up on a schedule; Reset derives it from a non-zero
        /// stored frequency, and GetFrequencyInSeconds returns 0 whenever it is false.
        /// </summary>
        [DP]
        public bool EnableAutomaticBackup
        {
            get
            {
              return this.Get<bool>("EnableAutomaticBackup");
            }
            set
            {
              this.Set<bool>(value, "EnableAutomaticBackup");
            }
        }

        [DP]
        public ObservableCollection<SchedulingOptionsFrequencyItem> Frequencies
        {
            get
            {
              return this.Get<ObservableCollection<SchedulingOptionsFrequencyItem>>("Frequencies");
            }
            set
            {
              this.Set<ObservableCollection<SchedulingOptionsFrequencyItem>>(value, "Frequencies");
            }
        }

        [DP]
        public ObservableCollection<SchedulingOptionsHourItem> Hours
        {
            get
            {
              return this.Get<ObservableCollection<SchedulingOptionsHourItem>>("Hours");
            }
            set
            {
              this.Set<ObservableCollection<SchedulingOptionsHourItem>>(value, "Hours");
            }
        }

        [DP]
        public ObservableCollection<BatteryItem> BatteryItems
        {
            get
            {
              return this.Get<ObservableCollection<BatteryItem>>("BatteryItems");
            }
            set
            {
              this.Set<ObservableCollection<BatteryItem>>(value, "BatteryItems");
            }
        }

        [DP]
        public ICollectionView FrequenciesCollection
        {
            get
            {
              return this.Get<ICollectionView>("FrequenciesCollection");
            }
            set
            {
              this.Set<ICollectionView>(value, "FrequenciesCollection");
            }
        }

        [DP]
        public ICollectionView HoursCollection
        {
            get
            {
              return this.Get<ICollectionView>("HoursCollection");
            }
            set
            {
              this.Set<ICollectionView>(value, "HoursCollection");
            }
        }

        [DP]
        public ICollectionView BatteryItemsCollection
        {
            get
            {
              return this.Get<ICollectionView>("BatteryItemsCollection");
            }
            set
            {
              this.Set<ICollectionView>(value, "BatteryItemsCollection");
            }
        }

        [DP]
        public SchedulingOptionsFrequencyItem SelectedFrequency
        {
            get
            {
              return this.Get<SchedulingOptionsFrequencyItem>("SelectedFrequency");
            }
            set
            {
              this.Set<SchedulingOptionsFrequencyItem>(value, "SelectedFrequency");
            }
        }

        /// <summary>
        /// Start and end hours of the backup window, picked from Hours; Reset chooses the items
        /// whose Hour matches the stored values, and FirstOrDefault leaves them null if none
        /// matches, in which case Save writes nothing.
        /// </summary>
        [DP]
        public SchedulingOptionsHourItem SelectedHour1
        {
            get
            {
              return this.Get<SchedulingOptionsHourItem>("SelectedHour1");
            }
            set
            {
              this.Set<SchedulingOptionsHourItem>(value, "SelectedHour1");
            }
        }

        [DP]
        public SchedulingOptionsHourItem SelectedHour2
        {
            get
            {
              return this.Get<SchedulingOptionsHourItem>("SelectedHour2");
            }
            set
            {
              this.Set<SchedulingOptionsHourItem>(value, "SelectedHour2");
            }
        }

        /// <summary>
        /// Minimum battery level item; with no stored config Reset picks the item whose Value is
        /// 20.
        /// </summary>
        [DP]
        public BatteryItem SelectedBattery
        {
            get
            {
              return this.Get<BatteryItem>("SelectedBattery");
            }
            set
            {
              this.Set<BatteryItem>(value, "SelectedBattery");
            }
        }

        /// <summary>
        /// True when the stored config has a non-zero start or end hour, so a window of 0 to 0 is
        /// read as no custom time.
        /// </summary>
        [DP(DefaultValue = false)]
        public bool AutoBackupCustomTime
        {
            get
            {
              return this.Get<bool>("AutoBackupCustomTime");
            }
            set
            {
              this.Set<bool>(value, "AutoBackupCustomTime");
            }
        }

        [DP]
        public string Title
        {
            get
            {
              return this.Get<string>("Title");
            }
            set
            {
              this.Set<string>(value, "Title");
            }
        }

        /// <summary>
        /// True when the form differs from the device's stored config; CanLeave returns its
        /// negation.
        /// </summary>
        [DP]
        public bool EnableSaveAndDiscard
        {
            get
            {
              return this.Get<bool>("EnableSaveAndDiscard");
            }
            set
            {
              this.Set<bool>(value, "EnableSaveAndDiscard");
            }
        }

        public  bool EnableScrolling
        {
          get
          {
            return true;
          }
        }

        // MARK: Methods

        public DeviceSettingsAutomaticBackupViewController(DeviceItem item)
        {
          // Item is assigned before InitializeComponent, so it is already set when the markup
          // loads; the choice lists are filled afterwards.
          this.Item = item;
          this.InitializeComponent();
          // These lists supply the choices; Reset and UpdateSaveDiscardButtons look items up in
          // them by Hour and Value, and compare selections by the item found.
          this.Frequencies = new ObservableCollection<SchedulingOptionsFrequencyItem>(SchedulingOptionsFrequencyItem.AvailableItems());
          this.Hours = new ObservableCollection<SchedulingOptionsHourItem>(SchedulingOptionsHourItem.ItemsFor24Hours());
          this.BatteryItems = new ObservableCollection<BatteryItem>(BatteryItem.BackupOnlyIfBatteryIs());
          this.FrequenciesCollection = CollectionViewSource.GetDefaultView(this.Frequencies);
          this.HoursCollection = CollectionViewSource.GetDefaultView(this.Hours);
          this.BatteryItemsCollection = CollectionViewSource.GetDefaultView(this.BatteryItems);
          return;
        }

        protected override void ViewDidAppear()
        {
          base.ViewDidAppear();
          // Reloading on every appearance drops any unsaved edits and resyncs the form with the
          // device.
          this.Reset();
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
          base.OnPropertyChanged(e);
          // Changes made by Reset arrive here too; skipping them avoids recomputing from a partly
          // loaded form.
          if(this.IgnoreUpdates)
          {
            return;
          }
          // Only the on/off switch refreshes the info text from here; frequency edits reach
          // UpdateInfoViewText through the text-field and segment handlers.
          if(e.Property.Name == "EnableAutomaticBackup")
          {
            this.UpdateInfoViewText();
          }
          // Each of these fields is written by Save, so a change to any of them re-evaluates
          // whether Save and Discard should be enabled.
          if((e.Property.Name == "EnableAutomaticBackup") || (e.Property.Name == "AutoBackupCustomTime") || (e.Property.Name == "SelectedHour1") || (e.Property.Name == "SelectedHour2") || (e.Property.Name == "SelectedBattery"))
          {
            this.UpdateSaveDiscardButtons();
          }
          return;
        }

        /// <summary>
        /// Chooses the info message for the current frequency, preferring the largest whole unit:
        /// months are tested before weeks, so 210 days reads as 7 months rather than 30 weeks, 14
        /// days as 2 weeks and 10 days as 10 days. A disabled schedule shows the warning style;
        /// otherwise the information style is set after the message.
        /// </summary>
        private void UpdateInfoViewText()
        {
          int days;
          int weeks;
          int months;
          Dictionary<string, string> dictionary;
          Dictionary<string, string> dictionary1;
          Dictionary<string, string> dictionary2;
          if(this.EnableAutomaticBackup == false)
          {
            this.InfoViewController.Info = L10N.Localize("WizardAutomaticBackupNone_Info");
            this.InfoViewController.DisplayStyle = ViewKit.InfoViewController.DisplayStyles.Warning;
            return;
          }
          // Whole days in the current setting, e.g. 2 weeks = 14*86400 s gives 14.
          // Zero only when the text and the saved previous value both fail to parse, since
          // GetFrequencyInSeconds clamps to at least 1.
          int frequencyInDays = this.GetFrequencyInSeconds() / 3600 / 24;
          if(frequencyInDays <= 0)
          {
            this.InfoViewController.Info = L10N.Localize("WizardAutomaticBackupNone_Info");
          }
          else if((frequencyInDays >= 30) && (DeviceSettingsAutomaticBackupViewController.IsMultipleOf(frequencyInDays, 30)))
          {
            // A single month uses the plain message; otherwise the count is passed as nbmonths,
            // e.g. 60 days gives months = 2.
            months = frequencyInDays / 30;
            dictionary = (new Dictionary<string, string>() { { "nbmonths", months.ToString() } });
            this.InfoViewController.Info = months <= 1 ? L10N.Localize("WizardAutomaticBackupEveryMonths_Info") : L10N.Localize("WizardAutomaticBackupEveryNMonths_Info", dictionary);
          }
          else if((frequencyInDays >= 7) && (DeviceSettingsAutomaticBackupViewController.IsMultipleOf(frequencyInDays, 7)))
          {
            // E.g. 21 days gives weeks = 3, passed as nbweeks; exactly 7 days uses the weekly
            // message.
            weeks = frequencyInDays / 7;
            dictionary1 = (new Dictionary<string, string>() { { "nbweeks", weeks.ToString() } });
            this.InfoViewController.Info = weeks <= 1 ? L10N.Localize("WizardAutomaticBackupEveryWeekly_Info") : L10N.Localize("WizardAutomaticBackupEveryNWeeks_Info", dictionary1);
          }
          else
          {
            // Day counts that are below 7, or multiples of neither 30 nor 7, are shown as a number
            // of days.
            days = frequencyInDays;
            dictionary2 = (new Dictionary<string, string>() { { "nbdays", days.ToString() } });
            this.InfoViewController.Info = days == 1 ? L10N.Localize("WizardAutomaticBackupDaily_Info") : L10N.Localize("WizardAutomaticBackupEveryNDays_Info", dictionary2);
          }
          this.InfoViewController.DisplayStyle = ViewKit.InfoViewController.DisplayStyles.Information;
          return;
        }

        /// <summary>
        /// Decides whether the form has unsaved edits. When the frequency loaded by Reset was 0,
        /// the buttons simply follow EnableAutomaticBackup. Otherwise each saved field is compared
        /// with the device's stored config, and any difference enables them.
        /// </summary>
        private void UpdateSaveDiscardButtons()
        {
          iOSDevice device;
          if(this.CurrentFrequencyInSeconds == 0)
          {
            this.EnableSaveAndDiscard = this.EnableAutomaticBackup;
            return;
          }
          // Without an iOS device or a stored config, the button state is left as it was.
          device = this.Item.Device as iOSDevice;
          if(device == null)
          {
            return;
          }
          TaskInfo taskInfo = device.getAutoBackupConfig()?.unsafePointer();
          if(taskInfo == null)
          {
            return;
          }
          // Each term compares a field with the value Reset derives from the same config; e.g.
          // changing the text from 2 to 3 with weeks selected moves the frequency from 1,209,600
          // to 1,814,400 seconds and enables the buttons.
          if((this.GetFrequencyInSeconds() == this.CurrentFrequencyInSeconds)
             && (this.EnableAutomaticBackup == (taskInfo.frequencyInSeconds() != 0))
             && (this.AutoBackupCustomTime == ((taskInfo.from24Hour() != 0) || (taskInfo.to24Hour() != 0)))
             && (this.SelectedHour1 == this.Hours.FirstOrDefault<SchedulingOptionsHourItem>(o => o.Hour == taskInfo.from24Hour()))
             && (this.SelectedHour2 == this.Hours.FirstOrDefault<SchedulingOptionsHourItem>(o => o.Hour == taskInfo.to24Hour()))
             && (this.SelectedBattery == this.BatteryItems.FirstOrDefault<BatteryItem>(o => o.Value == taskInfo.minBattery())))
          {
            this.EnableSaveAndDiscard = false;
            return;
          }
          else
          {
            this.EnableSaveAndDiscard = true;
          }
          return;
        }

        /// <summary>
        /// Overloads for the int day count used by the info text and the ulong day count read from
        /// the device config in Reset.
        /// </summary>
        private static bool IsMultipleOf(int x, int n)
        {
          return x % n == 0;
        }

        private static bool IsMultipleOf(ulong x, ulong n)
        {
          return x % n == 0UL;
        }

        /// <summary>
        /// Turns the form into seconds: 0 when backup is off or no integer is available; otherwise
        /// the typed count clamped to 1..999, times 30, 7 or 1 days by segment, times 86,400. E.g.
        /// "3" with weeks selected gives 3 * 7 * 86,400 = 1,814,400.
        /// </summary>
        private int GetFrequencyInSeconds()
        {
          int frequency;
          if(this.EnableAutomaticBackup == false)
          {
            return 0;
          }
          // The live text is tried first; while it is not an integer (say the user cleared it),
          // the value saved on focus is used, so the info text keeps showing the last valid
          // setting.
          if((int.TryParse(((TextBox)(this.FrequencyTextField)).Text, out frequency) == false) && (int.TryParse(this.PreviousTextFieldValue, out frequency) == false))
          {
            return 0;
          }
          // Month is checked before week if both report selected; anything else counts as days.
          int multiplier = this.SegmentedControlMonth.IsSelected ? 30 : this.SegmentedControlWeek.IsSelected ? 7 : 1;
          return Math.Max(Math.Min(frequency, DeviceSettingsAutomaticBackupViewController.MaximumFrequency), DeviceSettingsAutomaticBackupViewController.MinimumFrequency) * multiplier * 3600 * 24;
        }

        /// <summary>
        /// Opens the external help page about automatic backups.
        /// </summary>
        private void ShowHelp()
        {
          DevKit.URL.Open("https://support.example/guides/backup-options?utm_medium=app#automatic-backups");
          return;
        }

        /// <summary>
        /// Writes the schedule to the device only when there is an iOS device and all three
        /// selections (start hour, end hour, battery) are present; if any is missing, nothing is
        /// written. Reset runs either way, so the form and the Save/Discard state are reloaded from
        /// what the device actually holds.
        /// </summary>
        public void Save()
        {
          iOSDevice device;
          ushort selectedHour1;
          ushort selectedHour2;
          BatteryItem selectedBattery;
          ushort minBattery;
          device = this.Item.Device as iOSDevice;
          if(device != null)
          {
            SchedulingOptionsHourItem hour1Item = this.SelectedHour1;
            if(hour1Item != null)
            {
              selectedHour1 = hour1Item.Hour;
              SchedulingOptionsHourItem hour2Item = this.SelectedHour2;
              if(hour2Item != null)
              {
                selectedHour2 = hour2Item.Hour;
                selectedBattery = this.SelectedBattery;
                if(selectedBattery != null)
                {
                  minBattery = selectedBattery.Value;
                  // The frequency is 0 when backup is switched off, which Reset later reads back
                  // as a disabled schedule; the fourth argument is false on this path.
                  device.setAutoBackupConfig((ulong)this.GetFrequencyInSeconds(), selectedHour1, selectedHour2, false, minBattery);
                }
              }
            }
          }
          this.Reset();
          return;
        }

        /// <summary>
        /// Loads the form from the device's stored config, or from defaults (off, 1 day, no custom
        /// window, hours 0, battery 20) when there is none. It then records the loaded frequency
        /// and refreshes the info text and buttons once. It runs on every appearance and after
        /// Save.
        /// </summary>
        public void Reset()
        {
          this.IgnoreUpdates = true;
          iOSDevice device = this.Item.Device as iOSDevice;
          TaskInfo taskInfo = device?.getAutoBackupConfig()?.unsafePointer();
          if(taskInfo == null)
          {
            this.EnableAutomaticBackup = false;
            ((TextBox)(this.FrequencyTextField)).Text = "1";
            this.SegmentedControlDay.IsSelected = true;
            this.AutoBackupCustomTime = false;
            this.SelectedHour1 = this.Hours.FirstOrDefault<SchedulingOptionsHourItem>(o => o.Hour == 0);
            this.SelectedHour2 = this.Hours.FirstOrDefault<SchedulingOptionsHourItem>(o => o.Hour == 0);
            this.SelectedBattery = this.BatteryItems.FirstOrDefault<BatteryItem>(o => o.Value == 20);
          }
          else
          {
            this.EnableAutomaticBackup = taskInfo.frequencyInSeconds() != 0;
            // Stored seconds are turned back into the largest whole unit, as the info text does:
            // 5,184,000 s is 60 days and becomes "2" months, 604,800 s is 7 days and becomes "1"
            // week, 864,000 s stays "10" days. Less than one day falls into the first branch and
            // shows 1 day.
            ulong frequencyInDays = taskInfo.frequencyInSeconds() / 86400;
            if(frequencyInDays <= 0)
            {
              ((TextBox)(this.FrequencyTextField)).Text = "1";
              this.SegmentedControlDay.IsSelected = true;
            }
            else
            {
              if((frequencyInDays >= 30) && (DeviceSettingsAutomaticBackupViewController.IsMultipleOf(frequencyInDays, 30)))
              {
                ((TextBox)(this.FrequencyTextField)).Text = (frequencyInDays / 30).ToString();
                this.SegmentedControlMonth.IsSelected = true;
              }
              else if((frequencyInDays >= 7) && (DeviceSettingsAutomaticBackupViewController.IsMultipleOf(frequencyInDays, 7)))
              {
                ((TextBox)(this.FrequencyTextField)).Text = (frequencyInDays / 7).ToString();
                this.SegmentedControlWeek.IsSelected = true;
              }
              else
              {
                ((TextBox)(this.FrequencyTextField)).Text = frequencyInDays.ToString();
                this.SegmentedControlDay.IsSelected = true;
              }
            }
            // The hour and battery items are looked up even when the stored frequency is 0, so
            // they keep the device's values.
            this.AutoBackupCustomTime = (taskInfo.from24Hour() != 0) || (taskInfo.to24Hour() != 0);
            this.SelectedHour1 = this.Hours.FirstOrDefault<SchedulingOptionsHourItem>(o => o.Hour == taskInfo.from24Hour());
            this.SelectedHour2 = this.Hours.FirstOrDefault<SchedulingOptionsHourItem>(o => o.Hour == taskInfo.to24Hour());
            this.SelectedBattery = this.BatteryItems.FirstOrDefault<BatteryItem>(o => o.Value == taskInfo.minBattery());
          }
          // Read back from the form just loaded, so with backup off this is 0 and
          // UpdateSaveDiscardButtons uses its simpler rule until the next Reset.
          this.CurrentFrequencyInSeconds = this.GetFrequencyInSeconds();
          this.UpdateInfoViewText();
          this.UpdateSaveDiscardButtons();
          this.IgnoreUpdates = false;
          return;
        }

        /// <summary>
        /// The page may be left only when there is nothing to save or discard.
        /// </summary>
        public bool CanLeave()
        {
          return this.EnableSaveAndDiscard == false;
        }

        /// <summary>
        /// The null-propagating chain yields a nullable value; a missing device or config makes the
        /// comparison false, giving Disabled, as a stored frequency of 0 does.
        /// </summary>
        public DisplayableStatus? GetStatus()
        {
          return (this.Item.Device as iOSDevice)?.getAutoBackupConfig()?.unsafePointer()?.frequencyInSeconds() > 0UL ? DisplayableStatus.Enabled : DisplayableStatus.Disabled;
        }

        /// <summary>
        /// Changing the unit changes the frequency in seconds, so both the message and the button
        /// state are recomputed.
        /// </summary>
        private void SegmentedControl_SegmentSelected(Segment segment)
        {
          this.UpdateInfoViewText();
          this.UpdateSaveDiscardButtons();
          return;
        }

        /// <summary>
        /// Selecting all lets typing replace the old value; the text saved here is what LostFocus
        /// restores on bad input.
        /// </summary>
        private void FrequencyTextField_GotFocus(object sender, RoutedEventArgs e)
        {
          ((TextBoxBase)(this.FrequencyTextField)).SelectAll();
          this.PreviousTextFieldValue = ((TextBox)(this.FrequencyTextField)).Text;
          return;
        }

        /// <summary>
        /// Runs on every keystroke, so the message and buttons track the text before LostFocus
        /// validates it; GetFrequencyInSeconds clamps it in the meantime.
        /// </summary>
        private void FrequencyTextField_TextChanged(object sender, TextChangedEventArgs e)
        {
          this.UpdateInfoViewText();
          this.UpdateSaveDiscardButtons();
          return;
        }

        /// <summary>
        /// Normalises the text when editing ends: non-integer text is replaced by the value saved
        /// on GotFocus, and out-of-range numbers are clamped, each with a warning beep. E.g. "0" or
        /// "-5" becomes "1", "1500" becomes "999", and "abc" reverts.
        /// </summary>
        private void FrequencyTextField_LostFocus(object sender, RoutedEventArgs e)
        {
          int frequency;
          if(int.TryParse(((TextBox)(this.FrequencyTextField)).Text, out frequency) == false)
          {
            ((TextBox)(this.FrequencyTextField)).Text = this.PreviousTextFieldValue;
            DeviceSettingsAutomaticBackupViewController.MessageBeep(DeviceSettingsAutomaticBackupViewController.MessageBeepType.Warning);
            this.UpdateInfoViewText();
            this.UpdateSaveDiscardButtons();
            return;
          }
          if(frequency < DeviceSettingsAutomaticBackupViewController.MinimumFrequency)
          {
            frequency = DeviceSettingsAutomaticBackupViewController.MinimumFrequency;
            DeviceSettingsAutomaticBackupViewController.MessageBeep(DeviceSettingsAutomaticBackupViewController.MessageBeepType.Warning);
          }
          if(frequency > DeviceSettingsAutomaticBackupViewController.MaximumFrequency)
          {
            frequency = DeviceSettingsAutomaticBackupViewController.MaximumFrequency;
            DeviceSettingsAutomaticBackupViewController.MessageBeep(DeviceSettingsAutomaticBackupViewController.MessageBeepType.Warning);
          }
          ((TextBox)(this.FrequencyTextField)).Text = frequency.ToString();
          this.UpdateInfoViewText();
          this.UpdateSaveDiscardButtons();
          return;
        }

        // MARK: Static methods

        static DeviceSettingsAutomaticBackupViewController()
        {
          // Runs once, before the first instance is built, so the type is passed to
          // DP.InitializeProperties ahead of any Get or Set on its [DP] properties.
          DP.InitializeProperties(typeof(DeviceSettingsAutomaticBackupViewController));
          return;
        }

        // MARK: Types

        public enum MessageBeepType : int
        {
            /// <summary>
            /// Sound types passed to MessageBeep; this class uses only Warning.
            /// </summary>
            Default     =   -1    ,
            Ok          =    0    ,
            Error       =   16    ,
            Question    =   32    ,
            Warning     =   48    ,
            Information =   64    ,
        }
    }

    public partial class DeviceSettingsBackupEncryptionViewController : ViewKit.ViewController, IDeviceSetting, ISwitchable
    {
        /// <summary>
        /// A single listener set by OnStatusChanged, where a later call replaces an earlier one; it
        /// is invoked when BackupEncryptionIsEnabled changes outside Reset.
        /// </summary>
        private System.Action               StatusChangedCallback;
        /// <summary>
        /// Receives device-info refresh notifications; it is created before InitializeComponent,
        /// subscribed after it, and cleared by the finalizer.
        /// </summary>
        private NORSANEX.Notifications.GenericObserver       Observer;
        /// <summary>
        /// Raised during Reset so that loading the state does not fire StatusChangedCallback.
        /// </summary>
        private bool                        IgnoreUpdates;

        // MARK: Properties

        [DP]
        public DeviceItem Item
        {
            get
            {
              return this.Get<DeviceItem>("Item");
            }
            set
            {
              this.Set<DeviceItem>(value, "Item");
            }
        }

        [DP]
        public string Title
        {
            get
            {
              return this.Get<string>("Title");
            }
            set
            {
              this.Set<string>(value, "Title");
            }
        }

        /// <summary>
        /// Set to true when a password change or removal starts, and back to false when the next
        /// device-info notification for this device arrives.
        /// </summary>
        [DP]
        public bool IsUpdatingEncryption
        {
            get
            {
              return this.Get<bool>("IsUpdatingEncryption");
            }
            set
            {
              this.Set<bool>(value, "IsUpdatingEncryption");
            }
        }

        /// <summary>
        /// Mirrors the device's backupWillEncrypt; Reset and DeviceNotification set it and keep the
        /// toggle in step with it.
        /// </summary>
        [DP]
        public bool BackupEncryptionIsEnabled
        {
            get
            {
              return this.Get<bool>("BackupEncryptionIsEnabled");
            }
            set
            {
              this.Set<bool>(value, "BackupEncryptionIsEnabled");
            }
        }

        public  bool EnableScrolling
        {
          get
          {
            return true;
          }
        }
        // MARK: Methods

        static DeviceSettingsBackupEncryptionViewController()
        {
          DP.InitializeProperties(typeof(DeviceSettingsBackupEncryptionViewController));
          return;
        }

        public DeviceSettingsBackupEncryptionViewController(DeviceItem item)
        {
          this.Item = item;
          this.Observer = (new NORSANEX.Notifications.GenericObserver(new NORSANEX.Notifications.GenericObserver.NotificationCallback(this.DispatchNotification)));
          this.InitializeComponent();
          // Only device-info refresh notifications are observed; DeviceNotification filters them
          // down to this page's device.
          this.Observer.Add(NORSANEX.Device.NotificationDeviceInfosRefresh);
          return;
        }

        /// <summary>
        /// Runs on the finalizer thread when the page is collected and removes every notification
        /// from the observer.
        /// </summary>
        ~DeviceSettingsBackupEncryptionViewController()
        {
          this.Observer.RemoveAllNotifications();
          return;
        }

        protected override void ViewDidAppear()
        {
          base.ViewDidAppear();
          this.Reset();
          return;
        }

        /// <summary>
        /// Copies the Enabled or Disabled result of GetStatus to the property and the toggle.
        /// IgnoreUpdates stops this load from invoking StatusChangedCallback, so the info text is
        /// refreshed explicitly instead.
        /// </summary>
        public void Reset()
        {
          this.IgnoreUpdates = true;
          DisplayableStatus? status = this.GetStatus();
          bool backupEncryptionIsEnabled;
          if(status.GetValueOrDefault() != DisplayableStatus.Enabled)
          {
            backupEncryptionIsEnabled = false;
          }
          else
          {
            backupEncryptionIsEnabled = (status.HasValue);
          }
          this.BackupEncryptionIsEnabled = backupEncryptionIsEnabled;
          ((ToggleButton)(this.EncryptionStatusButton)).IsChecked = this.BackupEncryptionIsEnabled;
          this.UpdateInfoViewText();
          this.IgnoreUpdates = false;
          return;
        }

        public void OnStatusChanged(System.Action callback)
        {
          this.StatusChangedCallback = callback;
        }

        /// <summary>
        /// Reads the toggle's new state: checked starts setting a password, and cleared starts
        /// removing it. Both calls are asynchronous, so IsUpdatingEncryption stays true until
        /// DeviceNotification reports back. Without an iOS device nothing happens.
        /// </summary>
        private void ChangeEncyption(object sender, System.EventArgs e)
        {
          iOSDevice device = this.Item.Device as iOSDevice;
          if(device == null)
          {
            return;
          }
          this.IsUpdatingEncryption = true;
          if(((ToggleButton)(this.EncryptionStatusButton)).IsChecked == true)
          {
            device.changeBackupPasswordASync();
            return;
          }
          else
          {
            device.removeBackupPasswordASync();
          }
          return;
        }

        /// <summary>
        /// Starts a password change without touching the toggle; the result also arrives through
        /// DeviceNotification.
        /// </summary>
        private void ChangeBackupPassword(object sender, System.EventArgs e)
        {
          iOSDevice device = this.Item.Device as iOSDevice;
          if(device == null)
          {
            return;
          }
          this.IsUpdatingEncryption = true;
          device.changeBackupPasswordASync();
          return;
        }

        private void ShowHelp()
        {
          DevKit.URL.Open("https://support.example/guides/backup-encryption?utm_medium=app");
          return;
        }

        /// <summary>
        /// Dispatcher.Invoke runs the handler on the application's UI thread and blocks until it
        /// finishes, because the handler updates dependency properties and the toggle.
        /// </summary>
        private void DispatchNotification(NORSANEX.Notification notification)
        {
          System.Windows.Application.Current.Dispatcher.Invoke(new System.Action(() =>
          {
            this.DeviceNotification(notification);
            return;
          }));
          return;
        }

        /// <summary>
        /// Drops notifications from other devices by comparing uid values, then ends the update
        /// state and reloads the encryption flag from the device. It does this for any refresh of
        /// this device, even with no change pending. Since IgnoreUpdates is not raised here, a
        /// changed flag also fires StatusChangedCallback.
        /// </summary>
        private void DeviceNotification(NORSANEX.Notification notification)
        {
          iOSDevice sender = (notification.Sender as iOSDevice);
          if(sender == null)
          {
            return;
          }
          iOSDevice device = (this.Item.Device as iOSDevice);
          if(device == null)
          {
            return;
          }
          if(sender.uid() != device.uid())
          {
            return;
          }
          this.IsUpdatingEncryption = false;
          this.BackupEncryptionIsEnabled = device.backupWillEncrypt();
          ((ToggleButton)(this.EncryptionStatusButton)).IsChecked = this.BackupEncryptionIsEnabled;
          return;
        }

        /// <summary>
        /// Outside Reset, a change of BackupEncryptionIsEnabled updates the message and notifies
        /// the listener; other properties are ignored.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
          base.OnPropertyChanged(e);
          if(this.IgnoreUpdates)
          {
            return;
          }
          if(e.Property.Name == "BackupEncryptionIsEnabled")
          {
            this.UpdateInfoViewText();
            this.StatusChangedCallback?.Invoke();
          }
          return;
        }

        /// <summary>
        /// Enabled shows an information message, disabled shows a warning.
        /// </summary>
        private void UpdateInfoViewText()
        {
          this.InfoViewController.Info = this.BackupEncryptionIsEnabled ? L10N.Localize("WizardBackupEncryptionEnabled_Info") : L10N.Localize("WizardBackupEncryptionDisabled_Info");
          this.InfoViewController.DisplayStyle = this.BackupEncryptionIsEnabled ? ViewKit.InfoViewController.DisplayStyles.Information : ViewKit.InfoViewController.DisplayStyles.Warning;
          return;
        }

        /// <summary>
        /// Returns Enabled or Disabled, never null; a missing iOS device counts as not encrypting.
        /// </summary>
        public DisplayableStatus? GetStatus()
        {
          return ((this.Item.Device as iOSDevice)?.backupWillEncrypt() ?? false) ? DisplayableStatus.Enabled : DisplayableStatus.Disabled;
        }
    }
}
