using NORSANEX;

namespace CydaTra.Wizards.DetectSpyware;

/// <summary>
/// Last step of the spyware wizard: runs the scan with the choices the settings step left in
/// UserInfo and shows its progress.
/// </summary>
public class DetectSpywareProgressViewController : WizardWindowProgressViewController
{
	public override void DidBecomeActive()
	{
		base.DidBecomeActive();
		// A scan already started is not started again when the page is shown a second time.
		if (Operation != null || Wizard?.iOSDevice is not iOSDevice device)
		{
			return;
		}
		Title = L10N.Localize("DetectSpyware_Title");
		var stixFolder = Wizard.UserInfo.TryGetValue("stixFolder", out var stix) ? stix as string : null;
		var logFolder = Wizard.UserInfo.TryGetValue("logFolder", out var log) ? log as string : null;
		var excelFormat = Wizard.UserInfo.TryGetValue("excelFormat", out var excel) && excel is true;
		Operation operation = device.detectSpyware(stixFolder ?? "", logFolder ?? device.cacheFolder(), excelFormat).unsafePointer();
		Operation = operation;
		operation?.runASync();
	}
}
