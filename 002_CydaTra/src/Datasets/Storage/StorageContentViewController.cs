/*
 * Base page for the storage content views. It keeps the shown folder's children in a private list
 * and exposes a filtered ListCollectionView over that list. Setting DisplayedFolder reloads the
 * list, updates IsEmptyFolder and DisplayedFolderIsRoot, and refreshes the view. Subclasses assign
 * ContentListBox, which sets up type-to-select by localized name and forwards selection changes to
 * SelectionChangedAction. Subclasses also build sort descriptors from the static factories, whose
 * comparers put directories before files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using Microsoft.Web.WebView2.Wpf;

using NORSANEX;
using Debug = NORSANEX.Debug;
using CSharp = NORSANEX.CSharp;
using Data = NORSANEX.Data;
using Generic = NORSANEX.Data.Generic;
using Helpers = NORSANEX.Helpers;
using Controls = NORSANEX.CSharp.Windows.Controls;

using CydaTra.Helpers;

namespace CydaTra.Datasets.Storage;

public abstract class StorageContentViewController : Page
{
	/// <summary>
	/// Its change callback, _DisplayFolderChanged, reloads the children whenever a different folder
	/// is set.
	/// </summary>
	public static readonly DependencyProperty DisplayedFolderProperty = DependencyProperty.Register(
		"DisplayedFolder",
		typeof(StorageItemNode),
		typeof(StorageContentViewController),
		new PropertyMetadata(defaultValue: null, _DisplayFolderChanged));

	public static readonly DependencyProperty DisplayedFolderIsRootProperty = DependencyProperty.Register(
		"DisplayedFolderIsRoot",
		typeof(bool),
		typeof(StorageContentViewController),
		new PropertyMetadata(defaultValue: false));

	/// <summary>
	/// Defaults to true, so the view counts as empty until a folder with children has been loaded.
	/// </summary>
	public static readonly DependencyProperty IsEmptyFolderProperty = DependencyProperty.Register(
		"IsEmptyFolder",
		typeof(bool),
		typeof(StorageContentViewController),
		new PropertyMetadata(defaultValue: true));

	public virtual StorageItemNode DisplayedFolder
	{
		get => (StorageItemNode)GetValue(DisplayedFolderProperty);
		set
		{
			// Setting the same folder again raises no property change, so the reload is called
			// directly to pick up changed children.
			if (value == DisplayedFolder)
				_DisplayFolderChanged(this, default);
			else
				SetValue(DisplayedFolderProperty, value);
		}
	}

	public bool DisplayedFolderIsRoot
	{
		get => (bool)GetValue(DisplayedFolderIsRootProperty);
		set => SetValue(DisplayedFolderIsRootProperty, value);
	}

	public bool IsEmptyFolder
	{
		get => (bool)GetValue(IsEmptyFolderProperty);
		set => SetValue(IsEmptyFolderProperty, value);
	}

	#region ContentListBox

	private ListBox? _ContentListBox;
	public ListBox? ContentListBox
	{
		get => _ContentListBox;
		protected set
		{
			_ContentListBox = value;

			if (_ContentListBox is not null)
			{
				if (_ContentListBox is Controls.ListBox contentListBox)
				{
					// Type-to-select matches an item by its LocalizedName; a node without one
					// gives no text and cannot be reached by typing.
					contentListBox.SetTypeSelectItemValueGetter<StorageItemNode>(node => node.LocalizedName is not null
						? [node.LocalizedName]
						: []);
				}
				else if (_ContentListBox is Controls.ListView contentListView)
				{
					contentListView.SetTypeSelectItemValueGetter<StorageItemNode>(node => node.LocalizedName is not null
						? [node.LocalizedName]
						: []);
				}
				// Forwards the control's selection changes to SelectionChangedAction, but only
				// while ContentListBox is set.
				_ContentListBox.SelectionChanged += _ContentListBox_SelectionChanged;
			}
		}
	}

	private void _ContentListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
	{
		if (ContentListBox is not null)
			SelectionChangedAction?.Invoke(ContentListBox, e);
	}

	/// <summary>
	/// Returns the type-select listener of either supported control type, and null for any other
	/// ListBox or when none is assigned.
	/// </summary>
	public NORSANEX.Helpers.ListBoxTypeSelectListener? ListBoxTypeSelectListener
	{
		get
		{
			if (_ContentListBox is not null)
			{
				if (_ContentListBox is Controls.ListBox contentListBox)
					return contentListBox.TypeSelectListener;

				if (_ContentListBox is Controls.ListView contentListView)
					return contentListView.TypeSelectListener;
			}
			return null;
		}
	}
	#endregion

	#region StorageContentChildren

	/// <summary>
	/// Stays unset if the default view of the backing list is not a ListCollectionView.
	/// </summary>
	public ListCollectionView StorageContentChildren { get; private set; }

	#endregion

	#region SelectionChangedAction

	public abstract List<StorageItemNode> GetSelectedNodes();
	public Action<ListBox, SelectionChangedEventArgs>? SelectionChangedAction { get; set; }

	#endregion

	/// <summary>
	/// Backing list of the default view. Its contents are replaced in place because the view keeps
	/// this exact list instance.
	/// </summary>
	private List<StorageItemNode> _ChildrenNodes = [];

	public StorageContentViewController()
	{
		if (CollectionViewSource.GetDefaultView(_ChildrenNodes) is ListCollectionView storageContentChildren)
		{
			StorageContentChildren = storageContentChildren;
			// Only nodes whose IsHidden is exactly false pass. Items that are not StorageItemNode
			// are filtered out.
			StorageContentChildren.Filter = o => (o as StorageItemNode)?.IsHidden == false;
		}
	}

	private static void _DisplayFolderChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
	{
		if (sender is not StorageContentViewController controller)
			return;

		// The list raises no change notifications, so the view only shows the new children after
		// the Refresh at the end.
		controller._ChildrenNodes.Clear();
		controller._ChildrenNodes.AddRange(controller.DisplayedFolder.ChildrenNodes);

		// A folder that contains the placeholder fake node counts as empty, the same as one with
		// no children.
		if (controller._ChildrenNodes.Count == 0 || controller._ChildrenNodes.Contains(StorageItemNode.StorageItemNodeFakeNode))
			controller.IsEmptyFolder = true;
		else
			controller.IsEmptyFolder = false;

		// A folder is the root when it is its own Root.
		controller.DisplayedFolderIsRoot = controller.DisplayedFolder == controller.DisplayedFolder.Root;

		controller.StorageContentChildren?.Refresh();
	}

	/// <summary>
	/// Each factory pairs a descriptor name, such as the column keys the subclasses pass, with one
	/// of the comparers below.
	/// </summary>
	protected static Generic.SortDescriptor<StorageItemNode> _CreateSortDescriptorByName(string descriptorName)
		=> new Generic.SortDescriptor<StorageItemNode>(descriptorName, _SortByNameComparer);

	protected static Generic.SortDescriptor<StorageItemNode> _CreateSortDescriptorByDateModified(string descriptorName)
		=> new Generic.SortDescriptor<StorageItemNode>(descriptorName, _SortByDateModifiedComparer);

	protected static Generic.SortDescriptor<StorageItemNode> _CreateSortDescriptorByDateCreated(string descriptorName)
		=> new Generic.SortDescriptor<StorageItemNode>(descriptorName, _SortByDateCreatedComparer);

	protected static Generic.SortDescriptor<StorageItemNode> _CreateSortDescriptorByType(string descriptorName)
		=> new Generic.SortDescriptor<StorageItemNode>(descriptorName, _SortByTypeComparer);

	protected static Generic.SortDescriptor<StorageItemNode> _CreateSortDescriptorBySize(string descriptorName)
		=> new Generic.SortDescriptor<StorageItemNode>(descriptorName, _SortBySizeComparer);

	/// <summary>
	/// Directories come before files, and items of the same kind compare by LocalizedName. For
	/// example, directory "B" against file "A" gives -1. In descending order the result is negated
	/// to 1, so files then come first.
	/// </summary>
	private static readonly Func<StorageItemNode, StorageItemNode, Data.SortDescriptor, int> _SortByNameComparer = (n1, n2, sortDescriptor) =>
	{
		int result = 0;
		if (n1.IsDirectory == true)
		{
			if (n2.IsDirectory == true)
				result = n1.LocalizedName is not null ? n1.LocalizedName.CompareTo(n2.LocalizedName) : -1;
			else
				result = -1;
		}
		else if (n2.IsDirectory == true)
		{
			result = 1;
		}
		else
		{
			result = n1.LocalizedName is not null ? n1.LocalizedName.CompareTo(n2.LocalizedName) : -1;
		}

		if (sortDescriptor.Direction == ListSortDirection.Descending)
			return result * -1;
		else
			return result;
	};

	private static readonly Func<StorageItemNode, StorageItemNode, Data.SortDescriptor, int> _SortByDateModifiedComparer = (n1, n2, sortDescriptor) =>
	{
		int result = 0;
		if (n1.IsDirectory == true)
		{
			if (n2.IsDirectory == true)
			{
				// Equal timestamps fall back to the name comparer. That comparer applies the
				// direction itself, so its result is returned unchanged.
				if ((result = n1.ModificationTimestamp.CompareTo(n2.ModificationTimestamp)) == 0)
					return _SortByNameComparer(n1, n2, sortDescriptor);
			}
			else
				result = -1;
		}
		else if (n2.IsDirectory == true)
		{
			result = 1;
		}
		else
		{
			if ((result = n1.ModificationTimestamp.CompareTo(n2.ModificationTimestamp)) == 0)
				return _SortByNameComparer(n1, n2, sortDescriptor);
		}

		if (sortDescriptor.Direction == ListSortDirection.Descending)
			return result * -1;
		else
			return result;
	};

	private static readonly Func<StorageItemNode, StorageItemNode, Data.SortDescriptor, int> _SortByDateCreatedComparer = (n1, n2, sortDescriptor) =>
	{
		int result = 0;
		if (n1.IsDirectory == true)
		{
			if (n2.IsDirectory == true)
			{
				if ((result = n1.CreationTimestamp.CompareTo(n2.CreationTimestamp)) == 0)
					return _SortByNameComparer(n1, n2, sortDescriptor);
			}
			else
				result = -1;
		}
		else if (n2.IsDirectory == true)
		{
			result = 1;
		}
		else
		{
			if ((result = n1.CreationTimestamp.CompareTo(n2.CreationTimestamp)) == 0)
				return _SortByNameComparer(n1, n2, sortDescriptor);
		}

		if (sortDescriptor.Direction == ListSortDirection.Descending)
			return result * -1;
		else
			return result;
	};

	/// <summary>
	/// Directory-versus-file cases return before the direction check, so directories stay first in
	/// both directions. Files compare by TypeDescription, then by name when the types are equal.
	/// </summary>
	private static readonly Func<StorageItemNode, StorageItemNode, Data.SortDescriptor, int> _SortByTypeComparer = (n1, n2, sortDescriptor) =>
	{
		int result = 0;
		if (n1.IsDirectory == true)
		{
			if (n2.IsDirectory == true)
			{
				if (n1.LocalizedName is not null)
					result = n1.LocalizedName.CompareTo(n2.LocalizedName);
				else
					return -1;
			}
			else
				return -1;
		}
		else
		{
			if (n2.IsDirectory == true)
			{
				return 1;
			}
			else
			{
				// With a null TypeDescription, result stays 0 and the two files compare as equal.
				if (n1.TypeDescription is not null)
				{
					if ((result = n1.TypeDescription.CompareTo(n2.TypeDescription)) == 0)
						return n1.LocalizedName is not null ? n1.LocalizedName.CompareTo(n2.LocalizedName) : -1;
				}
			}
		}

		if (sortDescriptor.Direction == ListSortDirection.Descending)
			return result * -1;
		else
			return result;
	};

	/// <summary>
	/// Two named directories compare by name with no direction applied. Files compare by RealSize,
	/// with equal sizes broken by name.
	/// </summary>
	private static readonly Func<StorageItemNode, StorageItemNode, Data.SortDescriptor, int> _SortBySizeComparer = (n1, n2, sortDescriptor) =>
	{
		int result = 0;
		if (n1.IsDirectory == true)
		{
			if (n2.IsDirectory == true && n1.LocalizedName is not null)
				return n1.LocalizedName.CompareTo(n2.LocalizedName);
			else
				result = -1;
		}
		else
		{
			if (n2.IsDirectory == true)
			{
				result = 1;
			}
			else
			{
				if ((result = n1.RealSize.CompareTo(n2.RealSize)) == 0)
					return n1.LocalizedName is not null ? n1.LocalizedName.CompareTo(n2.LocalizedName) : -1;
			}
		}

		if (sortDescriptor.Direction == ListSortDirection.Descending)
			return result * -1;
		else
			return result;
	};
}
