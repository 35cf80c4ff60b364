/*
 * Carries user settings forward from older installs into the application's Properties.Settings
 * store. A single lazily created instance exposes two entry points.
 * UpdateSettingsFromPreviousVersion upgrades the store on first launch. MigrateObsoleteSettings
 * runs only while the stored settings version is 0.0: it tries the newer legacy XML config, falls
 * back to the older DataTable-based file, and then stamps the current application version. Each
 * loader fills a field that the matching migration step reads right after, and the loaders and
 * migration steps catch their exceptions, so a missing or unreadable legacy file ends that step
 * quietly.
 */
using System;
using System.Linq;
using System.Data;
using System.Xml.XPath;
using System.IO;

namespace CydaTra.Preferences
{
    public class PreferencesMigrator
    {
        /// <summary>
        /// Filled by LoadSettingsV1 and read through GetOldSettingV1Value; stays null when the
        /// older settings file is absent.
        /// </summary>
        DataTable _OldSettingsV1 = null;
        /// <summary>
        /// Filled by LoadSettingsV2 with the newest matching user config; null means no newer-style
        /// legacy settings were found.
        /// </summary>
        XPathDocument _OldSettingsV2 = null;

        /// <summary>
        /// Holds the one instance handed out by GetInstance.
        /// </summary>
        static PreferencesMigrator _Instance = null;

        /// <summary>
        /// Returns false only when no legacy document or navigator is available;
        /// MigrateObsoleteSettings takes that as the signal to try the older format instead.
        /// </summary>
        bool MigrateSettingsFromDiskAidVersion6() {
            try {
                LoadSettingsV2();
                
                if (_OldSettingsV2 == null) {
                    return false;
                }
                
                XPathNavigator nav = _OldSettingsV2.CreateNavigator();
                
                if (nav == null) {
                    return false;
                }
                
                // Each value comes from a setting element matched by its name attribute anywhere
                // in the document; a missing element gives null.
                XPathNavigator node = nav.SelectSingleNode("//setting[@name='regEmail']");
                string activationEmail = (node != null && node.Value != null)?node.Value:null;
                
                node = nav.SelectSingleNode("//setting[@name='regKey']");
                string activationKey = (node != null && node.Value != null)?node.Value:null;
                
                node = nav.SelectSingleNode("//setting[@name='settingsVersion']");
                double? currentVersion = (node != null && node.Value != null)?Convert.ToDouble(node.Value):(double?)null;

                // Email and key are copied only as a pair and only when both are non-empty, so a
                // half-filled registration is never stored.
                if (activationEmail != null && activationKey != null && activationEmail != "" && activationKey != "") {
                    Properties.Settings.Default.regEmail = activationEmail;
                    Properties.Settings.Default.regKey = activationKey;
                }
                if (currentVersion.HasValue) {
                    Properties.Settings.Default.settingsVersion = currentVersion.Value;
                }
                Properties.Settings.Default.Save();
                
                string appData = Environment.GetFolderPath (Environment.SpecialFolder.ApplicationData);
                
                string iMazingDataDir = System.IO.Path.Combine(appData, "iMazing");
                
                // Files in the legacy pref folder are copied flat, without subfolders, into the
                // new pref folder, overwriting any file with the same name.
                string oldDataDir = System.IO.Path.Combine (System.IO.Path.Combine(appData, "DiskAid"), "pref");
                string newDataDir = System.IO.Path.Combine (iMazingDataDir, "pref");

                if(Directory.Exists(oldDataDir)) {
                    if(!Directory.Exists(newDataDir)) {
                        Directory.CreateDirectory(newDataDir);
                    }
                    
                    foreach(String oldDataFile in Directory.GetFiles(oldDataDir)) {
                        File.Copy(oldDataFile, System.IO.Path.Combine(newDataDir,System.IO.Path.GetFileName(oldDataFile)), true);
                    }
                }
            }
            catch {
            }
            return true;
        }

        void MigrateSettingsFromDiskAidVersion5() {
            try {
                string activationEmail;
                string activationKey;
                bool? showHiddenFiles;
                
                bool sh;
                // The default of showHiddenFiles is stored as a string in the settings metadata;
                // if that string does not parse as a bool, the baseline is false.
                if(!Boolean.TryParse(Properties.Settings.Default.Properties ["showHiddenFiles"].DefaultValue as string, out sh)) {
                    sh = false;
                }
                LoadSettingsV1();
                
                if (_OldSettingsV1 == null) {
                    return;
                }
                
                activationEmail = GetOldSettingV1Value("activationEmail") as string;
                
                // The key may live under either column name; registrationKey wins whenever it
                // holds a non-empty value.
                activationKey = GetOldSettingV1Value("registrationKey") as string;
                if (activationKey == null || activationKey == "") {
                    activationKey = GetOldSettingV1Value ("activationKey") as string;
                }
                
                // An empty cell reads as DBNull, which the as-cast turns into null, so the
                // baseline fills in.
                showHiddenFiles = GetOldSettingV1Value("showHiddenFilesAndFolders") as bool?;
                if (!showHiddenFiles.HasValue) {
                    showHiddenFiles = sh;
                }
                
                // The setting is written only when the old value differs from the baseline: with a
                // default of "False", a stored true writes true, while a stored false writes
                // nothing.
                if (showHiddenFiles != sh) {
                    Properties.Settings.Default.showHiddenFiles = showHiddenFiles==true;
                }
                
                if (activationEmail != null && activationKey != null && activationEmail != "" && activationKey != "") {
                    Properties.Settings.Default.regEmail = activationEmail;
                    Properties.Settings.Default.regKey = activationKey;
                }
                
                Properties.Settings.Default.Save();
            }
            catch {
            }
        }

        /// <summary>
        /// Reads the older settings file into a one-table schema whose columns fix each value's
        /// type; when the file is absent, it returns without creating the table.
        /// </summary>
        void LoadSettingsV1() {
            try {
                
                string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                string oldDataFolder = System.IO.Path.Combine(System.IO.Path.Combine(appData, "iMazing"), "settings.conf");
                
                if (!System.IO.File.Exists(oldDataFolder)) {
                    return;
                }
                
                _OldSettingsV1 = new DataTable("AppSettings");
                _OldSettingsV1.Columns.Add("activationEmail", typeof(System.String));
                _OldSettingsV1.Columns.Add("activationKey", typeof(System.String));
                _OldSettingsV1.Columns.Add("registrationKey", typeof(System.String));
                _OldSettingsV1.Columns.Add("browseAppsFromRoot", typeof(System.Boolean));
                _OldSettingsV1.Columns.Add("showHiddenFilesAndFolders", typeof(System.Boolean));
                
                // ReadXml fills rows from the file using the declared column types; only the first
                // row is read later.
                _OldSettingsV1.ReadXml(oldDataFolder);
                
                Properties.Settings.Default.Save();
            }
            catch {
            }
        }
        
        /// <summary>
        /// Looks for legacy settings only when the legacy executable's config file exists under
        /// Program Files (x86). It then scans the local application data folder recursively for
        /// User.Config files in directories whose name contains the executable's prefix, and keeps
        /// the most recently written one.
        /// </summary>
        void LoadSettingsV2() {
            try {
                
                string oldDataFolder;
                string oldDataFile;
                
                FileInfo file;
                
                DateTime? latestDate = null;
                
                oldDataFile = null;
                
                if (File.Exists(System.IO.Path.Combine(System.IO.Path.Combine(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), "PrivaZa"), "DiskAid"), "DiskAid.exe.config"))) {

                    oldDataFolder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PrivaZa");
                    
                    if (!Directory.Exists(oldDataFolder)) {
                        return;
                    }
                    
                    foreach ( String oldSettingFile in Directory.EnumerateFiles( oldDataFolder, "User.Config", SearchOption.AllDirectories ) ) {
                        
                        file = new FileInfo(oldSettingFile);
                        
                        if (file!=null && file.DirectoryName.Contains("DiskAid.exe_")) {
                            // The first match seeds latestDate; later files replace it only when
                            // strictly newer, so on equal timestamps the earlier enumerated file
                            // stays.
                            if (latestDate == null) {
                                latestDate = file.LastWriteTime;
                                oldDataFile = oldSettingFile;
                            }
                            
                            if (file.LastWriteTime > latestDate) {
                                latestDate = file.LastWriteTime;
                                oldDataFile = oldSettingFile;
                            }
                        }
                    }
                    
                    if (oldDataFile == null) {
                        _OldSettingsV2 = null;
                        return;
                    }
                    else {
                        _OldSettingsV2 = new XPathDocument(oldDataFile);
                    }
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Returns the value of column key in the first row, or null when there is no table or row;
        /// an unknown column throws, which the catch also turns into null.
        /// </summary>
        object GetOldSettingV1Value(string key) {
            try {
                if (_OldSettingsV1 == null) {
                    return null;
                }
                
                if (_OldSettingsV1.Rows.Count > 0) {
                    DataRow row = _OldSettingsV1.Rows [0];
                    
                    if (row != null) {
                        return row[key];
                    }
                }
                
                return null;
            }
            catch {
                return null;
            }
        }
        
        /// <summary>
        /// Lazily creates the single instance on the first call; the private constructor keeps
        /// other code from creating more.
        /// </summary>
        public static PreferencesMigrator GetInstance() {
            if (_Instance == null) {
                _Instance = new PreferencesMigrator();
            }
            return _Instance;
        }
        
        private PreferencesMigrator()
        {
        }
        
        /// <summary>
        /// Upgrade copies values saved by the previous application version into the current
        /// settings store, and only on a launch flagged as the first.
        /// </summary>
        public void UpdateSettingsFromPreviousVersion() {
            if (Properties.Settings.Default.firstLaunch) {
                Properties.Settings.Default.Upgrade ();
            }
        }
        
        /// <summary>
        /// A stored version of 0.0 is taken to mean no migration has run yet. Whatever the
        /// migration steps wrote to settingsVersion is then replaced: for example, a legacy value
        /// of 6.2 copied by the version-6 step is overwritten with the running application's
        /// version before the final save, so later launches skip migration.
        /// </summary>
        public void MigrateObsoleteSettings() {
            double currentVersion = NORSANEX.CSharp.Windows.Application.ApplicationVersion();
            
            double settingsVersion = Properties.Settings.Default.settingsVersion;
            
            if (settingsVersion == 0.0) {
                if(!MigrateSettingsFromDiskAidVersion6()) {
                    MigrateSettingsFromDiskAidVersion5();
                }
            }
            Properties.Settings.Default.settingsVersion = currentVersion;
            Properties.Settings.Default.Save();

        }

    }
}
