/*
 * Large-icon list of the displayed folder's children. Each time a folder is displayed, it sorts
 * them by localized name unless the folder is recent items, music or videos. In those folders the
 * unsorted child order is kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORSANEX;
using StorageItem = NORSANEX.StorageItem;

using NORSANEX.CSharp.Windows.Controls;
using NORSANEX.Data.Generic;

namespace CydaTra.Datasets.Storage;

public partial class StorageLargeIconsViewController : StorageContentViewController
{
	public override StorageItemNode DisplayedFolder
	{
		get => base.DisplayedFolder;
		set
		{
			base.DisplayedFolder = value;

			// StorageContentChildren is null only when the base constructor got no
			// ListCollectionView.
			if (StorageContentChildren is not null)
			{
				if (DisplayedFolder.StorageItem.SpecialFolder != NORSANEX.StorageItem.SpecialFolder.RecentItems &&
					DisplayedFolder.StorageItem.SpecialFolder != NORSANEX.StorageItem.SpecialFolder.Music &&
					DisplayedFolder.StorageItem.SpecialFolder != NORSANEX.StorageItem.SpecialFolder.Videos)
					StorageContentChildren.CustomSort = _ListBoxSorter;
				else
					StorageContentChildren.CustomSort = null;
			}
		}
	}

	private SortDescriptor<StorageItemNode> _ListBoxSorter = new SortDescriptor<StorageItemNode>(nameof(StorageItemNode.LocalizedName));

	public StorageLargeIconsViewController()
	{
		Initialized += _StorageLargeIconsViewController_Initialized;

		InitializeComponent();
	}

	private void _StorageLargeIconsViewController_Initialized(object sender, EventArgs e)
	{
		// Assigning ContentListBox in the base class wires up type-to-select and selection
		// forwarding.
		ContentListBox = _ListBox;
		if (StorageContentChildren is not null)
			StorageContentChildren.CustomSort = _ListBoxSorter;
	}

	/// <summary>
	/// Returns a new list of the selected items that are StorageItemNode.
	/// </summary>
	public override List<StorageItemNode> GetSelectedNodes() => _ListBox.SelectedItems.OfType<StorageItemNode>().ToList();
}
