/*
 * Picks the supervision wizard's steps for a device. A supervised iOS device gets only a settings
 * step. An unsupervised one gets info, blueprint-editing and progress steps. Each case gets its
 * own help page, and a device that is not iOS gets no steps.
 */
using BetterDP;
using NORSANEX;
using CydaTra.Wizards.Options;

namespace CydaTra.Wizards.Supervise
{
	public class SuperviseWizardWindowController : WizardWindowController
	{
		public SuperviseWizardWindowController( Device device ) : base( L10N.Localize( "Supervision_Title" ), device, true )
		{
			this.HelpURL = "https://vendor.example/guides/understanding-supervision-mdm-dep?utm_medium=app";
			if( (device as iOSDevice) is not { } iosDevice ) return;
			if( iosDevice.supervised() )
			{
				this.HelpURL = "https://vendor.example/guides/how-to-manage-supervised-iphone-ipad?utm_medium=app";
				this.AddController( new DeviceSettingsWizardViewController( iosDevice, true ) );
			}
			else
			{
				this.HelpURL = "https://vendor.example/guides/how-to-supervise-iphone-ipad?utm_medium=app";
				this.AddController( new SuperviseWizardInfoViewController() );
				this.AddController( new SuperviseWizardViewController() );
				this.AddController( new SuperviseWizardProgressViewController() );
			}
		}
	}
}
