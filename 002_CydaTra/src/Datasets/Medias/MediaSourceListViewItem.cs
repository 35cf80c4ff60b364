/*
 * A tree of titled nodes for a media source list in WPF, where each node carries filter flags, an
 * icon name, a media kind and a playlist. Each node keeps its children in a plain list, shown
 * through that list's default collection view, which can be custom-sorted. Parent links let a node
 * build its path of titles from the root, and let a node resolve such a path back to a descendant.
 * Only IsSelected raises change notification, and the list does not announce edits, so callers
 * refresh the views after changing children.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using CydaTra;
using NORSANEX;
using NORSANEX.Data.Generic;

namespace CydaTra.Datasets.Medias
{
	public class MediaSourceListViewItem : INotifyPropertyChanged
	{
		// Variables
		private SortDescriptor<MediaSourceListViewItem> _ChildrenSorter;
		private bool _IsSelected;

		// Properties (Main)
		public MediaSourceListViewItemType Type { get; set; }
		public string Title { get; private set; }
		public bool OnlyPurchasedItems { get; set; }
		public bool OnlyAppleMusicItems { get; set; }
		public string IconName { get; set; }
		public MediaTrack.Kind MediaKind { get; set; }
		public MediaPlaylist RepresentedPlaylist { get; set; }

		// Properties (Tree related)
		public MediaSourceListViewItem Parent { get; set; }
		public List<MediaSourceListViewItem> Children { get; private set; }
		/// <summary>
		/// This is the default view for Children, so any binding to that list shares it. It sorts
		/// for display and leaves the list order unchanged.
		/// </summary>
		public ListCollectionView ChildrenCollectionView { get; private set; }

		// Properties (Forwarding from ChildrenCollectionView)
		public SortDescriptor<MediaSourceListViewItem> ChildrenSorter
		{
			get { return _ChildrenSorter; }
			set
			{
				_ChildrenSorter = value;
				// Only the view is sorted here, so Children keeps its insertion order.
				ChildrenCollectionView.CustomSort = value;
			}
		}

		// Properties (Forwarding that notify data changes)
		public bool IsSelected {
			get { return _IsSelected; }
			set {
				_IsSelected = value;
				_NotifyPropertyChanged("IsSelected");
			}
		}

		// Constructor
		public MediaSourceListViewItem(string title, bool onlyPurchasedItems = false, bool onlyAppleMusicItems = false)
		{
			Title = title;
			Children = new List<MediaSourceListViewItem>();
			// A List yields a ListCollectionView here, so the cast succeeds.
			ChildrenCollectionView = CollectionViewSource.GetDefaultView(Children) as ListCollectionView;
			OnlyPurchasedItems = onlyPurchasedItems;
			OnlyAppleMusicItems = onlyAppleMusicItems;
		}
		public MediaSourceListViewItem(string title, List<MediaSourceListViewItem> children)
			: this(title)
		{
			AddChildren(children);
		}

		// Events
		public event PropertyChangedEventHandler PropertyChanged;
		private void _NotifyPropertyChanged(string name)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		// Methods (Child management)
		public void AddChild(MediaSourceListViewItem child)
		{
			if (child == null)
				return;
			// Parent is set before the child is added, so TitlePathItems can walk upward from the
			// child.
			child.Parent = this;
			Children.Add(child);
		}
		public void AddChildren(List<MediaSourceListViewItem> children)
		{
			if (children == null)
				return;
			foreach (MediaSourceListViewItem child in children)
				if (child != null)
					child.Parent = this;
			Children.AddRange(children);
		}
		public void RemoveChild(MediaSourceListViewItem child)
		{
			Children.Remove(child);
		}
		public void RemoveChildren()
		{
			// The loop walks a copy because removing items from Children while enumerating it
			// would throw.
			List<MediaSourceListViewItem> items = new List<MediaSourceListViewItem>(Children);

			foreach (MediaSourceListViewItem child in items)
				RemoveChild(child);
		}

		// Methods (Child search)
		public string TitlePath
		{
			get {
				return TitlePathItems.Join("/");
			}
		}
		public List<string> TitlePathItems
		{
			get
			{
				List<string> result = new List<string>();

				MediaSourceListViewItem item = this;
				result.Add(Title);
				// Each ancestor is put at the front, so "Rock" under "Music" under "Library" gives
				// Library, Music, Rock.
				while ((item = item.Parent) != null)
					result.Insert(0, item.Title);

				return result;
			}
		}
		public MediaSourceListViewItem ChildWithTitle(string title)
		{
			if (title == null || Children == null)
				return null;

			foreach (MediaSourceListViewItem child in Children)
				if (child.Title == title)
					return child;

			return null;
		}
		public MediaSourceListViewItem ItemWithTitlePath(List<string> titlePath)
		{
			MediaSourceListViewItem result = this;

			if (titlePath == null)
				return null;
			if (titlePath.Count == 0)
				return this;
			// A first title equal to this node's title names the node itself and is dropped. For
			// example, root "Library" with Library/Music/Rock then walks Music and Rock. Otherwise
			// the whole path is matched from the children down, and any missing step returns null.
			if (titlePath[0] == Title)
			{
				if (titlePath.Count == 1)
					return this;
				titlePath = titlePath.GetRange(1, titlePath.Count - 1);
			}

			foreach (string title in titlePath)
				if ((result = result.ChildWithTitle(title)) == null)
					return null;

			return result;

		}

		// Methods (ChildrenCollectionView refresh support)
		public void RefreshChildrenCollectionView()
		{
			// Descendants are refreshed before this node, depth first, because each node owns a
			// separate view.
			foreach (MediaSourceListViewItem child in Children)
				child.RefreshChildrenCollectionView();
			ChildrenCollectionView.Refresh();
		}
	}
}
