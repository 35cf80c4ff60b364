using System;
using System.Threading;
using BetterDP;
using NORSANEX;
using CydaTra.UICustom.DialogBox;

namespace CydaTra.Wizards.ExportAllData;

/// <summary>
/// Chooses the folder the data is exported to. Export is a licensed feature: the licence is
/// checked when the user moves on, and the wizard closes unless the check lets it proceed.
/// </summary>
public partial class ExportAllWizardViewController : WizardWindowDelegate
{
	static ExportAllWizardViewController()
	{
		DP.InitializeProperties(typeof(ExportAllWizardViewController));
	}

	public ExportAllWizardViewController()
	{
		TargetPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
		InitializeComponent();
	}

	[DP] public string TargetPath { get => this.Get<string>(); set => this.Set(value); }
	[DP] public string InfoText { get => this.Get<string>(); set => this.Set(value); }

	public override void DidBecomeActive()
	{
		base.DidBecomeActive();
		if (Wizard == null)
		{
			return;
		}
		Title = L10N.Localize("ExportAllData_UserAction");
		InfoText = L10N.Localize("DiscoverExportAll_Label");
		Wizard.RightButtonText = L10N.Localize("Export_UserAction");
		Wizard.RightButtonEnabled = TargetPath?.Length > 0;
		Wizard.RightButtonCustomAction = _ExportClicked;
	}

	private void ChangeFolder_Click(object sender, System.Windows.RoutedEventArgs e)
	{
		var path = DialogBoxWindow.ShowFolderBrowserDialog(TargetPath);
		if (path == null || path.Length == 0)
		{
			return;
		}
		TargetPath = path;
		if (Wizard != null)
		{
			Wizard.RightButtonEnabled = true;
		}
	}

	private void _ExportClicked()
	{
		if (Wizard is not { } wizard)
		{
			return;
		}
		wizard.UserInfo["ExportFolder"] = TargetPath;
		wizard.RightButtonEnabled = false;
		var device = wizard.Device;
		new Thread(() =>
		{
			LicensingHelper.VerifyLicenseAndShowTrialScreen(device, "ExportAllData", 0, Dispatcher, status =>
			{
				if (status == LicensingHelper.LicenseStatus.Valid && Wizard is { } current)
				{
					current.RightButtonCustomAction = null;
					current.Next();
				}
				else
				{
					Wizard?.Close();
				}
			});
		}).Start();
	}
}
