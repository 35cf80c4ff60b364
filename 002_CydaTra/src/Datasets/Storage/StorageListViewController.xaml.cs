/*
 * Compact list view of the displayed folder's children, sorted only by name. A ListViewBehavior
 * links the list view, the shared children view and a one-descriptor multi-sorter. It is created
 * on Initialized and has its display refreshed on the first Loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using NORSANEX.CSharp.Windows.Controls;
using NORSANEX.Data.Generic;

using CydaTra.Helpers;

namespace CydaTra.Datasets.Storage;

public partial class StorageListViewController : StorageContentViewController
{
	private MultiSortDescriptor<StorageItemNode> _ListViewSorter = new MultiSortDescriptor<StorageItemNode>();
	private ListViewBehavior? _ListViewBehavior;

	public StorageListViewController()
	{
		_ListViewSorter.AddDescriptor(_CreateSortDescriptorByName("Name"));

		Initialized += _StorageListViewController_Initialized;
		// Both handlers are attached before InitializeComponent and remove themselves after
		// running once.
		Loaded += _StorageListViewController_Loaded;

		InitializeComponent();
	}

	private void _StorageListViewController_Loaded(object sender, RoutedEventArgs e)
	{
		// The behavior is null if the base view was never created, and then nothing is refreshed.
		_ListViewBehavior?.RefreshDisplay();

		Loaded -= _StorageListViewController_Loaded;
	}

	private void _StorageListViewController_Initialized(object sender, EventArgs e)
	{
		ContentListBox = _ListView;
		if (StorageContentChildren is not null)
		{
			_ListViewBehavior = new ListViewBehavior(_ListView, StorageContentChildren, _ListViewSorter)
			{
				AllowsEmptySelection = true,
				SelectionChanged = null // Prevent from setting the SelectedItem property by "binding"
			};
		}

		Initialized -= _StorageListViewController_Initialized;
	}

	/// <summary>
	/// Returns a new list of the selected items that are StorageItemNode.
	/// </summary>
	public override List<StorageItemNode> GetSelectedNodes() => _ListView.SelectedItems.OfType<StorageItemNode>().ToList();
}
