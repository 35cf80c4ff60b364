using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using NORSANEX;
using CydaTra.Datasets.BaseClasses;
using CydaTra.Datasets.BaseClasses.Dragging;
using CydaTra.QuickLook;

namespace CydaTra.Datasets
{
	public abstract partial class SingleListDatasetViewController<T, M> : ModernManagerDatasetViewController<T, M> where T : CoreObject where M : ModernDatasetManager
	{
		/// <summary>
		/// Base view over one ListView of items of type T; each action is enabled only when its
		/// Manager delegate is set, and a delegate returning an Operation is started asynchronously
		/// here.
		/// </summary>
		public SingleListDatasetViewController(iOSDataset dataset, Device device) : base(dataset, device)
		{
			base.Loaded += _SingleListDatasetViewController_Loaded;
		}

		#region Properties

		public ListView ListView { get; set; }
		public string[] AllowedExtensions { get; set; }
		public string DragIconName { get; set; }
		/// <summary>
		/// Each Manager*Action returns an object; only an Operation result is run by this class,
		/// and Open also accepts a LegacyOperation for QuickLook.
		/// </summary>
		public Func<List<T>, object> ManagerOpenAction { get; set; }
		public Func<List<T>, string, object> ManagerCopyToComputerAction { get; set; }
		public Func<List<string>, object> ManagerCopyToDeviceAction { get; set; }
		public Func<List<T>, object> ManagerDeleteAction { get; set; }

		#endregion

		#region UI Event Handlers

		/// <summary>
		/// On the first load the list of the subclass' view becomes ListView: it shows the items
		/// through CollectionView, accepts dropped files when the manager can copy to the device,
		/// and its events reach the handlers below.
		/// </summary>
		private void _SingleListDatasetViewController_Loaded(object sender, RoutedEventArgs e)
		{
			base.Loaded -= _SingleListDatasetViewController_Loaded;

			ListView = this.GetFirstChildOfType<ListView>();
			if (ListView == null)
			{
				return;
			}

			// A view whose list shows its own rows binds them in its markup.
			ListView.ItemsSource ??= CollectionView;
			ListView.AllowDrop = ManagerCopyToDeviceAction != null;
			ListView.SelectionChanged += ListView_SelectionChanged;
			ListView.MouseDoubleClick += ListView_MouseDoubleClick;
			ListView.PreviewMouseLeftButtonDown += (o, a) => OnPreviewMouseLeftButtonDown(o, a);
			ListView.PreviewMouseLeftButtonUp += ListView_PreviewMouseLeftButtonUp;
			ListView.MouseMove += ListView_MouseMove;
			ListView.DragEnter += ListView_DragEnter;
			ListView.DragOver += ListView_DragOver;
			ListView.Drop += ListView_Drop;
		}

		/// <summary>
		/// Shared by DragEnter and DragOver so both report Copy and mark the event handled.
		/// </summary>
		protected void HandleDragOver(DragEventArgs dragEventArgs)
		{
			// We should handle this event so that the PopupHost's drop event is not fired
			// Also, we use it to tell the chose drag&drop mode is "copy"
			dragEventArgs.Effects = DragDropEffects.Copy;
			dragEventArgs.Handled = true;
		}

		protected override void UpdateStatusText()
		{
			// Null ListView or collections show as zero in both counts rather than throwing.
			StatusText = L10N.Localize("SelectedItemsCount_Info",
				new Dictionary<string, string> { { "nbSelectedItems", (ListView?.SelectedItems?.Count).GetValueOrDefault().ToString() }, { "nbDisplayedItems", (ListView?.Items?.Count).GetValueOrDefault().ToString() } });
		}

		#region Selection changed, double click

		protected virtual void OnSelectionChanged(object o, SelectionChangedEventArgs a)
		{
			UpdateStatusText();
		}

		/// <summary>
		/// A double click only opens when something is selected; Open then works on that selection.
		/// </summary>
		protected virtual void OnMouseDoubleClick(object o, MouseButtonEventArgs a)
		{
			if (this.ListView != null && this.ListView.SelectedItems.Count > 0)
			{
				Open(null);
			}
		}

		#endregion

		#region Drag & Drop and multi select

		/// <summary>
		/// Because I intercept the click when the item is already selected (to leave the multi-selection as it is=, the
		/// item does not get the mouse focus anymore and we loose the DragStart behavior.
		/// <br></br>
		/// So I keep in memory if we should ignore the drag from the start, and 
		/// </summary>
		protected bool _DragStarted { get; set; }

		/// <summary>
		/// Becomes <c>true</c> when mouse left button is down (even on a non-selected item).
		/// Becomes <c>false</c> when mouse left button is up.
		/// </summary>
		protected bool _Dragging { get; set; }

		private void ListView_SelectionChanged(object o, SelectionChangedEventArgs a) { OnSelectionChanged(o, a); }
		protected virtual void OnPreviewMouseLeftButtonDown(object o, MouseButtonEventArgs a)
		{
			// Maps the clicked visual back to its ListBoxItem; clicks on empty space or scrollbars
			// yield null and leave the drag flags untouched.
			ListBoxItem item = ItemsControl.ContainerFromElement(ListView, a.OriginalSource as DependencyObject) as ListBoxItem;
			if (item == null)
			{
				return;
			}
			T i = item.DataContext as T;
			if (i == null)
			{
				return;
			}
			// ClickCount below 2 lets the second click of a double click through, so
			// MouseDoubleClick still fires and opens the selection.
			if (this.ListView != null && this.ListView.SelectedItems.Contains(i) && !Keyboard.IsKeyDown(Key.LeftCtrl) && a.ClickCount < 2)
			{
				// do not allow multi selection to be reduced to a single selection
				// if the user starts a drag. We need to intercept the click to
				// know whether the user is starting a drag, in which case it
				// doesn't make sense to reset the multi selection.
				// 
				// As a bonus, we also support running applications by double clicking them.
				a.Handled = true;
			}
			// Reset on every press so a new drag can start even if the previous button-up was
			// missed.
			_DragStarted = false;
			_Dragging = true;
		}

		/// <summary>
		/// Starts at most one drag per button press: _Dragging gates it to a press over an item and
		/// _DragStarted stops repeats while the mouse keeps moving.
		/// </summary>
		protected virtual void OnMouseMove()
		{
			// Dragging out only copies to the computer, so without that action there is nothing to
			// drag.
			if (ManagerCopyToComputerAction == null)
			{
				return;
			}

			if (this.ListView == null)
			{
				return;
			}

			if (!_Dragging)
			{
				//do not begin drag if we are dragging the thumb of a scrollbar of the list view so
				// scrolling the list view during drag is possible
				return;
			}
			if (_DragStarted)
			{
				return;
			}
			_DragStarted = true;

			// Snapshot the selection now so the deferred drop callback copies what was dragged
			// even if the selection changes afterwards.
			List<T> items = new List<T>(this.ListView.SelectedItems.Cast<T>());

			DatasetCopyHelper.StartDrag(
				ListView,
				new DraggedIcon
				{
					ImageNamed = DragIconName,
					ItemsCount = (uint)items.Count(),
				},
				(string path) =>
				{
					// Runs later with the drop destination path chosen by the drag target.
					object operation = ManagerCopyToComputerAction(items, path);
					if (operation is Operation)
					{
						((Operation)operation).runASync();
					}
				},
				DragDropEffects.Copy);
		}

		private void ListView_MouseDoubleClick(object o, MouseButtonEventArgs a) { OnMouseDoubleClick(o, a); }
		private void ListView_DragEnter(object o, DragEventArgs a) { HandleDragOver(a); }
		private void ListView_DragOver(object o, DragEventArgs a) { HandleDragOver(a); }
		private void ListView_Drop(object o, DragEventArgs a)
		{
			// With no AllowedExtensions an empty filter is passed rather than null; only files
			// with a non-empty result are sent to the device.
			var fileNames = DropHelper.FilesFromDragEventArgs(a, AllowedExtensions ?? Array.Empty<string>());
			if (fileNames.Count > 0 && ManagerCopyToDeviceAction != null)
			{
				object operation = ManagerCopyToDeviceAction(fileNames);
				if (operation is Operation)
				{
					((Operation)operation).runASync();
				}
			}
		}
		/// <summary>
		/// Clears both flags so the next mouse move without a press never starts a drag.
		/// </summary>
		private void ListView_PreviewMouseLeftButtonUp(object o, MouseButtonEventArgs a)
		{
			_Dragging = false;
			_DragStarted = false;
		}
		private void ListView_MouseMove(object o, MouseEventArgs a) { OnMouseMove(); }

		#endregion
		#endregion

		#region CommandsHandlingController

		public override bool ValidateCommand(RoutedCommand command)
		{
			// A failed load disables every command, including those the base would allow.
			if (Manager != null && Manager.loadState() == ModernDatasetManager.LoadState.Error)
			{
				return false;
			}

			// Commands are matched by Name, not by instance, so equivalent commands from other
			// sources also match.
			if (command.Name == ApplicationCommands.Shared.SelectAll.Name)
			{
				return true;
			}
			else if (command.Name == ApplicationCommands.Shared.Open.Name)
			{
				return ManagerOpenAction != null && this.ListView != null && this.ListView.SelectedItems.Count > 0;
			}
			else if (command.Name == ApplicationCommands.Shared.Copy.Name)
			{
				return this.ListView != null && this.ListView.SelectedItems.Count > 0;
			}
			else if (command.Name == ApplicationCommands.Shared.CopyToComputer.Name)
			{
				// Unlike Open and Delete, this only needs items in the list, since CopyToComputer
				// falls back to all items when none are selected.
				return ManagerCopyToComputerAction != null && this.ListView != null && this.ListView.Items.Count > 0;
			}
			else if (command.Name == ApplicationCommands.Shared.CopyToDevice.Name)
			{
				// Needs no list content: copying to the device only adds items.
				return ManagerCopyToDeviceAction != null;
			}
			else if (command.Name == ApplicationCommands.Shared.DeleteSelectedItems.Name)
			{
				return ManagerDeleteAction != null && this.ListView != null && this.ListView.SelectedItems.Count > 0;
			}
			return base.ValidateCommand(command);
		}

		/// <summary>
		/// Select all
		/// </summary>
		/// <param name="e"></param>
		public void SelectAll(ExecutedRoutedEventArgs e)
		{
			this.ListView?.SelectAll();
		}

		/// <summary>
		/// Open
		/// </summary>
		/// <param name="e"></param>
		public virtual void Open(ExecutedRoutedEventArgs e)
		{
			if (ManagerOpenAction == null)
			{
				return;
			}

			if (ListView == null)
			{
				return;
			}

			// With no selection, Open acts on every item in the list.
			List<T> items;
			if (this.ListView.SelectedItems.Count > 0)
			{
				items = new List<T>(this.ListView.SelectedItems.Cast<T>());
			}
			else
			{
				items = new List<T>(this.ListView.Items.Cast<T>());
			}

			object operation = ManagerOpenAction(items);

			// LegacyOperation is tested first; an object matching neither type shows no panel.
			if (operation is LegacyOperation)
			{
				QuickLookHelper.Instance.ShowQuickLookPannelForLegacyOpenOperation(operation as LegacyOperation);
			}
			else if (operation is Operation)
			{
				QuickLookHelper.Instance.ShowQuickLookPannelForOpenOperation(operation as Operation);
			}
		}

		/// <summary>
		/// Copy it to the computer
		/// </summary>
		/// <param name="e"></param>
		public virtual void CopyToComputer(ExecutedRoutedEventArgs e)
		{
			if (ManagerCopyToComputerAction == null)
			{
				return;
			}
			if (ListView == null)
			{
				return;
			}

			// Items are captured before the destination panel opens, so the copy uses the
			// selection as it was when the command ran.
			List<T> items;
			if (this.ListView.SelectedItems.Count > 0)
			{
				items = new List<T>(this.ListView.SelectedItems.Cast<T>());
			}
			else
			{
				items = new List<T>(this.ListView.Items.Cast<T>());
			}

			object operation;

			// The copy starts only once a destination is chosen; cancelling the panel presumably
			// never calls the callback.
			ShowChooseDestinationPanel((destination) =>
			{
				operation = ManagerCopyToComputerAction(items, destination);
				if (operation is Operation)
				{
					((Operation)operation).runASync();
				}
			});
		}

		/// <summary>
		/// Copy to the device
		/// </summary>
		/// <param name="e"></param>
		public virtual void CopyToDevice(ExecutedRoutedEventArgs e)
		{
			if (ManagerCopyToDeviceAction == null)
			{
				return;
			}

			object operation;
			ShowOpenPanel((paths) =>
			{
				// An empty choice from the open panel starts no operation.
				if (paths.Count > 0)
				{
					operation = ManagerCopyToDeviceAction(paths);
					if (operation is Operation)
					{
						((Operation)operation).runASync();
					}
				}
			}, AllowedExtensions ?? new string[0]);
		}

		/// <summary>
		/// Delete selected items
		/// </summary>
		/// <param name="e"></param>
		public virtual void DeleteSelectedItems(ExecutedRoutedEventArgs e)
		{
			if (ManagerDeleteAction == null)
			{
				return;
			}

			if (this.ListView == null)
			{
				return;
			}

			// Unlike Open and CopyToComputer, deletion never falls back to all items; an empty
			// selection does nothing.
			List<T> items = new List<T>(this.ListView.SelectedItems.Cast<T>());

			if (items.Count > 0)
			{
				object operation = ManagerDeleteAction(items);
				if (operation is Operation)
				{
					((Operation)operation).runASync();
				}
			}
		}

		#endregion
	}
}
