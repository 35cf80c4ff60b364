/*
 * Shows the toolbar's summary of running operations and notifications, and feeds the same progress
 * to DockProgress for the taskbar. While visible, it listens for start, progress and end events
 * from OperationObserver.Shared and for notification changes on the main window's operation view
 * controller, and recomputes through Refresh on each. ViewDidDisappear removes the same handlers.
 * Hovering opens a popover for the first running operation.
 */
using BetterDP;
using NORSANEX;
using Functional;
using CydaTra.Operations;
using CydaTra.Shared.Operations;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using ViewKit;

namespace CydaTra
{
	/// <summary>
	/// Interaction logic for MainWindowToolbarOperationsView.xaml
	/// </summary>
	public partial class MainWindowToolbarOperationsView : ViewController
	{
		public MainWindowToolbarOperationsView()
		{
			InitializeComponent();
		}

		static MainWindowToolbarOperationsView()
		{
			DP.InitializeProperties(typeof(MainWindowToolbarOperationsView));
		}

		protected override void ViewDidLoad()
		{
			base.ViewDidLoad();
		}

		protected override void ViewDidAppear()
		{
			base.ViewDidAppear();
			OperationObserver.Shared.OnOperationEnd += Refresh;
			OperationObserver.Shared.OnOperationProgress += Refresh;
			OperationObserver.Shared.OnOperationStart += Refresh;
			var controller = (Application.Current as App)?.MainWindowController?.OperationViewController;
			if (controller != null)
            {
				controller.OnHasNotificationsChanged += Refresh;
            }
			// Sets the state at once, so it is current on appear without waiting for the next
			// event.
			Refresh();
		}

		protected override void ViewDidDisappear()
		{
			base.ViewDidDisappear();
			OperationObserver.Shared.OnOperationEnd -= Refresh;
			OperationObserver.Shared.OnOperationProgress -= Refresh;
			OperationObserver.Shared.OnOperationStart -= Refresh;
			var controller = (Application.Current as App)?.MainWindowController?.OperationViewController;
			if (controller != null)
			{
				controller.OnHasNotificationsChanged -= Refresh;
			}
		}

		protected override void OnMouseEnter(System.Windows.Input.MouseEventArgs e)
		{
			base.OnMouseEnter(e);
			// Only the first running operation in the list gets a popover; with none running,
			// hovering does nothing.
			var operation = OperationObserver.Shared.Items.FirstOrDefault(o => o.Running);
			if (operation != null)
            {
				App.Current?.MainWindowController?.ShowOperationPopover(operation);
            }
		}

		/// <summary>
		/// Wraps the parameterless Refresh so it fits the event handler signature.
		/// </summary>
		private void Refresh(object sender, EventArgs args)
		{
			Refresh();
		}

		private void Refresh()
		{
			var controller = (Application.Current as App)?.MainWindowController?.OperationViewController;
			if (controller != null)
            {
				// If no controller is reachable, HasNotifications keeps its last value.
				HasNotifications = controller.HasNotifications;
			}
			
			var runningOperations = OperationObserver.Shared.Items.Filter(o => o.Running);
			HasOperations = runningOperations.Count > 0;
			// Progress counts as indeterminate only when every running operation is indeterminate;
			// one determinate operation is enough to show a value.
			var foundValue = runningOperations.FirstOrDefault(o => !o.Indeterminate) != null;
			ProgressIsIndeterminate = !foundValue;
			if (runningOperations.Count > 0)
            {
				// Plain average over all running operations, indeterminate ones included, so two
				// operations at 0.2 and 0.6 give 0.4.
				ProgressValue = runningOperations.Sum(o => o.Progress) / runningOperations.Count;
				DockProgress.Shared.Progress = ProgressValue;
				DockProgress.Shared.Indeterminate = ProgressIsIndeterminate;
			} else
            {
				ProgressValue = 0;
				// Null makes DockProgress set the taskbar state to None, hiding the bar.
				DockProgress.Shared.Progress = null;
            }
		}

		private void ShowOperations(object sender, RoutedEventArgs e)
		{
			(Application.Current as App)?.MainWindowController?.ShowOperations();
		}

		#region Dependency Properties
		#region bool HasNotifications

		/// <summary>
		/// HasNotifications dependency property.
		/// </summary>
		[DP]
		public bool HasNotifications
		{
			get { return this.Get<bool>(nameof(HasNotifications)); }
			set { this.Set(value, nameof(HasNotifications)); }
		}

		#endregion
		#region bool HasOperations

		/// <summary>
		/// HasOperations dependency property.
		/// </summary>
		[DP]
		public bool HasOperations
		{
			get { return this.Get<bool>(nameof(HasOperations)); }
			set { this.Set(value, nameof(HasOperations)); }
		}

		#endregion
		#region bool ProgressIsIndeterminate

		/// <summary>
		/// ProgressIsIndeterminate dependency property.
		/// </summary>
		[DP]
		public bool ProgressIsIndeterminate
		{
			get { return this.Get<bool>(nameof(ProgressIsIndeterminate)); }
			set { this.Set(value, nameof(ProgressIsIndeterminate)); }
		}

		#endregion
		#region double ProgressValue

		/// <summary>
		/// ProgressValue dependency property.
		/// </summary>
		[DP]
		public double ProgressValue
		{
			get { return this.Get<double>(nameof(ProgressValue)); }
			set { this.Set(value, nameof(ProgressValue)); }
		}

		#endregion
		#endregion
	}
}
