/*
 * Icon grid of the displayed folder's children. The children are sorted by localized name, except
 * in the recent items, music and videos special folders. There the custom sort is cleared and
 * items keep the order of the folder's children list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;

using NORSANEX;
using StorageItem = NORSANEX.StorageItem;

using NORSANEX.CSharp.Windows.Controls;
using NORSANEX.Data.Generic;

namespace CydaTra.Datasets.Storage;

public partial class StorageIconsViewController : StorageContentViewController
{
	public override StorageItemNode DisplayedFolder
	{
		get => base.DisplayedFolder;
		set
		{
			// The base setter reloads the children first, so the sort chosen below applies to the
			// new folder.
			base.DisplayedFolder = value;

			if (StorageContentChildren is ListCollectionView myStorageContentChildren)
			{
				if (DisplayedFolder.StorageItem.SpecialFolder != NORSANEX.StorageItem.SpecialFolder.RecentItems &&
					DisplayedFolder.StorageItem.SpecialFolder != NORSANEX.StorageItem.SpecialFolder.Music &&
					DisplayedFolder.StorageItem.SpecialFolder != NORSANEX.StorageItem.SpecialFolder.Videos)
					myStorageContentChildren.CustomSort = _ListBoxSorter;
				else
					myStorageContentChildren.CustomSort = null;
			}
		}
	}

	private SortDescriptor<StorageItemNode> _ListBoxSorter = new SortDescriptor<StorageItemNode>(nameof(StorageItemNode.LocalizedName));

	public StorageIconsViewController()
	{
		Initialized += _StorageIconsViewController_Initialized;

		InitializeComponent();
	}

	private void _StorageIconsViewController_Initialized(object sender, EventArgs e)
	{
		ContentListBox = _ListBox;
		// Applies the name sort before any folder is displayed.
		if (StorageContentChildren is not null)
			StorageContentChildren.CustomSort = _ListBoxSorter;
	}

	/// <summary>
	/// Returns a new list of the selected items that are StorageItemNode.
	/// </summary>
	public override List<StorageItemNode> GetSelectedNodes() => _ListBox.SelectedItems.OfType<StorageItemNode>().ToList();
}
