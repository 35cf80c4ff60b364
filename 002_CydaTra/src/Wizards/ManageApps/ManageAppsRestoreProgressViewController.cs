/*
 * Once active, this step installs the apps at the given paths onto the device and hands the
 * operation to the base progress step.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using NORSANEX;

namespace CydaTra.Wizards.ManageApps {

	public class ManageAppsRestoreProgressViewController : WizardWindowProgressViewController {

		private readonly iOSAppDownloadManager _manager;
		private readonly List<string>          _sourcePaths;

		public ManageAppsRestoreProgressViewController ( iOSAppDownloadManager manager, List<string> sourcePaths ) {
			this._manager = manager;
			this._sourcePaths = sourcePaths;
		}

		public override void DidBecomeActive () {
			base.DidBecomeActive();
			
			// The paths are wrapped in a String_Vector, and the manager is asked to show its
			// dialogs while installing.
			this.Operation = this._manager.installAppsToDevice(new String_Vector(_sourcePaths), showDialogs: true).unsafePointer();
		}
	}

}
