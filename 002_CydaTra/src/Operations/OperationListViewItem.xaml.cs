/*
 * Acts on the IOperationItem held in the DataContext, as one item in a list of operations. Button
 * handlers stop, pause or resume the operation, or preview, reveal or open its files.
 * Double-clicking the progress view shows the operation in the main window, and double-clicking
 * the finished view opens its files. The double-click handlers are attached in ViewDidAppear and
 * removed in ViewDidDisappear. ShowOpenButton is recalculated whenever the finished view's
 * visibility changes, and every action does nothing when the DataContext is not an operation item.
 */
using CydaTra.Shared.Operations;
using System;
using ViewKit;
using BetterDP;
using System.Windows;

namespace CydaTra.Operations
{
    public partial class OperationListViewItem : ViewController
    {
        public enum ItemDisplayStyle { Panel, Popover };

        /// <summary>
        /// Starts as Panel unless a caller sets Popover.
        /// </summary>
        [DP(DefaultValue = ItemDisplayStyle.Panel)]
        public ItemDisplayStyle DisplayStyle { get => this.Get<ItemDisplayStyle>(); set => this.Set(value); }

        /// <summary>
        /// Not meant to be set by hand: FinishedViewVisibleChanged recomputes it.
        /// </summary>
        [DP]
        public bool ShowOpenButton { get => this.Get<bool>(); set => this.Set(value); }

        static OperationListViewItem()
        {
            DP.InitializeProperties(typeof(OperationListViewItem));
        }

        public OperationListViewItem()
        {
            InitializeComponent();
        }

        protected override void ViewDidAppear()
        {
            base.ViewDidAppear();

            // The Preview (tunneling) events let these handlers see the double-click before child
            // controls inside the views handle it.
            ProgressView.PreviewMouseDoubleClick += ProgressViewDoubleClick;
            FinishedView.PreviewMouseDoubleClick += FinishedViewDoubleClick;
        }

        protected override void ViewDidDisappear()
        {
            base.ViewDidDisappear();

            // Removing the same handlers keeps a view that appears again from running each
            // double-click action twice.
            ProgressView.PreviewMouseDoubleClick -= ProgressViewDoubleClick;
            FinishedView.PreviewMouseDoubleClick -= FinishedViewDoubleClick;
        }

        private void StopOperation(object sender, RoutedEventArgs e)
        {
            if (!(DataContext is IOperationItem operation))
                return;

            operation.Stop();
        }

        private void PauseOperation(object sender, RoutedEventArgs e)
        {
            if (!(DataContext is IOperationItem operation))
                return;

            operation.Pause();
        }

        private void ResumeOperation(object sender, RoutedEventArgs e)
        {
            if (!(DataContext is IOperationItem operation))
                return;

            operation.Resume();
        }

        private void ShowWizard(object sender, RoutedEventArgs e)
        {
            ShowWizard();
        }

        private void ShowWizard()
        {
            if (DataContext is IOperationItem operation)
            {
                // Each call is skipped if there is no current app or main window controller.
                App.Current?.MainWindowController?.HideOperationPopover();
                App.Current?.MainWindowController?.ShowOperation(operation);
            }
        }

        private void PreviewOperationFiles(object sender, RoutedEventArgs e)
        {
            if (DataContext is IOperationItem operation)
                OperationHelper.QuickLook(operation);
        }

        private void OpenOrRevealOperationFiles(object sender, RoutedEventArgs e)
        {
            OpenOrRevealOperationFiles();
        }

        /// <summary>
        /// Public, unlike the other actions, so code outside the view can trigger the same
        /// open-or-reveal as the button and FinishedViewDoubleClick.
        /// </summary>
        public void OpenOrRevealOperationFiles()
        {
            if (DataContext is IOperationItem operation)
                OperationHelper.OpenOrReveal(operation);
        }

        private void RevealOperationFiles(object sender, RoutedEventArgs e)
        {
            if (DataContext is IOperationItem operation)
                OperationHelper.Reveal(operation);
        }

        void ProgressViewDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            ShowWizard();
        }

        void FinishedViewDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (DataContext is IOperationItem operation)
            {
                // A stopped operation is not opened by a double-click.
                if (operation.Stopped)
                    return;

                OpenOrRevealOperationFiles();
            }
        }

        void FinishedViewVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // BeginInvoke defers the check, so it reads the element's Visibility and the
            // DataContext as they are when the dispatcher runs it.
            Dispatcher.BeginInvoke(
                new Action(() =>
                {
                    if (!(sender is FrameworkElement element) || element.Visibility != Visibility.Visible || !(DataContext is IOperationItem operation))
                    {
                        ShowOpenButton = false;
                        return;
                    }

                    var filenames = operation.DestinationFilenames;
                    // One destination filename gives true, while null, zero or two filenames give
                    // false.
                    if (filenames != null && filenames.Length == 1)
                        ShowOpenButton = true;
                    else
                        ShowOpenButton = false;
                }),
                new object[] { }
            );
        }
    }
}
