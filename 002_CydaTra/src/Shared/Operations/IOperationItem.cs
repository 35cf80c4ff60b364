using System;
using ViewKit.Text;

namespace CydaTra.Shared.Operations
{
	/// <summary>
	/// What the operations panel, the popover, the toolbar and the progress wizard read from an
	/// operation, whether it is a core operation (CoreOperationItem) or a legacy one
	/// (LegacyOperationItem). Refresh copies the operation's state into the item.
	/// </summary>
	public interface IOperationItem
	{
		delegate void ChangeHandler();

		event ChangeHandler RunningChanged;
		event ChangeHandler PausedChanged;
		event ChangeHandler WizardImageNameChanged;
		event ChangeHandler MessageChanged;

		NORSANEX.CoreObject RepresentedObject { get; }
		string Title { get; }
		string Message { get; }
		bool Running { get; }
		bool Paused { get; }
		bool Stopped { get; }
		bool Hidden { get; }
		bool Indeterminate { get; }
		double Progress { get; }
		bool HasFiles { get; }
		string DestinationPath { get; }
		string[] DestinationFilenames { get; }
		string DeviceUID { get; }
		string DeviceUDID { get; }
		ColorStyle StatusColor { get; }
		string WizardImageName { get; }
		DateTime SortingDate { get; }

		void Refresh();
		void Stop();
		void Pause();
		void Resume();
		void ReleaseOperation();
	}
}
