/*
 * Tree nodes for the media sidebar and rows for song groups, with their state held in [DP]
 * properties so the view can bind to it. MediaSidebarItem holds a title, an icon, behaviour flags,
 * a child list and an optional list controller. Its shorter constructors fix different flag
 * combinations and all chain into one full constructor. Disposing an item disposes its controller
 * and then its whole subtree, once. MediaSongGroupItem is a lighter row with a title, an optional
 * represented object and a compilation flag, compared by title and object identity.
 */
using BetterDP;
using DevKit;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;

namespace CydaTra.Datasets.Medias {
	public class MediaSidebarItem : DependencyObject, IEquatable<MediaSidebarItem>, IDisposable {
		/// <summary>
		/// A static constructor runs before any instance constructor, so DP.InitializeProperties
		/// has handled this type before the constructors below call the [DP] setters.
		/// </summary>
		static MediaSidebarItem() {
			DP.InitializeProperties(typeof(MediaSidebarItem));
		}

		/// <summary>
		/// Every other constructor chains here, so each flag is written once; IsSelected is not set
		/// and keeps its default. Dispose and Equals both dereference Children, so callers pass a
		/// list, even an empty one.
		/// </summary>
		public MediaSidebarItem(string title, Icon icon, bool isSection, bool isEditable, bool allowCreatePlaylistsOnExport, bool isTransferable, bool isLeaf, bool asAccent, bool canPlay, List<MediaSidebarItem> children, MediaBaseListViewController controller = null) {
			Title = title;
			Icon = icon;
			IsSection = isSection;
			IsEditable = isEditable;
			AllowCreatePlaylistsOnExport = allowCreatePlaylistsOnExport;
			IsTransferable = isTransferable;
			IsLeaf = isLeaf;
			AsAccent = asAccent;
			CanPlay = canPlay;
			Children = children;
			Controller = controller;
		}

		/// <summary>
		/// Leaf shortcut: not a section, not editable, a leaf, accented, with an empty child list;
		/// only the play, export and transfer flags and the controller vary.
		/// </summary>
		public MediaSidebarItem(string title, Icon icon, bool canPlay, bool allowCreatePlaylistsOnExport, bool isTransferable, MediaBaseListViewController controller = null)
			: this(title, icon, false, false, allowCreatePlaylistsOnExport, isTransferable, true, true, canPlay, new List<MediaSidebarItem>(), controller) { }

		/// <summary>
		/// An entry of the library or playlists section as the library views build them: with
		/// sub-items it is a section, otherwise a list of tracks that can be played. The display
		/// hints (default selection, expansion, separator, icons) are left to the view.
		/// </summary>
		public MediaSidebarItem(string title, Icon icon, bool canCreateChildren = false, bool canBeDefaultSelectedItem = false, bool isRoot = false, bool canBeRenamed = false, bool showExpanded = false, bool subItemsSeparator = false, bool hasOpenIcon = false, bool needsIconSpacing = false, List<MediaSidebarItem> subItems = null, MediaBaseListViewController controller = null)
			: this(title, icon, subItems != null, canBeRenamed, canCreateChildren, true, subItems == null, isRoot, subItems == null, subItems ?? new List<MediaSidebarItem>(), controller) { }

		/// <summary>
		/// A playlist entry: renaming it renames the playlist.
		/// </summary>
		public MediaSidebarItem(string title, Icon icon, bool canPlay, bool isTransferable, bool isRenameable, bool isHighlighted, bool isRemoveable, bool isEditable, bool isRemoveableFromPlaylist, IEnumerable<MediaSidebarItem> children, MediaBaseListViewController controller = null)
			: this(title, icon, false, isRenameable, true, isTransferable, true, isHighlighted, canPlay, new List<MediaSidebarItem>(children ?? new MediaSidebarItem[0]), controller) { }

		/// <summary>
		/// The finalizer passes false, so it touches neither the controller nor the children and
		/// only sets the Disposed flag.
		/// </summary>
		~MediaSidebarItem() {
			Dispose(false);
		}

		public void Dispose() {
			Dispose(true);
		}

		private bool Disposed { get; set; }
		protected virtual void Dispose(bool disposing) {
			// The flag is set before any work, so a second Dispose call, or the finalizer after an
			// explicit Dispose, returns at once.
			if (Disposed) return;
			Disposed = true;

			if (disposing) {
				// The item owns its controller and children: disposing a root releases every
				// controller in the tree, depth first.
				Controller?.Dispose();
				Children.ForEach(o => o.Dispose());
			}
		}

		// MARK: IEquatable
		public bool Equals(MediaSidebarItem o) {
			// Compares the title, five flags and the child count only; icon, controller, export
			// and transfer flags, selection and the children themselves are ignored. Two sections
			// with the same title and three different children each are equal, while the same
			// sections with 3 and 4 children are not.
			if (o is null) return false;
			return (Title == o.Title)
				&& (IsSection == o.IsSection)
				&& (IsEditable == o.IsEditable)
				&& (IsLeaf == o.IsLeaf)
				&& (AsAccent == o.AsAccent)
				&& (CanPlay == o.CanPlay)
				&& (Children.Count == o.Children.Count);
		}


		// MARK: Public Properties

		[DP] public string Title { get => this.Get<string>(); set => this.Set(value); }
		[DP] public Icon Icon { get => this.Get<Icon>(); set => this.Set(value); }
		[DP] public bool IsSection { get => this.Get<bool>(); set => this.Set(value); }
		[DP] public bool IsEditable { get => this.Get<bool>(); set => this.Set(value); }
		[DP] public bool AllowCreatePlaylistsOnExport { get => this.Get<bool>(); set => this.Set(value); }
		[DP] public bool IsTransferable { get => this.Get<bool>(); set => this.Set(value); }
		[DP] public bool IsLeaf { get => this.Get<bool>(); set => this.Set(value); }
		[DP] public bool AsAccent { get => this.Get<bool>(); set => this.Set(value); }
		[DP] public bool CanPlay { get => this.Get<bool>(); set => this.Set(value); }
		[DP] public List<MediaSidebarItem> Children { get => this.Get<List<MediaSidebarItem>>(); set => this.Set(value); }
		[DP] public MediaBaseListViewController Controller { get => this.Get<MediaBaseListViewController>(); set => this.Set(value); }
		[DP] public bool IsSelected { get => this.Get<bool>(); set => this.Set(value); }
	}


	public class MediaSongGroupItem : DependencyObject {
		static MediaSongGroupItem() {
			DP.InitializeProperties(typeof(MediaSongGroupItem));
		}

		public MediaSongGroupItem(string title, object representedObject) : this(title, false, representedObject) { }
		public MediaSongGroupItem(string title) : this(title, false, null) { }
		public MediaSongGroupItem(string title, bool isCompilation) : this(title, isCompilation, null) { }

		/// <summary>
		/// AccessibilityLabel starts as the title. HasRepresentedObject is computed once from the
		/// argument, so assigning RepresentedObject later leaves it unchanged.
		/// </summary>
		private MediaSongGroupItem(string title, bool isCompilation, object representedObject) {
			Title = title;
			AccessibilityLabel = title;
			RepresentedObject = representedObject;
			HasRepresentedObject = (representedObject != null);
			IsCompilation = isCompilation;
		}

		/// <summary>
		/// The titles must match. Then == on object compares references, so two items titled "Jazz"
		/// that each hold a separately boxed int 5 are not equal, while two items with no object
		/// are. IsCompilation is not compared.
		/// </summary>
		public bool IsEqual(MediaSongGroupItem o) {
			if (o is null) return false;
			if (this.Title != o.Title) return false;
			if ((this.RepresentedObject == null) && (o.RepresentedObject == null)) return true;
			return (this.RepresentedObject == o.RepresentedObject);
		}


		// MARK: Public Properties

		[DP] public string Title { get => this.Get<string>(); set => this.Set(value); }
		[DP] public string AccessibilityLabel { get => this.Get<string>(); set => this.Set(value); }
		[DP] public object RepresentedObject { get => this.Get<object>(); set => this.Set(value); }
		[DP] public bool HasRepresentedObject { get => this.Get<bool>(); set => this.Set(value); }
		[DP] public bool IsSelected { get => this.Get<bool>(); set => this.Set(value); }
		[DP] public bool IsCompilation { get => this.Get<bool>(); set => this.Set(value); }
	}
}
