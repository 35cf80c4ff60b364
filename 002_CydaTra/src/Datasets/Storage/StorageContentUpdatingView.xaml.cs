/*
 * Code-behind that only loads this control's XAML layout.
 */
using System.Windows.Controls;

namespace CydaTra.Datasets.Storage;

public partial class StorageContentUpdatingView : UserControl
{
	public StorageContentUpdatingView()
	{
		InitializeComponent();
	}
}
