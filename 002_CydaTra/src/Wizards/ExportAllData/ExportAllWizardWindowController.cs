using NORSANEX;

namespace CydaTra.Wizards.ExportAllData;

/// <summary>
/// Exports all the data of a device to a folder: choose the folder, then the export.
/// </summary>
public class ExportAllWizardWindowController : WizardWindowController
{
	public ExportAllWizardWindowController(Device device)
		: base(L10N.Localize("ExportAllData_UserAction"), device, true)
	{
		AddController(new ExportAllWizardViewController());
		AddController(new ExportAllWizardProgressViewController());
	}
}
