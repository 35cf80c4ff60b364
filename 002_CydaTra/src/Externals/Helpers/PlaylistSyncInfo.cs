/*
 * Keeps, for each device ID, a list of playlist persistent IDs marked for syncing, stored as one
 * serialized string under a single key in an application settings object. Each public call reads
 * the whole map from settings through the _Info getter, edits it in memory and, when it changes
 * it, writes the whole map back through the setter. A nested class converts the dictionary to and
 * from the serialized document form, with one property per device. The public methods log
 * exceptions instead of throwing them.
 */
using System;
using System.Collections.Generic;

namespace Externals.Helpers
{
	public class PlaylistSyncInfo
	{
		const string SettingsKey = "playlistSyncInfo";
		
		public PlaylistSyncInfo (System.Configuration.ApplicationSettingsBase settings)
		{
			if  (settings == null)
			{
				throw new System.ArgumentNullException();
			}
			
			_Settings = settings;
		}

		public List<string> SyncedPlaylistsIDs (string deviceUDID)
		{
			try 
			{
				Dictionary<string, List<string>> info = _Info;
				if  (deviceUDID != null && deviceUDID.Length > 0 && info.ContainsKey(deviceUDID))
				{
					// The list comes from a map deserialized on this call, so editing it does not
					// reach the settings; use the add and remove methods instead.
					return info[deviceUDID];
				}
			}
			catch  (Exception ex)
			{
				NORSANEX.Debugging.Mac.Error("Error getting playlist sync info: " + ex.ToString());
			}
			
			// Returned for a null or empty device ID, an unknown device, or a read error.
			return new List<string>();
		}
		
		public void AddPlaylistToSync (string persistentID, string deviceUDID)
		{
			if  (persistentID == null || deviceUDID == null)
			{
				return;
			}
			
			if (persistentID.Length == 0 || deviceUDID.Length == 0)
			{
				return;
			}

			try
			{
				Dictionary<string, List<string>> info = _Info;
				List<string> currentValue;
				if  (info.ContainsKey(deviceUDID))
				{
					currentValue = info[deviceUDID];
				}
				else 
				{
					currentValue = new List<string>();
					info.Add(deviceUDID, currentValue);
				}
				
				// Skipping an existing ID keeps each playlist listed at most once per device.
				if (!currentValue.Contains(persistentID))
				{
					currentValue.Add(persistentID);
				}
				
				// The map is a deserialized copy, so without writing it back the change would be
				// lost.
				_Info = info;
			} 
			catch  (Exception ex)
			{
				NORSANEX.Debugging.Mac.Error("Error modifying playlist sync info: " + ex.ToString());
			}
		}
		
		public void RemovePlaylistToSync (string persistentID, string deviceUDID)
		{
			try
			{
				Dictionary<string, List<string>> info = _Info;
				// An unknown device returns without writing; a null device ID makes ContainsKey
				// throw, which the catch below logs.
				if  (!info.ContainsKey(deviceUDID))
				{
					return;
				}
				info[deviceUDID].Remove(persistentID);
				_Info = info;
			} 
			catch  (Exception ex)
			{
				NORSANEX.Debugging.Mac.Error("Error modifying playlist sync info: " + ex.ToString());
			}
		}
	
		Dictionary<string, List<string>> _Info  
		{
			get 
			{
				string json = _Settings[SettingsKey] as string;
				// A missing or empty stored value reads as an empty map.
				if  (json == null || json.Length == 0)
				{
					return new Dictionary<string, List<string>>();
				}
				
				NORSANEX.Data.SerializedXDocument doc = NORSANEX.Data.SerializedXDocument.CreateFromString(json, null);
				if (doc != null)
				{
					return doc.Deserialize<PlaylistSyncInfoDictionary>().Dictionary;
				}
				else
				{
					return new Dictionary<string, List<string>>();
				}
			}
			
			set 
			{
				if  (value == null)
				{
					// The getter reads this empty string back as an empty map.
					_Settings[SettingsKey] = "";
					return;
				}
				
				NORSANEX.Data.SerializedXDocument doc = NORSANEX.Data.SerializedXDocument.Create(new PlaylistSyncInfoDictionary {Dictionary = value});
				
				if  (doc != null)
				{
					_Settings[SettingsKey] = doc.ToString();
				}
				else
				{
					// If serialization fails, the previously stored value stays in place.
					NORSANEX.Debugging.Mac.Error("Cannot serialize playlist sync info...");
				}
			}
		}
		
		System.Configuration.ApplicationSettingsBase _Settings;

		class PlaylistSyncInfoDictionary : NORSANEX.Data.IXSerializable
		{
			public Dictionary<string, List<string>> Dictionary {get;set;}
			
			public static object XDeserialize(NORSANEX.Data.SerializedXObject input, NORSANEX.Data.SerializedXDocument document)
			{
				PlaylistSyncInfoDictionary result = new PlaylistSyncInfoDictionary();
				try 
				{
					foreach (var property in input.PropertyList.Properties)
					{
						// Each property name is a device ID and its value is that device's
						// playlist list; after a failure, the entries read so far are kept.
						result.Dictionary.Add (property.Name, document.GetValue<List<string>>(input[property.Name]));
					}
				}
				catch  (Exception ex)
				{
					NORSANEX.Debugging.Mac.Error("Error XDeserialize: " + ex.ToString());
				}
				
				return result;
			}
			
			/// <summary>
			/// Dictionary starts non-null because XDeserialize adds to it directly.
			/// </summary>
			public PlaylistSyncInfoDictionary()
			{
				Dictionary = new Dictionary<string, List<string>>();
			}
			
			public NORSANEX.Data.SerializedXObject XSerialize(NORSANEX.Data.SerializedXDocument document)
			{
				NORSANEX.Data.SerializedXObject result = null;
				try 
				{
					result = NORSANEX.Data.SerializedXObject.Create(typeof(PlaylistSyncInfoDictionary), document);

					if  (Dictionary != null)
					{
						foreach (var pair in Dictionary)
						{
							result.AddProperty(pair.Key, pair.Value);
						}
					}
				}
				catch  (Exception ex)
				{
					// On failure an object with no properties replaces any partly filled one.
					result = NORSANEX.Data.SerializedXObject.Create(typeof(PlaylistSyncInfoDictionary), null);
					NORSANEX.Debugging.Mac.Error("Error XSerialize: " + ex.ToString());
				}

				return result;
			}
		}
	}
}
