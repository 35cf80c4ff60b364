/*
 * Bundles a selection of storage nodes with one file node and one folder node, either of which may
 * be null.
 */
using System.Collections.Generic;

namespace CydaTra.Datasets.Storage;

public sealed class StorageContentSelection
{
	public List<StorageItemNode> SelectedNodes { get; private set; }

	public StorageItemNode? FileNode { get; private set; }

	public StorageItemNode? FolderNode { get; private set; }

	public StorageContentSelection(List<StorageItemNode>? selectedNodes, StorageItemNode? fileNode, StorageItemNode? folderNode)
	{
		// A null list becomes an empty one, so SelectedNodes is never null.
		SelectedNodes = selectedNodes ?? [];
		FileNode = fileNode;
		FolderNode = folderNode;
	}
}
