/*
 * Hosts a device's settings screen: a sidebar of settings pages, the selected page beside it, and
 * shared Save and Discard buttons. The set of pages is fixed at construction from the Kind.
 * Selecting an entry swaps the content page and, for savable pages, binds their
 * EnableSaveAndDiscard onto this controller to drive the buttons. Both sidebar selection changes
 * and toolbar navigation go through CanLeave, which asks the user what to do with unsaved changes.
 * Saving refreshes the status icons of all sidebar entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using BetterDP;
using NORSANEX;
using CydaTra.UICustom.DialogBox;
using ViewKit;

namespace CydaTra
{
	public partial class DeviceSettingsViewController : ViewController, ISavable, IndexedElement
	{
		public IndexPath IndexPath { get; set; } = new IndexPath();

		public enum Kind
		{
			Normal,
			Spyware,
			Backup
		}

		public DeviceSettingsViewController(
			DeviceItem item,
			Kind kind = Kind.Normal)
		{
			Item = item;
			ViewKind = kind;
			ShowButtonsSeparator = kind != Kind.Backup;

			// Normal builds seven pages, Backup the first four of those, and Spyware only
			// encryption and location. Only Spyware passes its own kind to the location page; the
			// others pass Normal.
			SidebarItems = kind switch
			{
				Kind.Spyware => new List<DeviceSettingItem>
				{
					new DeviceSettingItem(L10N.Localize("BackupEncryption(Noun)_Title"), UISymbols.Encryption_Solid_Template, new DeviceSettingsBackupEncryptionViewController(Item)),
					new DeviceSettingItem(L10N.Localize("BackupLocation_Title"), UISymbols.SettingsBackupLocation_Stroke_Template, new DeviceSettingsBackupLocationViewController(Item, ViewKind)),
				},
				Kind.Backup => new List<DeviceSettingItem>
				{
					new DeviceSettingItem(L10N.Localize("BackupEncryption(Noun)_Title"), UISymbols.Encryption_Solid_Template, new DeviceSettingsBackupEncryptionViewController(Item)),
					new DeviceSettingItem(L10N.Localize("BackupLocation_Title"), UISymbols.SettingsBackupLocation_Stroke_Template, new DeviceSettingsBackupLocationViewController(Item, Kind.Normal)),
					new DeviceSettingItem(L10N.Localize("BackupArchival_Title"), UISymbols.SettingsBackupArchiving_Stroke_Template, new DeviceSettingsArchivingViewController(Item)),
					new DeviceSettingItem(L10N.Localize("AutomaticBackup_Title"), UISymbols.SettingsAutoback_Stroke_Template, new DeviceSettingsAutomaticBackupViewController(Item)),
				},
				_ => new List<DeviceSettingItem>
				{
					new DeviceSettingItem(L10N.Localize("BackupEncryption(Noun)_Title"), UISymbols.Encryption_Solid_Template, new DeviceSettingsBackupEncryptionViewController(Item)),
					new DeviceSettingItem(L10N.Localize("BackupLocation_Title"), UISymbols.SettingsBackupLocation_Stroke_Template, new DeviceSettingsBackupLocationViewController(Item, Kind.Normal)),
					new DeviceSettingItem(L10N.Localize("BackupArchival_Title"), UISymbols.SettingsBackupArchiving_Stroke_Template, new DeviceSettingsArchivingViewController(Item)),
					new DeviceSettingItem(L10N.Localize("AutomaticBackup_Title"), UISymbols.SettingsAutoback_Stroke_Template, new DeviceSettingsAutomaticBackupViewController(Item)),
					new DeviceSettingItem(L10N.Localize("WiFiConnection_Title"), UISymbols.SettingsWifiConnection_Stroke_Template, new DeviceSettingsWiFiViewController(Item)),
					new DeviceSettingItem(L10N.Localize("DeviceSettings_Title"), UISymbols.DeviceSingleConfig_Stroke_Template, new DeviceSettingsDeviceOptionsViewController(Item)),
					new DeviceSettingItem(L10N.Localize("cydaTraSettings_Label"), UISymbols.Imaizng_Stroke_Template, new DeviceSettingsAdditionalOptionsViewController(Item))
				}
			};

			InitializeComponent();
		}

		protected override void ViewDidAppear()
		{
			base.ViewDidAppear();

			// A new toolbar is built each time the view appears, so its help and navigation hooks
			// are attached here rather than in the constructor.
			ToolbarController = new DeviceToolbarController
			{
				Device = Item,
				ShowBackups = false
			};
			ToolbarController.HelpAction = Weak.Action(this, self => self?.ShowHelp());
			// Toolbar history navigation is vetoed when CanLeave returns false; the lambda treats
			// a null self as allowed.
			ToolbarController.NavigationHistoryController.ShouldNavigate = Weak.Func(this, self => self?.CanLeave() ?? true);

			SidebarViewController.SetItems(SidebarItems);
			SidebarViewController.OnSelect = o =>
			{
				if (o is DeviceSettingItem item)
				{
					ShowController(item.Controller);
				}
			};
			// Selected once OnSelect is set, so the first entry's page is shown.
			SidebarViewController.SelectFirstItem();

			// Pulls the current status of each switchable page into its sidebar icon.
			Refresh();

			// Records this screen in the shared history; the factory rebuilds it as the Settings
			// page of a new DeviceViewController.
			DeviceNavigationHistory.Shared.Push("settings", DeviceNavigationHistory.PushStyle.Normal, () =>
			{
				return new DeviceViewController(Item, DeviceViewController.DevicePage.Settings);
			});
		}

		protected override void ViewDidDisappear()
		{
			base.ViewDidDisappear();
			// Detaches the selection handler and the save-button binding so the hidden view stops
			// reacting to the sidebar and to the current page.
			SidebarViewController.OnSelect = null;
			BindingOperations.ClearBinding(this, EnableSaveAndDiscardProperty);
		}

		/// <summary>
		/// Clears the previous page's binding first, so its EnableSaveAndDiscard cannot keep
		/// driving the buttons after the swap. Savable pages get the buttons plus a one-way binding
		/// from their own EnableSaveAndDiscard; other pages hide the buttons.
		/// </summary>
		private void ShowController(IDeviceSetting controller)
		{
			BindingOperations.ClearBinding(this, EnableSaveAndDiscardProperty);
			ContentViewController = controller;

			if (controller is ISavable savable)
			{
				HasSaveDiscardButtons = true;
				BindingOperations.SetBinding(
					this,
					EnableSaveAndDiscardProperty,
					new Binding(nameof(EnableSaveAndDiscard))
					{
						Source = savable,
						Mode = BindingMode.OneWay
					});
			}
			else
			{
				HasSaveDiscardButtons = false;
			}

			// Pages that opt out of scrolling get a disabled scroll bar in the content area.
			ContentScrollBarVisibility = controller.EnableScrolling ? ScrollBarVisibility.Auto : ScrollBarVisibility.Disabled;
		}

		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);

			// This visibility only ever moves from Collapsed to Visible. Once a savable page
			// enables save and discard, the buttons stay shown for the rest of this controller's
			// life.
			if (e.Property.Name == nameof(EnableSaveAndDiscard) && ContentViewController is ISavable && EnableSaveAndDiscard)
			{
				SaveDiscardButtonsVisibilityOnFirstTime = Visibility.Visible;
			}
		}

		private void Refresh()
		{
			SidebarItems.ForEach(o => o.RefreshStatusIcon());
		}

		private void Save(object sender, RoutedEventArgs e)
		{
			Save();
		}

		private void Discard(object sender, RoutedEventArgs e)
		{
			Reset();
		}

		/// <summary>
		/// Opens a fixed help page for backup options; it is wired to the toolbar's help action.
		/// </summary>
		private void ShowHelp()
		{
			DevKit.URL.Open("https://vendor.example/guides/backup-options");
		}

		/// <summary>
		/// Indicate if the user can leave the view
		/// </summary>
		public bool CanLeave()
		{
			// Only a savable page that reports it cannot be left triggers the prompt; otherwise
			// leaving is allowed.
			if (ContentViewController is ISavable content && content.CanLeave() == false)
			{
				var settingsname = ContentViewController.Title;
				var title = L10N.Localize("DeviceSettings_Title");
				var reason = L10N.Localize("SaveChangesInDeviceSettings(Message)_Label",
					new Dictionary<string, string> { { "settingname", settingsname } }
				)
				             + "\n"
				             + L10N.Localize("SaveChangesInDeviceSettings(Info)_Label");

				// Button ids are 2 to save, 1 to leave without saving and 0 to cancel. Any result
				// other than 2 or 0, including null, falls through to return true.
				int? button = DialogBoxWindow.ShowDialogBoxWithCustomButtons(title, reason, "", DialogKind.Question,
					new List<DialogButton>
					{
						new DialogButton(L10N.Localize("Save_UserConfirmation"), DialogButton.Behavior.Default, 2),
						new DialogButton(L10N.Localize("DontSave_UserConfirmation"), DialogButton.Behavior.Normal, 1),
						new DialogButton(L10N.Localize("Cancel_UserAction"), DialogButton.Behavior.Cancel, 0)
					}
				);

                // ReSharper disable once ConvertSwitchStatementToSwitchExpression
                switch (button)
                {
	                case 2:
					{
						content.Save();
						Refresh();
						break;
					}
					case 0:
					{
						return false;
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Saves the current page if it is savable, then refreshes all sidebar icons even when
		/// there was nothing to save.
		/// </summary>
		public void Save()
		{
			(ContentViewController as ISavable)?.Save();
			Refresh();
		}

		/// <summary>
		/// Unlike Save, this reverts the page without refreshing sidebar icons.
		/// </summary>
		public void Reset()
		{
			(ContentViewController as ISavable)?.Reset();
		}

		private void SidebarViewController_ShouldSelectItem(object sender, RoutedEventArgs e)
		{
			if (e is AdornedTreeView.ShouldSelectItemEventArgs args)
			{
				// Vetoing here keeps the sidebar on the current entry when the user cancels the
				// unsaved-changes prompt.
				args.AllowSelectionChange = CanLeave();
			}
		}

        // ReSharper disable InconsistentNaming
        [DP] public DeviceItem Item { get => this.Get<DeviceItem>(); set => this.Set(value); }
        /// <summary>
        /// Set by ShowController. Whether it implements ISavable decides if CanLeave prompts and
        /// what Save and Reset act on.
        /// </summary>
        [DP] public IDeviceSetting ContentViewController { get => this.Get<IDeviceSetting>(); set => this.Set(value); }
        [DP] public DeviceToolbarController ToolbarController { get => this.Get<DeviceToolbarController>(); set => this.Set(value); }
        [DP] private bool HasSaveDiscardButtons { get => this.Get<bool>(); set => this.Set(value); }
        [DP(DefaultValue = Visibility.Collapsed)] private Visibility SaveDiscardButtonsVisibilityOnFirstTime { get => this.Get<Visibility>(); set => this.Set(value); }
        [DP] private ListItem SelectedItem { get => this.Get<ListItem>(); set => this.Set(value); }
        [DP] private ScrollBarVisibility ContentScrollBarVisibility { get => this.Get<ScrollBarVisibility>(); set => this.Set(value); }
        [DP(DefaultValue = true)] public bool ShowToolbar { get => this.Get<bool>(); set => this.Set(value); }
        [DP] public bool ShowButtonsSeparator { get => this.Get<bool>(); set => this.Set(value); }
        // ReSharper restore InconsistentNaming

        public static DependencyProperty EnableSaveAndDiscardProperty =
			DependencyProperty.Register(nameof(EnableSaveAndDiscard), typeof(bool), typeof(DeviceSettingsViewController));

		/// <summary>
		/// Target of the one-way binding from the current savable page; it is registered directly
		/// so BindingOperations can set and clear it.
		/// </summary>
		public bool EnableSaveAndDiscard
		{
			get => (bool) GetValue(EnableSaveAndDiscardProperty);
			set => SetValue(EnableSaveAndDiscardProperty, value);
		}
		
		/// <summary>
		/// Built once in the constructor, so each page controller keeps its state between sidebar
		/// selections for as long as this screen lives.
		/// </summary>
		private readonly List<DeviceSettingItem> SidebarItems;
		private readonly Kind ViewKind;

		static DeviceSettingsViewController()
		{
			DP.InitializeProperties(typeof(DeviceSettingsViewController));
		}
	}
}
