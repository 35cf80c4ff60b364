/*
 * Describes one storage operation: its kind, the target node, the affected items and, for renames,
 * the old and new names. Instances come only from the static factories, which all pass through the
 * private constructor.
 */
using System.Collections.Generic;

using NORSANEX;
using Debug = NORSANEX.Debug;


namespace CydaTra.Datasets.Storage;

public sealed class StorageOperation
{
	public enum Type
	{
		/// <summary>
		/// Zero means no operation. The following members take 1 to 5 in order, so DragIn is 1 and
		/// Delete is 5.
		/// </summary>
		None = 0x00000000,
		DragIn,
		Move,
		Rename,
		NewFolder,
		Delete
	}

	public LegacyOperation? Operation { get; set; }

	public Type OperationType { get; private set; }

	public StorageItemNode Target { get; private set; }

	public List<StorageItemNode> ItemsList { get; private set; }

	public string OldName { get; private set; }

	public string NewName { get; private set; }

	private StorageOperation(Type operationType, StorageItemNode target, List<StorageItemNode>? itemsList = null)
	{
		// On a null target the constructor logs and returns, leaving OperationType at None and
		// Target and ItemsList unset.
		if (target == null)
		{
			Debug.Log("'target cannot be 'null'...");
			return;
		}
		// Rename and NewFolder pass no list, so they get an empty ItemsList.
		itemsList ??= [];
		OperationType = operationType;
		Target = target;
		ItemsList = itemsList;
	}

	public static StorageOperation DragIn(StorageItemNode target, List<StorageItemNode> itemsList)
		=> new StorageOperation(Type.DragIn, target, itemsList);

	public static StorageOperation Move(StorageItemNode target, List<StorageItemNode> itemsList)
		=> new StorageOperation(Type.Move, target, itemsList);

	/// <summary>
	/// The names are set after construction; the private setters allow this from inside the class.
	/// </summary>
	public static StorageOperation Rename(StorageItemNode target, string oldName, string newName)
		=> new StorageOperation(Type.Rename, target)
		{
			OldName = oldName,
			NewName = newName
		};

	public static StorageOperation NewFolder(StorageItemNode target)
		=> new StorageOperation(Type.NewFolder, target);

	public static StorageOperation Delete(StorageItemNode target, List<StorageItemNode> itemsList)
		=> new StorageOperation(Type.Delete, target, itemsList);
}
