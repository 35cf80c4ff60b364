/*
 * Builds the shortcut wizard's window for a device, titled with the localized create-shortcut text
 * and holding a single app-choosing step.
 */
using CydaTra.Wizards.Shortcut;

namespace CydaTra.Wizards.Shortcut
{
	public class ShortcutWizardWindowController: WizardWindowController
	{
		public ShortcutWizardWindowController( NORSANEX.Device device ) : base( L10N.Localize( "CreateShortcut_Title" ), device, true )
		{
			this.AddController( new CydaTra.Wizards.Shortcut.ShortcutWizardChooseAppViewController() );
		}
	}
}
