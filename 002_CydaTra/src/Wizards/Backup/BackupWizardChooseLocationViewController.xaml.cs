/*
 * Lets the user pick a new backup folder for a device inside a wizard, then saves it and returns
 * to the previous screen. DidBecomeActive wires up the location view and the wizard buttons, and
 * the view calls back through ControllerDidChooseLocation to enable the Choose button. _Done
 * applies the path on a background task, then returns to the UI thread to step back, remove this
 * controller and resume ScreenData. _Cancel takes the same steps without saving. WillResignActive
 * detaches the view's delegate so it stops reporting to this controller.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using NORSANEX;
using NORSANEX.CSharp;
using CydaTra;
using CydaTra.Helpers;
using CydaTra.Shared;

namespace CydaTra.Wizards.Backup;

public partial class BackupWizardChooseLocationViewController : WizardWindowDelegate, WizardWindowScreenDataController, ChooseBackupLocationDelegate
{
	public static DependencyProperty IsSavingProperty = DependencyProperty.Register("IsSaving", typeof(bool), typeof(BackupWizardChooseLocationViewController), new PropertyMetadata(false));

	public BackupWizardChooseLocationViewController()
	{
		InitializeComponent();
	}

	public override BehaviorStyle Behavior => BehaviorStyle.Transient;

	public ScreenData ScreenData { get; set; }

	public bool IsSaving
	{
		get
		{
			return (bool)GetValue(IsSavingProperty);
		}
		set
		{
			SetValue(IsSavingProperty, value);
		}
	}

	public override void DidBecomeActive()
	{
		if (Wizard == null)
		{
			return;
		}
		_ChooseBackupLocationView.DefaultPath = iOSDevice()?.backupRootPath();
		_ChooseBackupLocationView.Delegate = this;
		_ChooseBackupLocationView.DeviceName = iOSDevice()?.displayName();
		_ChooseBackupLocationView.RequiredSpace = iOSDevice()?.estimatedBackupSize() ?? 0;
		Title = L10N.Localize("ChooseBackupLocation_Title");
		Wizard.LeftButtonText = L10N.Localize("Cancel_UserAction");
		Wizard.RightButtonText = L10N.Localize("Choose_UserConfirmation");
		// Stays disabled until the view reports a selectable location.
		Wizard.RightButtonEnabled = false;
		Wizard.RightButtonCustomAction = _Done;
		Wizard.LeftButtonCustomAction = _Cancel;
		_ChooseBackupLocationView.LoadBackupLocationItems();
	}

	public override void WillResignActive()
	{
		_ChooseBackupLocationView.StopUpdating();
		_ChooseBackupLocationView.Delegate = null;
	}

	public override string HelpURL()
	{
		return "https://vendor.example/guides/backup-options?utm_medium=app#backup-location";
	}

	private void _Done()
	{
		string selectedPath = _ChooseBackupLocationView.SelectedPath;
		if (selectedPath == null)
		{
			return;
		}
		iOSDevice device = iOSDevice();
		if (device == null)
		{
			return;
		}
		if (Wizard != null)
		{
			Wizard.RightButtonEnabled = false;
			Wizard.LeftButtonEnabled = false;
		}
		else
		{
			return;
		}
		if (selectedPath.Length == 0)
		{
			return;
		}
		// IsSaving is set and the view hidden while the path change runs; neither is reset here,
		// because the controller removes itself when done.
		IsSaving = true;
		_ChooseBackupLocationView.Visibility = Visibility.Hidden;
		new Task(delegate
		{
			device.changeBackupRootPath(selectedPath);
			IPC.SendMessageToiMazingMini("UpdateInfoForDeviceWithUDID", device.udid());
			// Wizard, view and ScreenData are touched on the dispatcher thread, and only after the
			// path change has completed.
			Dispatcher.Invoke(delegate
			{
				_ChooseBackupLocationView.Delegate = null;
				Wizard.Previous();
				Wizard?.RemoveController(this);
				ScreenData?.continueFromUI();
			});
		}).Start();
	}

	private void _Cancel()
	{
		_ChooseBackupLocationView.Delegate = null;
		Wizard?.Previous();
		Wizard?.RemoveController(this);
		ScreenData?.continueFromUI();
	}

	public void ControllerDidChooseLocation(ChooseBackupLocationViewController controller, bool isSelectable)
	{
		if (Wizard != null)
		{
			Wizard.RightButtonEnabled = isSelectable;
		}
	}

	public void ControllerDidChooseLocation(ChooseBackupLocationViewController controller, string location, bool isVolume)
	{
		ControllerDidChooseLocation(controller, location != null);
	}

	public iOSDevice iOSDevice()
	{
		// Prefers the device carried by ScreenData and falls back to the wizard's device when
		// ScreenData or its device is null.
		if (ScreenData != null && ScreenData.device().unsafePointer() != null)
		{
			return ScreenData.device().unsafePointer()?.ConvertToType<iOSDevice>();
		}
		return Wizard?.iOSDevice;
	}
}
