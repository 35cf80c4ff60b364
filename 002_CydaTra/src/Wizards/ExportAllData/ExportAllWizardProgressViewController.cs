using NORSANEX;

namespace CydaTra.Wizards.ExportAllData;

/// <summary>
/// Exports all the data of the device to the folder chosen in the previous step.
/// </summary>
public class ExportAllWizardProgressViewController : WizardWindowProgressViewController
{
	public override void DidBecomeActive()
	{
		base.DidBecomeActive();
		if (Operation != null || Wizard?.iOSDevice is not iOSDevice device || Wizard.UserInfo.TryGetValue("ExportFolder", out var folder) == false || folder is not string path)
		{
			return;
		}
		Title = L10N.Localize("ExportAllData_UserAction");
		Operation operation = device.exportAllData(path).unsafePointer();
		Operation = operation;
		operation?.runASync();
	}
}
