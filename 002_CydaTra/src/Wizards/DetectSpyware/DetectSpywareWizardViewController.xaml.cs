/*
 * Collects the spyware check options: whether to use a local Stix folder, where to write logs, and
 * the IsExcelFormat export flag. Saved preferences seed these choices at construction. The Next
 * action writes them into Wizard.UserInfo and back to preferences before moving on. For USB
 * devices it inserts an options step after itself the first time Next is clicked.
 */
using System.Windows;
using System.Windows.Controls;
using BetterDP;
using NORSANEX;
using CydaTra;
using CydaTra.UICustom.DialogBox;
using ViewKit;

namespace CydaTra.Wizards.DetectSpyware;

public partial class DetectSpywareWizardViewController : WizardWindowDelegate
{
	public DetectSpywareWizardViewController()
	{
		StixFolderPath = "";
		LogFolderPath = "";
		InitializeComponent();
		UseLocalStix = Config.Instance.boolPrefForKey("DetectSpywareUseLocalStix");
		if (UseLocalStix)
		{
			StixFolderPath = Config.Instance.stringPrefForKey("DetectSpywareStixFolderPath");
		}
		// A local Stix folder survives only when it is enabled and non-empty. Otherwise both fall
		// back to off and an empty path, so later Length checks never see null.
		if (StixFolderPath == null || StixFolderPath.Length == 0)
		{
			UseLocalStix = false;
			StixFolderPath = "";
		}
		IsExcelFormat = Config.Instance.boolPrefForKey("DetectSpywareExcelExportFormat");
	}

	static DetectSpywareWizardViewController()
	{
		DP.InitializeProperties(typeof(DetectSpywareWizardViewController));
	}

	public override BehaviorStyle Behavior => BehaviorStyle.Normal;

	[DP]
	public bool UseLocalStix
	{
		get
		{
			return this.Get<bool>();
		}
		set
		{
			this.Set(value);
		}
	}

	[DP]
	public bool IsExcelFormat
	{
		get
		{
			return this.Get<bool>();
		}
		set
		{
			this.Set(value);
		}
	}

	[DP]
	public string LogFolderPath
	{
		get
		{
			return this.Get<string>();
		}
		set
		{
			this.Set(value);
		}
	}

	[DP]
	public string StixFolderPath
	{
		get
		{
			return this.Get<string>();
		}
		set
		{
			this.Set(value);
		}
	}

	public override void DidBecomeActive()
	{
		base.DidBecomeActive();
		Title = L10N.Localize("DetectSpyware_Title");
		iOSDevice device = Wizard?.iOSDevice;
		if (device == null)
		{
			return;
		}
		if (Wizard != null)
		{
			Wizard.RightButtonCustomAction = _NextClicked;
		}
		// Only an empty log folder gets the device cache default, so a folder the user picked
		// survives reactivation.
		if (LogFolderPath.Length == 0)
		{
			LogFolderPath = device.cacheFolder();
		}
	}

	private void LocalStixRadioButton_Click(object sender, RoutedEventArgs e)
	{
		if (StixFolderPath.Length == 0)
		{
			_ShowStixOpenPanel();
		}
	}

	private void ChangeLocalStixButton_Click(object sender, RoutedEventArgs e)
	{
		_ShowStixOpenPanel();
	}

	private void _ShowStixOpenPanel()
	{
		string folderPath = DialogBoxWindow.ShowFolderBrowserDialog();
		// A cancelled browse turns local Stix off but keeps any earlier path.
		if (folderPath == null || folderPath.Length == 0)
		{
			UseLocalStix = false;
		}
		else
		{
			StixFolderPath = folderPath;
		}
	}

	private void _ShowLogOpenPanel()
	{
		string folderPath = DialogBoxWindow.ShowFolderBrowserDialog();
		if (folderPath != null && folderPath.Length != 0)
		{
			LogFolderPath = folderPath;
		}
	}

	private void ChangeLogFolderButton_Click(object sender, RoutedEventArgs e)
	{
		_ShowLogOpenPanel();
	}

	private void _NextClicked()
	{
		iOSDevice device = Wizard?.iOSDevice;
		if (device == null)
		{
			return;
		}
		// With local Stix off the stored path is empty, so the next construction also starts with
		// it off.
		string stixFolderPath = (UseLocalStix ? StixFolderPath : "");
		if (Wizard != null)
		{
			Wizard.UserInfo["stixFolder"] = stixFolderPath;
			Wizard.UserInfo["logFolder"] = LogFolderPath;
			Wizard.UserInfo["excelFormat"] = IsExcelFormat;
		}
		Config.Instance.boolPrefForKey("DetectSpywareUseLocalStix", UseLocalStix);
		Config.Instance.stringPrefForKey("DetectSpywareStixFolderPath", stixFolderPath);
		Config.Instance.boolPrefForKey("DetectSpywareExcelExportFormat", IsExcelFormat);
		if (_shouldAddOptionsStep)
		{
			_shouldAddOptionsStep = false;
			if (device.kind() == Device.Kind.USBDevice)
			{
				Wizard?.InsertNextController(new OptionsWizardViewController(L10N.Localize("Next(Navigation)_UserAction"), DeviceSettingsViewController.Kind.Spyware, WizardWindowDelegate.BehaviorStyle.Normal));
			}
		}
		Wizard?.Next();
	}

	/// <summary>
	/// Guards the options step insertion so that going back and pressing Next again does not add it
	/// twice.
	/// </summary>
	private bool _shouldAddOptionsStep = true;
}
