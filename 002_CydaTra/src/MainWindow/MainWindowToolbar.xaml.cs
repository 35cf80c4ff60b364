/*
 * Runs the main window's toolbar tray. On its first Loaded event it finds the enclosing
 * MainWindowController in the visual tree and stores it in a dependency property; every click
 * handler depends on that property. Loaded also ties the search box to the SearchableDataset
 * command, adjusts two parts of the toolbar template, and swaps the operations icon whenever the
 * operation list reports a change. The dropdown menus are rebuilt on every open by copying a
 * controller's MenuItems into a fresh list for the toolbar menu item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using NORSANEX;
using NORSANEX.Helpers;
using IMazing.Base;
using CydaTra.Datasets.BaseClasses;
using CydaTra.Datasets.Library.LibraryView;
using CydaTra.Datasets.Media;
using CydaTra.Helpers;
using CydaTra.Operations;

namespace CydaTra.MainWindow
{
    /// <summary>
    /// Interaction logic for MainWindowToolbar.xaml
    /// </summary>
    public partial class MainWindowToolbar : ToolBarTray
    {
        /// <summary>
        /// The setter is private and is called only from the Loaded handler, so the property is
        /// null until the toolbar has loaded.
        /// </summary>
        public static readonly DependencyProperty MainWindowControllerProperty = DependencyProperty.Register(
                "MainWindowController",
                typeof (MainWindowController),
                typeof (MainWindowToolbar),
                new PropertyMetadata(null));

        public static readonly DependencyProperty RegistrationButtonTextProperty = DependencyProperty.Register(
                "RegistrationButtonText",
                typeof (string),
                typeof (MainWindowToolbar),
                new PropertyMetadata(null));

        /// <summary>
        /// Defaults to Hidden rather than Collapsed, so the button keeps its layout space while it
        /// is not shown.
        /// </summary>
        public static readonly DependencyProperty RegistrationButtonVisibilityProperty = DependencyProperty.Register(
                "RegistrationButtonVisibility",
                typeof (Visibility),
                typeof (MainWindowToolbar),
                new PropertyMetadata(Visibility.Hidden));

        public MainWindowController MainWindowController
        {
            get { return GetValue(MainWindowControllerProperty) as MainWindowController; }
            private set { SetValue(MainWindowControllerProperty, value); }
        }

        /// <summary>
        /// Exposes the search box defined in XAML so other code can reach it.
        /// </summary>
        public TextBox SearchTextBox
        {
            get { return _SearchTextBox; }
        }

        public string RegistrationButtonText
        {
            get { return (string) GetValue(RegistrationButtonTextProperty); }
            set { SetValue(RegistrationButtonTextProperty, value); }
        }

        public Visibility RegistrationButtonVisibility
        {
            get { return (Visibility) GetValue(RegistrationButtonVisibilityProperty); }
            set { SetValue(RegistrationButtonVisibilityProperty, value); }
        }

        public MainWindowToolbar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// In the designer, the method returns before unsubscribing, so no controller lookup or
        /// template changes happen there.
        /// </summary>
        private void _MainWindowToolbar_OnLoaded(object sender, RoutedEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }

            // Unsubscribing first makes the setup run once, even if the toolbar is unloaded and
            // loaded again, so handlers and dependencies are not registered twice.
            Loaded -= _MainWindowToolbar_OnLoaded;

            MainWindowController = this.GetVisualAncestorOfType<MainWindowController>();
            if (MainWindowController == null)
            {
                Debug.Log("Could not found the MainWindowController");
            }

            MainWindowController.ActionCommands.AddAutoEnableTargetDependentcy(
                    MainWindowController.ActionCommands[MainWindowController.Commands.SearchableDataset.Name], _SearchTextBox);

            // Template parts are looked up by name and skipped when absent. Collapsing the
            // overflow grid hides the overflow area, and the zero margin removes the main panel
            // border's spacing.
            FrameworkElement tOverFlowGrid = _Toolbar.Template.FindName("OverflowGrid", _Toolbar) as FrameworkElement;
            if (tOverFlowGrid != null)
            {
                tOverFlowGrid.Visibility = Visibility.Collapsed;
            }

            FrameworkElement toolBarMainPanelBorder = _Toolbar.Template.FindName("MainPanelBorder", _Toolbar) as FrameworkElement;
            if (toolBarMainPanelBorder != null)
            {
                toolBarMainPanelBorder.Margin = new Thickness(0);
            }

            // The handler ignores which property changed and checks the active count each time:
            // one or more active operations shows the highlighted icon, and zero shows the plain
            // one.
            OperationListViewController.GetInstance().PropertyChanged += (o, args) =>
            {
                if (OperationListViewController.GetInstance().NumberOfActiveOperations > 0)
                {
                    _OperationsButton.Image = CydaTra.Helpers.Image.ImageNamed("ToolbarOperations-On");
                }
                else
                {
                    _OperationsButton.Image = CydaTra.Helpers.Image.ImageNamed("ToolbarOperations");
                }
            };
        }

        private void _MainWindowToolbar_OnSearchGotFocus(object sender, RoutedEventArgs e)
        {
        }

        private void _MainWindowToolbar_OnSearchLostFocus(object sender, RoutedEventArgs e)
        {
        }

        private void _OnRegistrationButtonClicked(object sender, RoutedEventArgs e)
        {
            MainWindowController.ShowBuyScreen();
        }

        private void _OnBackupsButtonClicked(object sender, RoutedEventArgs e)
        {
            // Marking the event handled keeps the routed click from bubbling to ancestor handlers.
            MainWindowController.ShowBackupHistory(sender);
            e.Handled = true;
        }

        private void _OnShowOperationButtonClicked(object sender, RoutedEventArgs e)
        {
            MainWindowController.ShowOperations(sender);
            e.Handled = true;
        }

        /// <summary>
        /// A new menu controller is created on every open, so its items are built fresh each time;
        /// they are copied into a List&lt;object&gt; for SetMenuItems.
        /// </summary>
        private void _OnCopyToDeviceMenuItem_SubmenuOpened(object sender, RoutedEventArgs e)
        {
            MainWindowToolbarMenuItem tSender = sender as MainWindowToolbarMenuItem;
            if (tSender == null)
            {
                return;
            }

            MainWindowToolbarCopyToDeviceMenuController tCopyToDeviceMenuController =
                    new MainWindowToolbarCopyToDeviceMenuController();

            List<object> tList = new List<object>();
            foreach (Object tItem in tCopyToDeviceMenuController.MenuItems)
            {
                tList.Add(tItem);
            }

            tSender.SetMenuItems(tList);
            e.Handled = true;
        }

        private void _OnViewMenuItem_SubmenuOpened(object sender, RoutedEventArgs e)
        {
            MainWindowToolbarMenuItem tSender = sender as MainWindowToolbarMenuItem;
            if (tSender == null)
            {
                return;
            }

            MainWindowToolbarViewMenuController tViewMenuController = new MainWindowToolbarViewMenuController();

            List<object> tList = new List<object>();
            foreach (Object tItem in tViewMenuController.MenuItems)
            {
                tList.Add(tItem);
            }

            tSender.SetMenuItems(tList);
            e.Handled = true;
        }

        private void _OnActionsMenuItem_SubmenuOpened(object sender, RoutedEventArgs e)
        {
            MainWindowToolbarMenuItem tSender = sender as MainWindowToolbarMenuItem;
            if (tSender == null)
            {
                return;
            }

            ContextMenuController tActionsMenuController = null;
            // Only a DeviceViewController supplies an actions menu. For any other view the method
            // logs and returns, leaving the submenu unchanged and the event unhandled.
            if (MainWindowController.CurrentViewController is DeviceViewController)
            {
                DeviceViewController tCurrentViewController = MainWindowController.CurrentViewController as DeviceViewController;
                tActionsMenuController = tCurrentViewController.ActionsMenuController;
            }
            else
            {
                Debug.Log("ContextMenuController is null...\nFor: " + MainWindowController.CurrentViewController);
                return;
            }

            List<object> tList = new List<object>();
            foreach (Object tItem in tActionsMenuController.MenuItems)
            {
                tList.Add(tItem);
            }

            tSender.SetMenuItems(tList);
            // ContextMenuControllerOpening is called after the items have been handed to the
            // toolbar menu item.
            tActionsMenuController.ContextMenuControllerOpening();
            e.Handled = true;
        }

        public MainWindowToolbarItem OperationsButton
        {
            get { return _OperationsButton; }
        }
    }
}
