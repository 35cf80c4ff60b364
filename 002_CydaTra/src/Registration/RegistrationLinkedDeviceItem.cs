/*
 * Turns a dictionary describing a linked device into a bindable row item with a title, subtitle,
 * icon and optional last-connection and last-backup times. Items can only be created through
 * FromDictionary, because the constructor is private.
 */
using System;
using System.Windows;
using System.Windows.Media;
using BetterDP;
using NORSANEX;
using DateTime = System.DateTime;
using ViewKit;

namespace CydaTra.Registration
{
	public class RegistrationLinkedDeviceItem : DependencyObject
	{
		[DP] public string Title { get => this.Get<string>(); set => this.Set(value); }
		[DP] public string Subtitle { get => this.Get<string>(); set => this.Set(value); }
		[DP] public string CydaTraDeviceID { get => this.Get<string>(); set => this.Set(value); }
		[DP] public string Model { get => this.Get<string>(); set => this.Set(value); }
		[DP] public string OSVersion { get => this.Get<string>(); set => this.Set(value); }
		[DP] public string DeviceClass { get => this.Get<string>(); set => this.Set(value); }
		[DP] public ImageSource Icon { get => this.Get<ImageSource>(); set => this.Set(value); }
		[DP] public string UDID { get => this.Get<string>(); set => this.Set(value); }
		[DP] public string Name { get => this.Get<string>(); set => this.Set(value); }
		[DP] public string SerialNumber { get => this.Get<string>(); set => this.Set(value); }
		[DP] public DateTime? LastConnectionTime { get => this.Get<DateTime?>(); set => this.Set(value); }
		[DP] public DateTime? LastBackupTime { get => this.Get<DateTime?>(); set => this.Set(value); }
		[DP] public CFDictionary Info { get => this.Get<CFDictionary>(); set => this.Set(value); }
		[DP] public DeviceItem DeviceItem { get => this.Get<DeviceItem>(); set => this.Set(value); }
		
		static RegistrationLinkedDeviceItem()
		{
			DP.InitializeProperties(typeof(RegistrationLinkedDeviceItem));
		}
		
		public static RegistrationLinkedDeviceItem FromDictionary(CFDictionary dictionary)
		{
			if (dictionary == null)
				return null;
			// All five keys must hold strings, or the method returns null. The udid, name and
			// serial_number keys are optional and may leave their properties null.
			if (dictionary.ValueOrNULL<CFString>("cydatra_device_identifier")?.GetValue() is string CydaTraDeviceID &&
				dictionary.ValueOrNULL<CFString>("model")?.GetValue() is string model &&
				dictionary.ValueOrNULL<CFString>("os_version")?.GetValue() is string os &&
				dictionary.ValueOrNULL<CFString>("icon_name")?.GetValue() is string iconName &&
				dictionary.ValueOrNULL<CFString>("class")?.GetValue() is string deviceClass)
			{
				var item = new RegistrationLinkedDeviceItem() {
					CydaTraDeviceID = CydaTraDeviceID,
					Model = model,
					OSVersion = os,
					DeviceClass = deviceClass,
					UDID = dictionary.ValueOrNULL<CFString>("udid")?.GetValue(),
					Name = dictionary.ValueOrNULL<CFString>("name")?.GetValue(),
					SerialNumber = dictionary.ValueOrNULL<CFString>("serial_number")?.GetValue(),
				};
				// DeviceItem is looked up only when a UDID is present, and whatever the provider
				// returns is stored.
				if (item.UDID is string UDID)
					item.DeviceItem = DeviceItemProvider.Shared.ItemForDeviceUDID(UDID);
				string OS;
				// Watch is tested before iPad, and any other class gets the iOS prefix. An iPad
				// class yields "iPadOS " followed by the version string.
				if (deviceClass.Contains("Watch"))
					OS = "watchOS " + os;
				else if (deviceClass.Contains("iPad"))
					OS = "iPadOS " + os;
				else
					OS = "iOS " + os;
				// With a name, the name is the title and the subtitle joins model and OS with " -
				// ". Without one, the model is the title and the OS alone is the subtitle.
				if (item.Name is string name) {
					item.Title = name;
					item.Subtitle = item.Model + " - " + OS;
				} else {
					item.Title = item.Model;
					item.Subtitle = OS;
				}
				item.Icon = Image.ImageNamed(iconName);
				// Each timestamp is read as a signed 64-bit value and converted as UTC. A missing
				// key leaves that time null.
				if (dictionary.ValueOrNULL<CFNumber>("last_connection_time")?.GetSignedLongLongValue() is long lastConnectionTimestamp)
					item.LastConnectionTime = DateTimeExtension.FromUnixTimestamp(lastConnectionTimestamp, DateTimeKind.Utc);
				if (dictionary.ValueOrNULL<CFNumber>("last_backup_time")?.GetSignedLongLongValue() is long lastBackupTimestamp)
					item.LastBackupTime = DateTimeExtension.FromUnixTimestamp(lastBackupTimestamp, DateTimeKind.Utc);
				// The nested info dictionary is kept unparsed and may be null.
				item.Info = dictionary.ValueOrNULL<CFDictionary>("info");
				return item;
			}
			return null;
		}
		
		private RegistrationLinkedDeviceItem() { }
	}
}
