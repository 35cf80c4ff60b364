/*
 * Wraps a native NORSANEX Blueprint in dependency properties so wizard pages can bind to and edit
 * its supervision options. The constructor copies every native value into the properties through
 * LoadFromCPPObject. UpdateCPPObject writes them back, and Save calls it before asking the native
 * object to persist itself. Boolean dictionaries are converted to and from CFDictionary by two
 * private helpers. The Wi-Fi profile is the exception: SetWifiProfile writes it to the native
 * object at once instead of waiting for UpdateCPPObject.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using BetterDP;
using ViewKit;
using NORSANEX;

namespace CydaTra.Wizards.Supervise
{
	public class BlueprintItem : DependencyObject
	{
		/// <summary>
		/// Every load and save goes through this native object, so this item must not outlive it.
		/// </summary>
		public Blueprint norsanexBlueprint;
        public BlueprintItem(Blueprint blueprint)
        {
            norsanexBlueprint = blueprint;
            // Runs before LoadFromCPPObject, whose assignments write the [DP] properties.
            BetterDP.DependencyObjectExtensions.InitializeProperties(this);
            LoadFromCPPObject();
        }

		[DP]
		public bool AllowPairingWithOtherComputers { get { return this.Get<bool>(); } set { this.Set(value); } }

		[DP]
		public bool DisableUSBRestrictedMode { get { return this.Get<bool>(); } set { this.Set(value); } }

		[DP]
		public bool SavePasscodeUnlockToken { get { return this.Get<bool>(); } set { this.Set(value); } }

		[DP]
		public bool AllowActivationLockWhileSupervised { get { return this.Get<bool>(); } set { this.Set(value); } }

		[DP]
		public bool ExitSetupAssistant { get { return this.Get<bool>(); } set { this.Set(value); } }

		[DP]
		public string DeviceNameScheme { get { return this.Get<string>(); } set { this.Set(value); } }

		[DP]
		public Dictionary<string, bool> SetupAssistantSteps { get { return this.Get<Dictionary<string, bool>>(); } set { this.Set(value); } }

		[DP]
		public Dictionary<string, bool> ConnectivitySettings { get { return this.Get<Dictionary<string, bool>>(); } set { this.Set(value); } }

		[DP]
		public bool ShouldSetConnectivitySettings { get { return this.Get<bool>(); } set { this.Set(value); } }

		[DP]
		public Dictionary<string, bool> AccessibilityOptions { get { return this.Get<Dictionary<string, bool>>(); } set { this.Set(value); } }

        [DP]
        public Profile WiFiProfile { get { return this.Get<Profile>(); } private set { this.Set(value); } }

		/// <summary>
		/// The property's setter is private, so this is the only way to change the profile. A null
		/// profile clears the property and sends an empty identifier to the native object.
		/// </summary>
		public void SetWifiProfile(Profile profile)
		{
			if (profile == null)
			{
				WiFiProfile = null;
				norsanexBlueprint.wifiProfileIdentifier("");
			}
			else
			{

				WiFiProfile = profile;
				norsanexBlueprint.wifiProfileIdentifier(profile.identifier());
			}
		}

		[DP]
		public bool EraseDevice { get { return this.Get<bool>(); } set { this.Set(value); } }

		/// <summary>
		/// Called by the constructor. It can be called again to discard edits that have not been
		/// saved.
		/// </summary>
		public void LoadFromCPPObject()
		{
			AllowPairingWithOtherComputers = norsanexBlueprint.allowPairingWithOtherComputers();
			DisableUSBRestrictedMode = norsanexBlueprint.disableUSBRestrictedMode();
			SavePasscodeUnlockToken = norsanexBlueprint.savePasscodeUnlockToken();
			AllowActivationLockWhileSupervised = norsanexBlueprint.allowActivationLockWhileSupervised();
			ExitSetupAssistant = norsanexBlueprint.exitSetupAssistant();
            DeviceNameScheme = norsanexBlueprint.deviceNameScheme();
            SetupAssistantSteps = _DictionaryFromCFDictionary(norsanexBlueprint.getSetupAssistantSteps());
            ConnectivitySettings = _DictionaryFromCFDictionary(norsanexBlueprint.settings());
			// When the native object has no connectivity settings, the flag is false and three
			// default entries are filled in for display. UpdateCPPObject then writes an empty
			// dictionary, so those defaults are only stored once the flag is set.
			ShouldSetConnectivitySettings = ConnectivitySettings.Count > 0;

			if (!ShouldSetConnectivitySettings)
			{
				ConnectivitySettings["DataRoaming"] = true;
				ConnectivitySettings["PersonalHotspot"] = false;
				ConnectivitySettings["Bluetooth"] = true;
			}

            AccessibilityOptions = _DictionaryFromCFDictionary(norsanexBlueprint.accessibilityOptions());
            // We can safely access "unsafepointer" here, so long as this BlueprintItem
            // isn't outliving the Blueprint that it is associated with
            WiFiProfile = norsanexBlueprint.getWiFiProfile().unsafePointer();
			EraseDevice = norsanexBlueprint.eraseDevice();
		}

		/// <summary>
		/// Does not touch the Wi-Fi profile, because SetWifiProfile has already written it to the
		/// native object.
		/// </summary>
		public void UpdateCPPObject()
		{
            norsanexBlueprint.allowPairingWithOtherComputers(AllowPairingWithOtherComputers);
            norsanexBlueprint.disableUSBRestrictedMode(DisableUSBRestrictedMode);
			norsanexBlueprint.savePasscodeUnlockToken(SavePasscodeUnlockToken);
            norsanexBlueprint.allowActivationLockWhileSupervised(AllowActivationLockWhileSupervised);
            norsanexBlueprint.exitSetupAssistant(ExitSetupAssistant);
            norsanexBlueprint.deviceNameScheme(DeviceNameScheme);
            norsanexBlueprint.setSetupAssistantSteps(_CFDictionaryFromDictionary(SetupAssistantSteps));

            // When the flag is off, an empty dictionary replaces any edited values, so unchecking
            // the option clears the stored settings.
            if (!ShouldSetConnectivitySettings)
			{
				norsanexBlueprint.settings(new CFDictionary());
			}
			else
			{
                norsanexBlueprint.settings(_CFDictionaryFromDictionary(ConnectivitySettings));
			}

            norsanexBlueprint.accessibilityOptions(_CFDictionaryFromDictionary(AccessibilityOptions));
			norsanexBlueprint.eraseDevice(EraseDevice);
			// preserveExistingConfiguration is always kept as the opposite of EraseDevice.
			norsanexBlueprint.preserveExistingConfiguration(!EraseDevice);
		}

		/// <summary>
		/// Pushes the property values down first, so the native save stores the current edits.
		/// isTempBlueprint is passed through unchanged.
		/// </summary>
		public void Save(bool isTempBlueprint = false)
		{
			UpdateCPPObject();
			norsanexBlueprint.saveBlueprint(isTempBlueprint);
		}

        public void SetAllSetupSteps(bool value)
        {
            // Iterates over a copy of the keys so the loop does not enumerate the dictionary it is
            // writing to.
            foreach (string key in SetupAssistantSteps.Keys.ToList())
            {
                SetupAssistantSteps[key] = value;
            }
            
            // Assigns a new dictionary instance instead of the mutated one, so the property
            // receives a different value and change notification can fire.
            SetupAssistantSteps = new Dictionary<string, bool>(SetupAssistantSteps);
        }

		Dictionary<string, bool> _DictionaryFromCFDictionary(CFDictionary dic)
		{
			Dictionary<string, bool> ret = new Dictionary<string, bool>();
			foreach (CFPair p in dic)
			{
				CFString key = new CFString(p.GetKey());
				CFBoolean value = new CFBoolean(p.GetValue());
				// Pairs whose key is not a valid string or whose value is not a valid boolean are
				// skipped.
				if (key.IsValid() && value.IsValid())
				{
					ret.Add(key.GetValue(), value.GetValue());
				}
			}

			return ret;
		}

		CFDictionary _CFDictionaryFromDictionary(Dictionary<string, bool> dic)
		{
			CFDictionary ret = new CFDictionary();
			foreach (var entry in dic)
			{
				// Each bool is wrapped as a CFBoolean. An empty dictionary yields an empty
				// CFDictionary.
				ret.AddValue(entry.Key, new CFBoolean(entry.Value));
			}
			return ret;
		}
	}
}
