using System.Windows.Input;
using CydaTra.Datasets;

namespace CydaTra.Helpers
{
	/// <summary>
	/// A view that shows a running operation through DisplayOperation: its load view gives the
	/// operation's progress, its toolbar is hidden meanwhile, and its content is refreshed once the
	/// operation has finished.
	/// </summary>
	public interface IDisplayOperation
	{
		DatasetLoadViewController LoadViewController { get; }
		bool ToolbarHidden { get; set; }
		void StopAndClearStatusText();
		void RefreshContentData(ExecutedRoutedEventArgs e);
	}
}
