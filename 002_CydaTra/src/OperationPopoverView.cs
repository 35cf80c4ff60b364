/*
 * Shows one operation as a popover half a second after Show and hides it half a second after any
 * mouse-down or key-down in the main window. The window handlers are attached on the first Show
 * that finds the main window and stay attached. Showing the same operation again keeps the current
 * controller and pending timer, while a different one replaces the controller and restarts the
 * delay. A mouse-down inside the popover content cancels a pending hide.
 */
using System.Windows.Threading;
using System.Windows;
using System.Windows.Input;
using System;

using BetterDP;

using ViewKit;

using CydaTra.Operations;
using CydaTra.Shared.Operations;

namespace CydaTra {
    public partial class OperationPopoverView {
        static OperationPopoverView() {
            DP.InitializeProperties(typeof(OperationPopoverView));
        }

        public OperationPopoverView() {
            // Starts hidden; only ShowController makes it visible.
            Visibility = Visibility.Hidden;
            InitializeComponent();
        }
        
        [DP] OperationListViewItem Controller { get => this.Get<OperationListViewItem>(); set => this.Set(value); } 

        /// <summary>
        /// Keeps the window handlers from being added more than once.
        /// </summary>
        bool HasHandlers; 

        public void Show(IOperationItem operation) {
            if (!HasHandlers) {
                var window = App.Current?.MainWindowController;
                if (window != null) {
                    HasHandlers = true;
                    window.PreviewMouseDown += OnWindowPreviewMouseDown;
                    window.PreviewKeyDown += OnWindowPreviewKeyDown;
                }
            }
            var controller = this.Controller;
            if (controller != null) {
                if (operation is CoreOperationItem core) {
                    var currentOperation = controller.DataContext as CoreOperationItem;
                    // Equality is checked only between items of the same type; a match returns
                    // without touching the pending show timer.
                    if (currentOperation != null && core.IsEqual(currentOperation)) {
                        return; // Don't update the operation, it's the same
                    }
                } else if (operation is LegacyOperationItem legacy) {
                    var currentOperation = controller.DataContext as LegacyOperationItem;
                    if (currentOperation != null && legacy.IsEqual(currentOperation)) {
                        return; // Don't update the operation, it's the same
                    }
                }
            }
            // Stopping the earlier timer means only the latest operation gets shown.
            ShowTimer?.Stop();
            Controller = new OperationListViewItem {
                DataContext = operation,
                DisplayStyle = OperationListViewItem.ItemDisplayStyle.Popover
            };
            this.Controller.DisplayStyle = OperationListViewItem.ItemDisplayStyle.Popover;
            ShowTimer = DispatcherTimerHelper.Once(TimeSpan.FromMilliseconds(500), () => {
                ShowController();
            });
        }
        
        public void ShowController() {
            // A Hide during the 500 ms delay clears Controller, so the timer that fires later does
            // nothing here.
            if(this.Controller == null) {
                return;
            }
            Visibility = Visibility.Visible;
            ShowTimer = null;
             
        }

        public void Hide() {
            Visibility = Visibility.Hidden;
            Controller = null;
           
        }

        /// <summary>
        /// Window preview events tunnel down before they reach the content, so a click inside the
        /// content has already scheduled a hide; stopping it keeps the popover open.
        /// </summary>
        private void OnContentPreviewMouseDown(object sender, MouseButtonEventArgs e) {
            try {
                HideTimer?.Stop();
                HideTimer = null;
            } catch {
                // don't care
            }
        }

        private DispatcherTimer ShowTimer;
        private DispatcherTimer HideTimer;

        

     
        private void OnWindowPreviewMouseDown(object sender, MouseButtonEventArgs e) {
            // A pending hide is not rescheduled, so repeated input within 500 ms hides only once.
            if (HideTimer != null) {
                return;
            }
            HideTimer = DispatcherTimerHelper.Once(TimeSpan.FromMilliseconds(500), () => {
                HideTimer = null;
                Hide();
            });
        }

        private void OnWindowPreviewKeyDown(object sender, KeyEventArgs e) {
            if (HideTimer != null) {
                return;
            }
            HideTimer = DispatcherTimerHelper.Once(TimeSpan.FromMilliseconds(500), () => {
                HideTimer = null;
                Hide();
            });
        }
    }
}
