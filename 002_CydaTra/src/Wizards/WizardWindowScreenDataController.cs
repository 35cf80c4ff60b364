using NORSANEX;

namespace CydaTra.Wizards
{
	/// <summary>
	/// A wizard page that can carry the ScreenData of the native screen that asked for it, and
	/// continues that screen when it is done.
	/// </summary>
	public interface WizardWindowScreenDataController
	{
		ScreenData ScreenData { get; set; }
	}
}
