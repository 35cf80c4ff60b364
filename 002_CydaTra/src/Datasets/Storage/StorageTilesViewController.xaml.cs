/*
 * Tile view of the displayed folder's children. Each time a folder is displayed, the children are
 * sorted by localized name unless the folder is recent items, music or videos, where the original
 * order is kept. Until a folder is displayed no custom sort is set, because the Initialized
 * handler only assigns the list box.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORSANEX;
using StorageItem = NORSANEX.StorageItem;

using NORSANEX.CSharp.Windows.Controls;
using NORSANEX.Data.Generic;

namespace CydaTra.Datasets.Storage;

public partial class StorageTilesViewController : StorageContentViewController
{
	public override StorageItemNode DisplayedFolder
	{
		get => base.DisplayedFolder;
		set
		{
			// The base setter reloads the children before the sort is chosen.
			base.DisplayedFolder = value;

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

	public StorageTilesViewController()
	{
		Initialized += _StorageTilesViewController_Initialized;

		InitializeComponent();
	}

	private void _StorageTilesViewController_Initialized(object sender, EventArgs e)
	{
		// Connects the list box to the base class's type-to-select and selection forwarding.
		ContentListBox = _ListBox;
	}

	/// <summary>
	/// Returns a new list of the selected items that are StorageItemNode.
	/// </summary>
	public override List<StorageItemNode> GetSelectedNodes() => _ListBox.SelectedItems.OfType<StorageItemNode>().ToList();
}
