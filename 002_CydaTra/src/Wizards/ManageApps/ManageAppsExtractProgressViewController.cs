/*
 * Starts extracting the data of the given apps into a destination folder once this wizard step
 * becomes active, and hands the resulting operation to the base progress step.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using NORSANEX;

namespace CydaTra.Wizards.ManageApps {

	public class ManageAppsExtractProgressViewController : WizardWindowProgressViewController {

		private readonly iOSAppDownloadManager _manager;
		private readonly List<iOSApp>          _apps;
		private readonly string                _destination;
		private readonly bool                  _fromLastBackup;

		public ManageAppsExtractProgressViewController ( iOSAppDownloadManager manager, List<iOSApp> apps, string destination, bool fromLastBackup ) {
			this._manager = manager;
			this._apps = apps;
			this._destination = destination;
			this._fromLastBackup = fromLastBackup;
		}

		public override void DidBecomeActive () {
			base.DidBecomeActive();
			
			// The apps are wrapped in an iOSApp_ObjectVector for the manager; the operation it
			// returns, unwrapped, becomes this step's Operation.
			this.Operation = this._manager.extractAppsDataFromDevice(new iOSApp_ObjectVector(this._apps), this._destination, this._fromLastBackup, false).unsafePointer();
		}
	}

}
