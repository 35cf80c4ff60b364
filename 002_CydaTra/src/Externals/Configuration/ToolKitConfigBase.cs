using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Reflection;
using NORSANEX;
using NORSANEX.CSharp.Windows;
using NORSANEX.Debugging;
using NORSANEX.Helpers;
using CydaTra.Helpers;

namespace Externals.Configuration
{
  /// <summary>
  /// Wraps the shared toolkit Config singleton. The folder and language properties read Config
  /// live, so they show whatever was last pushed there.
  /// </summary>
  public abstract class ToolKitConfigBase<T> : INotifyPropertyChanged
  where T : ApplicationSettingsBase
  {
    #region Attributs ================================================

    private bool  _AppRegistered;
    private bool  _TrackingEnabled;

    #endregion

    #region Properties ===============================================

    public T AppSettings { get; protected set; }
    
    #endregion

    #region Constructors =============================================

    protected ToolKitConfigBase(T appSettings)
    {
      // Starts as registered. Config only learns this value when InitializeToolKitConfigurations
      // runs or the setter pushes it.
      _AppRegistered = true;
      AppSettings = appSettings;
      // Logging
      if (appSettings == null)
        Obbevik.Error("appSettings is null ! There will have troubles...");
    }

    #endregion

    #region INotifyPropertyChanged ===================================

    public event PropertyChangedEventHandler PropertyChanged;
    protected void _NotifyPropertyChanged(string propertyName)
    {
      if (PropertyChanged != null)
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }

    #endregion

    #region Properties - [AppRegistered, TrackingEnabled, Lang, X, X...] =======================

    public bool AppRegistered
    {
      get
      {
        return _AppRegistered;
      }
      // Config is written only on an actual change, but PropertyChanged fires on every set,
      // including unchanged values.
      set
      {
        if (value != _AppRegistered)
        {
          _AppRegistered = value;
          Config.getInstance().appRegistered(value);
        }
        _NotifyPropertyChanged("AppRegistered");
      }
    }

    public bool TrackingEnabled
    {
      get
      {
        return _TrackingEnabled;
      }
      // Same rule as AppRegistered: Config is updated only on change, and the notification is
      // raised on every set.
      set
      {
        if (value != _TrackingEnabled)
        {
          _TrackingEnabled = value;
          Config.getInstance().trackingEnabled(value);
        }
        _NotifyPropertyChanged("TrackingEnabled");
      }
    }

    public string Lang
    {
      get { return Config.getInstance().lang(); }
    }

    public string TempFolder
    {
      get { return Config.getInstance().tempFolder(); }
    }

    public string CacheFolder
    {
      get { return Config.getInstance().cacheFolder(); }
    }

    public string PrefFolder
    {
      get { return Config.getInstance().prefFolder(); }
    }

    public string ResourcesFolder
    {
      get { return Config.getInstance().resourcesFolder(); }
    }

    public string ToolKitRessourcesFolder
    {
      get { return Config.getInstance().toolKitResourceFolder(); }
    }

    #endregion

    #region Methods - InitializeToolKitConfigurations ================

    /// <summary>
    /// Initialize the config of the ToolKit for the application.
    /// </summary>
    /// <param name="lang">The application language.</param>
    /// <param name="langForDateTime">The DateTime language.</param>
    public virtual void InitializeToolKitConfigurations(string lang, string langForDateTime)
    {
      // Fichiers
      string _AssemblyLocation = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
      // Temp, cache and pref live under the roaming application data folder, while resources sit
      // next to the entry executable.
      string _DocsFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),  "iMazing");

      // Paramétrage de NORSANEXToolKitNET
      Config _ToolKitConfig = Config.getInstance();

      // Application Language
      _ToolKitConfig.lang(lang);
      // Language for Datetime format
      _ToolKitConfig.langForDateTime(langForDateTime);
      // Application Folders
      _ToolKitConfig.tempFolder(Path.Combine(_DocsFolder, "temp"));
      _ToolKitConfig.cacheFolder(Path.Combine(_DocsFolder, "cache"));
      _ToolKitConfig.prefFolder(Path.Combine(_DocsFolder, "pref"));
      _ToolKitConfig.resourcesFolder(Path.Combine(_AssemblyLocation, "Resources"));
      // Relative path under the executable folder, e.g. C:\App gives C:\App\Resources\NORSANEXToolKit.
      _ToolKitConfig.toolKitResourceFolder(Path.Combine(_AssemblyLocation, "Resources\\NORSANEXToolKit"));
      // Is Application Registered
      _ToolKitConfig.appRegistered(_AppRegistered);

      // System Related
      _ToolKitConfig.appID("com.PrivaZa.iMazing");
      _ToolKitConfig.appName("iMazing");
      _ToolKitConfig.appVersion(Application.ApplicationVersionString());
      _ToolKitConfig.osVersion(SystemUtils.SystemVersion());

      // The version is fetched again on each use. If nothing is installed or no version is found,
      // the string "n/a" is stored instead.
      if (iTunes.GetInstance().IsInstalled() && iTunes.GetInstance().iTunesVersion() != null)
      {
        _ToolKitConfig.iTunesVersion(iTunes.GetInstance().iTunesVersion().Major.ToString() + "." +
                                     iTunes.GetInstance().iTunesVersion().Minor.ToString() + "." +
                                     iTunes.GetInstance().iTunesVersion().Revision.ToString());
      }
      else
        _ToolKitConfig.iTunesVersion("n/a");

      // Tracking ID - iMAZING
      _ToolKitConfig.trackingID("UA-00000000-0");

      _ToolKitConfig.iTunesLibraryXMLFile(iTunes.CurrentLibraryXMLFilePath());
    }

    #endregion
  }
}
