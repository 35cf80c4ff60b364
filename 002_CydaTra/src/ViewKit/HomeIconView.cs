/*
 * A ListView of SelectableDeviceItem entries in which releasing the mouse on a row either toggles
 * selection or opens a device. While any item is selected, or Ctrl or Shift is held, a click
 * toggles that item; with Shift held it toggles a range up to the last clicked row. Otherwise the
 * device goes to OnSelect, or if none is set, the main window shows the device's summary page.
 * IsUpdatingSelection drops selection-change notifications during bulk changes, and one is sent
 * afterwards. The selection queries read the source collection behind an ICollectionView
 * ItemsSource.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CydaTra;

namespace ViewKit
{
    public partial class HomeIconView : ListView
    {
        /// <summary>
        /// While true, DeviceItemsSelectionChanged returns without invoking the callback.
        /// </summary>
        private bool IsUpdatingSelection = false;

        public Action OnSelectableDeviceSelectionChanged { get; set; }

        public Action<DeviceItem> OnSelect { get; set; }

        public bool AllowContextualMenu { get; set; }

        public HomeIconView()
        {
            MouseUp += OnMouseUp;
        }

        /// <summary>
        /// Row of the last click that toggled selection, used as the Shift-range anchor; -1 means
        /// there is none.
        /// </summary>
        private int LastSelectedRowIndex = -1;

        protected override void OnMouseUpAt(int rowIndex, ListViewItem listViewItem)
        {
            // Selection mode applies when something is already selected or a modifier is held; a
            // plain click with nothing selected opens the device instead.
            if (SelectedDeviceItems().Count() > 0 || Keyboard.Modifiers.HasFlag(ModifierKeys.Control) || Keyboard.Modifiers.HasFlag(ModifierKeys.Shift))
            {
                IsUpdatingSelection = true;

                // A range is used only when the rows are more than one apart; the same row or an
                // adjacent one falls through to a single toggle.
                if (Keyboard.Modifiers.HasFlag(ModifierKeys.Shift) && LastSelectedRowIndex >= 0 && Math.Abs(LastSelectedRowIndex -rowIndex) > 1)
                {
                    if (LastSelectedRowIndex < rowIndex)
                    {
                        // Example: anchor 2 and click 5 toggles rows 3, 4 and 5; the anchor row
                        // itself is left as it is.
                        for (int i = (LastSelectedRowIndex + 1); i <= rowIndex; i++)
                        {
                            // Rows without a generated container, such as virtualized rows off
                            // screen, are skipped.
                            if (ItemContainerGenerator.ContainerFromIndex(i) is ListViewItem lvi && lvi.DataContext is SelectableDeviceItem deviceItem)
                            {
                                // Each row in the range is flipped rather than set, and an item
                                // that disallows selection always ends up deselected.
                                deviceItem.IsSelected = deviceItem.AllowSelection && !deviceItem.IsSelected;
                            }
                        }
                    }
                    else
                    {
                        // Example: anchor 5 and click 2 toggles rows 2, 3 and 4.
                        for (int i = rowIndex; i <= (LastSelectedRowIndex - 1); i++)
                        {
                            if (ItemContainerGenerator.ContainerFromIndex(i) is ListViewItem lvi && lvi.DataContext is SelectableDeviceItem deviceItem)
                            {
                                deviceItem.IsSelected = deviceItem.AllowSelection && !deviceItem.IsSelected;
                            }
                        }
                    }
                }
                else
                {
                    if (listViewItem.DataContext is SelectableDeviceItem selectableDeviceItem)
                        selectableDeviceItem.IsSelected = selectableDeviceItem.AllowSelection && !selectableDeviceItem.IsSelected;
                }

                IsUpdatingSelection = false;    
            }
            else
            {
                if (listViewItem.DataContext is SelectableDeviceItem selectableDeviceItem)
                {
                    if (OnSelect is { } onSelect)
                    {
                        onSelect(selectableDeviceItem.DeviceItem);
                    }
                    else if (Application.Current.MainWindow is MainWindowController windowController)
                    {
                        windowController.DetailViewController = new DeviceViewController(selectableDeviceItem.DeviceItem, DeviceViewController.DevicePage.Summary);
                    }
                        
                }
                // Opening a device leaves the anchor unchanged and sends no selection
                // notification.
                return;
            }
            // Runs only after selection mode, once the flag is cleared, so the single notification
            // below is not suppressed.
            LastSelectedRowIndex = rowIndex;
            DeviceItemsSelectionChanged();
        }

        public void DeviceItemsSelectionChanged()
        {
            if (IsUpdatingSelection)
                return;
            
            OnSelectableDeviceSelectionChanged?.Invoke();
        }

        public void DeselectAllDeviceItems()
        {
            IsUpdatingSelection = true;
            // Notifications raised while the items are cleared are dropped; one is sent after the
            // anchor is reset.
            AllDeviceItems().ForEach((o) => { o.IsSelected = false; });
            IsUpdatingSelection = false;
            LastSelectedRowIndex = -1;
            DeviceItemsSelectionChanged();
        }
        
        /// <summary>
        /// Reads SourceCollection, so items hidden by the view's filter still count; if ItemsSource
        /// is not an ICollectionView the result is empty.
        /// </summary>
        public IEnumerable<SelectableDeviceItem> SelectedDeviceItems()
        {
            var listCollectionView = ItemsSource as ICollectionView;
            if (listCollectionView == null)
                return Enumerable.Empty<SelectableDeviceItem>();
            return listCollectionView.SourceCollection.OfType<SelectableDeviceItem>().Where(o => o.IsSelected);
        }

        /// <summary>
        /// Items that allow selection, whether or not they are selected, taken from the same source
        /// collection.
        /// </summary>
        public IEnumerable<SelectableDeviceItem> SelectableDeviceItems()
        {
            var listCollectionView = ItemsSource as ICollectionView;
            if (listCollectionView == null)
                return Enumerable.Empty<SelectableDeviceItem>();
            return listCollectionView.SourceCollection.OfType<SelectableDeviceItem>().Where(o => o.AllowSelection);
        }

        /// <summary>
        /// Builds a new list on each call, so callers can change it without affecting the view.
        /// </summary>
        public List<SelectableDeviceItem> AllDeviceItems()
        {
            if (ItemsSource is not ICollectionView listCollectionView)
                return new List<SelectableDeviceItem>();
            return listCollectionView.SourceCollection.OfType<SelectableDeviceItem>().ToList();
        }


        protected override void OnContextMenuOpening(ContextMenuEventArgs e)
        {
            // The menu is suppressed when it is turned off or while any item is selected.
            if (!AllowContextualMenu || SelectedDeviceItems().Count() > 0)
                e.Handled = true;

            base.OnContextMenuOpening(e);
        }


    }
}
