/*
 * Shows one device's tool actions as a filterable grid of tiles and runs the picked action on that
 * device. ViewDidAppear picks a toolbar, subscribes to the device item's refresh and archive
 * events, builds the list and records the page in navigation history. ViewDidDisappear undoes
 * those subscriptions and drops the wizard. Any replacement of Wizard disposes the previous one
 * through OnPropertyChanged, and an archive change closes a hosted wizard.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BetterDP;
using Functional;
using ViewKit;

namespace CydaTra
{
    /// <summary>
    /// Interaction logic for DeviceToolsViewController.xaml
    /// </summary>
    public partial class DeviceToolsViewController : ViewController, IndexedElement, DeviceViewer
    {
        public IndexPath IndexPath { get; set; } = new IndexPath();

        [DP] public DeviceItem Item { get => this.Get<DeviceItem>(); set => this.Set(value); }

        [DP] public CydaTra.Wizards.WizardWindowController Wizard { get => this.Get<CydaTra.Wizards.WizardWindowController>(); private set => this.Set(value); }

        /// <summary>
        /// Each UpdateActions call replaces this with a new collection instead of editing it in
        /// place.
        /// </summary>
        [DP] public ObservableCollection<DeviceAction> Items { get => this.Get<ObservableCollection<DeviceAction>>(); private set => this.Set(value); }

        [DP] public System.ComponentModel.ICollectionView ItemsView { get => this.Get<System.ComponentModel.ICollectionView>(); private set => this.Set(value); }
        
        private System.Windows.Data.CollectionViewSource ItemsCollection { get; set; }

        /// <summary>
        /// Kept so that ViewDidDisappear can unhook Search from the same toolbar instance that was
        /// hooked.
        /// </summary>
        private MainWindowToolbarController CachedToolbar { get; set; }

        static DeviceToolsViewController()
        {
            DP.InitializeProperties(typeof(DeviceToolsViewController));
        }

        public DeviceToolsViewController(DeviceItem item)
        : this(item, null) { }
        public DeviceToolsViewController(DeviceItem item, CydaTra.Wizards.WizardWindowController wizard)
        {
            this.Item = item;
            this.Wizard = wizard;
            this.InitializeComponent();            
        }

        /// <summary>
        /// Builds the tools list and hooks the device item and the toolbar search; a hosted wizard
        /// brings its own toolbar, which gets no search handler.
        /// </summary>
        protected override void ViewDidAppear()
        {
            base.ViewDidAppear();
            if (this.Wizard?.Adapter.Toolbar is MainWindowToolbarController wizardToolbar)
            {
                this.CachedToolbar = wizardToolbar;
            }
            else
            {
                var toolbar = new DeviceToolbarController { Device = this.Item };
                toolbar.OnSearch += Search;
                this.CachedToolbar = toolbar;
                this.ToolbarContainer.Content = toolbar;
            }
            // These subscriptions are paired with the removals in ViewDidDisappear, so each
            // appearance must be matched by a disappearance or the handlers are added twice.
            this.Item.OnRefresh += UpdateActions;
            this.Item.OnArchiveChanged += ArchiveChanged;
            UpdateActions();
            // ToolsDeviceViewController is passed as a factory that builds a device view opened on
            // its Tools page.
            DeviceNavigationHistory.Shared.Push("tools", DeviceNavigationHistory.PushStyle.Normal, ToolsDeviceViewController);
        }

        protected override void ViewDidDisappear()
        {
            base.ViewDidDisappear();
            var toolbar = this.CachedToolbar;
            if (toolbar != null)            
            {
                // Only a toolbar created in ViewDidAppear had Search attached. The comparison runs
                // while Wizard is still set, before it is cleared below.
                if (toolbar != this.Wizard?.Adapter.Toolbar)                
                    toolbar.OnSearch -= Search;
                
                this.CachedToolbar = null;
            }                     
            this.Item.OnRefresh -= UpdateActions;
            this.Item.OnArchiveChanged -= ArchiveChanged;
            // Clearing Wizard goes through OnPropertyChanged, which disposes the old wizard if it
            // is IDisposable.
            this.Wizard = null;
        }
        
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // The property is matched by name, so any replacement of Wizard disposes the outgoing
            // value, including setting it to null. The incoming value is not touched.
            if (e.Property.Name == "Wizard")
            {
                if (e.OldValue is IDisposable disposable)                
                    disposable.Dispose();                
            }
        }

        private void ArchiveChanged()
        {
            if (this.Wizard is CydaTra.Wizards.WizardWindowController wizard)
            {
                // OnClose is replaced before Close is called. The close path then clears Wizard,
                // which disposes it, and for the archive-managing wizard it switches the main
                // window's detail view to this device's Summary page.
                wizard.Adapter.OnClose = _ =>
                {
                    this.Wizard = null;
                    if (wizard is ManageArchivesWizard)
                    {
                        if (App.Current?.MainWindowController is MainWindowController mainWindow)
                        {
                            mainWindow.DetailViewController = new DeviceViewController(this.Item, DeviceViewController.DevicePage.Summary);
                        }
                    }
                };
                wizard.Close();
            }
        }

        private void Search(string text)
        {
            // Before the first UpdateActions there is no view and the text is ignored. Entries
            // that are not a DeviceAction are always hidden.
            if (this.ItemsView != null)            
                this.ItemsView.Filter = o => o is DeviceAction action 
                                          ? action.Matches(text)
                                          : false;            
        }

        private void UpdateActions()
        {
            // Drops actions flagged NotInTools, then folds the rest so that a run of adjacent
            // separators keeps only its last one. A trailing separator is removed afterwards,
            // while a leading one stays. Example: [A, S1, S2, B, S3] folds to [A, S2, B, S3] and
            // ends as [A, S2, B].
            var actions = this.Item
                              .Actions.Where(o => !o.NotInTools)
                                      .ToList()                            
                                      .Reduce(new List<DeviceAction>(), (r, o) =>
                                      {
                                          if (o.IsSeparator)
                                          {
                                              var last = r.LastOrDefault();
                                              if (last != null && last.IsSeparator)
                                                  r.Remove(last);
                                          }
                                          r.Add(o);
                                          return r;
                                      });

            var lastActions = actions.LastOrDefault();
            if (lastActions != null && lastActions.IsSeparator)            
                actions.Remove(lastActions);            

            this.Items = new ObservableCollection<DeviceAction>(actions);
            // A fresh CollectionViewSource gives a new default view over Items, and Search applies
            // its filters to that view.
            this.ItemsCollection = new System.Windows.Data.CollectionViewSource { Source = this.Items };
            this.ItemsView = this.ItemsCollection.View;
        }    
        
        private void OnSelectionChange(object sender, SelectionChangedEventArgs e)
        {
            if (sender is System.Windows.Controls.ListView lv) 
            {
                // The action receives a one-element list holding this device.
                if (lv.SelectedItem is DeviceAction action)
                    action.ExecuteASync(new List<DeviceItem> { this.Item });
                // Clearing the selection lets the same tile be picked again. The selection change
                // this raises has no selected item, so nothing runs.
                lv.UnselectAll();
            }
        }

        private void ItemsPanelLoaded(object sender, RoutedEventArgs e)
        {
            if (sender is UniformWidthPanel panel)
                panel.ColumnNumbers = ListViewColumnNumbers;
        }

        public int ListViewColumnNumbers(double availbleWidth)
        {
            // Three columns from a width of 1500 upward, otherwise two: 1499 gives 2 and 1500
            // gives 3.
            return availbleWidth >= 1500 ? 3 : 2;
        }

        /// <summary>
        /// DeviceViewer members: the device is identified by its uid, there is no location scheme,
        /// screens are ignored and hints are declined.
        /// </summary>
        public string DeviceID => this.Item.Device.uid();
        public string LocationScheme => null;
        public void ShowScreen(NORSANEX.ScreenData data) { }
        public bool ShowHint(NORSANEX.HintData data) => false;

        private DeviceViewController ToolsDeviceViewController()
        {
            return new DeviceViewController(this.Item, DeviceViewController.DevicePage.Tools);
        }
    }
}
