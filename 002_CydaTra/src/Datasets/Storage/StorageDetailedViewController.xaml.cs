/*
 * Detailed multi-column list of the displayed folder's children. The constructor registers five
 * sort descriptors (name, modified date, created date, type and size) on one multi-sorter. When
 * the page is initialized, a ListViewBehavior ties the list view, the shared children view and
 * that sorter together. On load the behavior's display is refreshed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using NORSANEX.CSharp.Windows.Controls;
using NORSANEX.Data.Generic;

using CydaTra.Helpers;

namespace CydaTra.Datasets.Storage;

public partial class StorageDetailedViewController : StorageContentViewController
{
	private MultiSortDescriptor<StorageItemNode> _DetailedListViewSorter = new MultiSortDescriptor<StorageItemNode>();
	private SortDescriptor<StorageItemNode> _SortDescriptorName;
	private ListViewBehavior? _DetailedListViewBehavior;

	public StorageDetailedViewController()
	{
		_SortDescriptorName = _CreateSortDescriptorByName("Name");
		_DetailedListViewSorter.AddDescriptor(_SortDescriptorName);
		_DetailedListViewSorter.AddDescriptor(_CreateSortDescriptorByDateModified("TimestampModified"));
		_DetailedListViewSorter.AddDescriptor(_CreateSortDescriptorByDateCreated("TimestampCreated"));
		_DetailedListViewSorter.AddDescriptor(_CreateSortDescriptorByType("Type"));
		_DetailedListViewSorter.AddDescriptor(_CreateSortDescriptorBySize("Size"));

		// Subscribed before InitializeComponent, so the handlers are in place when the XAML load
		// raises Initialized.
		Initialized += _StorageDetailedViewController_Initialized;
		Loaded += _StorageDetailedViewController_Loaded;

		InitializeComponent();
	}

	private void _StorageDetailedViewController_Initialized(object sender, EventArgs e)
	{
		// Setting ContentListBox also installs type-to-select and the selection forwarding from
		// the base class.
		ContentListBox = _DetailedListView;
		if (StorageContentChildren is not null)
		{
			_DetailedListViewBehavior = new ListViewBehavior(_DetailedListView, StorageContentChildren, _DetailedListViewSorter)
			{
				AllowsEmptySelection = true,
				SelectionChanged = null // Prevent from setting the SelectedItem property by "binding"
			};
		}

		// Unsubscribes itself, so the behavior is only created once.
		Initialized -= _StorageDetailedViewController_Initialized;
	}

	private void _StorageDetailedViewController_Loaded(object sender, RoutedEventArgs e)
	{
		_DetailedListViewBehavior?.RefreshDisplay();

		Loaded -= _StorageDetailedViewController_Loaded;
	}

	/// <summary>
	/// Returns a new list of the selected items that are StorageItemNode, in the list view's
	/// selection order.
	/// </summary>
	public override List<StorageItemNode> GetSelectedNodes() => _DetailedListView.SelectedItems.OfType<StorageItemNode>().ToList();
}
