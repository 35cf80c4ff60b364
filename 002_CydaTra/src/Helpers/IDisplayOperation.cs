using System.Windows.Input;
using CydaTra.Datasets;

namespace CydaTra.Helpers
{
    /// <summary>
    /// A view controller that shows a running operation in its load view, as DisplayOperation
    /// drives it.
    /// </summary>
    public interface IDisplayOperation
    {
        DatasetLoadViewController LoadViewController { get; }

        bool ToolbarHidden { get; set; }

        void StopAndClearStatusText();

        void RefreshContentData(ExecutedRoutedEventArgs e);
    }
}
