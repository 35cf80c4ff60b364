/*
 * Shows a device's user apps as checkable, searchable items in a wizard page. Apps left unchecked
 * when Save is pressed become the list that AppsToRemove returns. On first activation, the page
 * subscribes an observer to the app manager's update notification and starts an async load. The
 * handler runs on the UI dispatcher, fills the items once the status is 3, and then drops the
 * observer. Checkbox clicks keep the counts, the info label and the select-all box in step. Save
 * and Cancel both step back and remove this page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Threading;
using NORSANEX;
using NORSANEX.Notifications;
using ViewKit;
using Functional;
using Action = System.Action;

namespace CydaTra.Wizards.Restore
{

public partial class RestoreWizardChooseAppsViewController : WizardWindowDelegate
{
		#region - BEGIN Winodw generated code -
/// <summary>
/// These dependency properties back the fields that the XAML binds to, so bound controls see each
/// change; select-all starts checked, and loading starts false.
/// </summary>
private static DependencyProperty __CollectionViewProperty = DependencyProperty.Register("_CollectionView", typeof(ICollectionView), typeof(RestoreWizardChooseAppsViewController), new PropertyMetadata(null));
private static DependencyProperty __InfoLabelProperty = DependencyProperty.Register("_InfoLabel", typeof(string), typeof(RestoreWizardChooseAppsViewController), new PropertyMetadata(""));
private static DependencyProperty __IsLoadingProperty = DependencyProperty.Register("_IsLoading", typeof(bool), typeof(RestoreWizardChooseAppsViewController), new PropertyMetadata(false));
private static DependencyProperty __SelectAllIsCheckedProperty = DependencyProperty.Register("_SelectAllIsChecked", typeof(bool), typeof(RestoreWizardChooseAppsViewController), new PropertyMetadata(true));
		#endregion - END Winodw generated code -
		private GenericObserver _observer;
		private iOSAppManager _appManager;
		private bool _didLoad;
		private bool _didDisplayWarning;
		private bool _isTransfer;
		/// <summary>
		/// This stays null until Save is first pressed; Cancel treats null as "every app checked".
		/// </summary>
		private List<iOSApp> _appsToRemove;

		public override BehaviorStyle Behavior { get { return BehaviorStyle.Transient; } }

		public RestoreWizardChooseAppsViewController(iOSDevice device)
		: base()
		{
			InitializeComponent();
			SourceDevice = device;
			_AppItems = new ObservableCollection<iOSAppItem>();
			// Sorting and filtering apply to this default view, not to the underlying collection.
			_CollectionView = CollectionViewSource.GetDefaultView(_AppItems);
			_CollectionView.SortDescriptions.Add(new SortDescription("Title", ListSortDirection.Ascending));

			DataContext = this;
		}

	/// <summary>
	/// Returns an empty list if Save was never pressed, so callers never get null; otherwise it
	/// returns the stored list itself.
	/// </summary>
	public List<iOSApp> AppsToRemove()
	{
		return _appsToRemove ?? new List<iOSApp>();
	}

		/// <summary>
		/// Rebuilds the list from scratch on each Save, skipping items that have no app.
		/// </summary>
		private void _BuildAppsToRemove()
		{
			_appsToRemove = new List<iOSApp>();

			foreach (iOSAppItem item in _AppItems)
			{
				if (!item.IsChecked && item.App != null) _appsToRemove.Add(item.App);
			}
		}

		/// <summary>
		/// Both counts are refreshed by _UpdateInfoLabel, and Cancel also rewrites
		/// SelectedAppsCount.
		/// </summary>
		public int TotalAppsCount { get; private set; }
		public int SelectedAppsCount { get; private set; }

		public iOSDevice SourceDevice { get; set; }
		#region Data Related

		ObservableCollection<iOSAppItem> _AppItems
		{ get; set; }
		ICollectionView _CollectionView
		{
			
			get
			{
				return (ICollectionView)GetValue(__CollectionViewProperty);
			} 
			
			set
			{
				SetValue(__CollectionViewProperty, value);
			}
		}
		string _InfoLabel
		{
			
			get
			{
				return (string)GetValue(__InfoLabelProperty);
			} 
			
			set
			{
				SetValue(__InfoLabelProperty, value);
			}
		}
		bool _IsLoading
		{
			
			get
			{
				return (bool)GetValue(__IsLoadingProperty);
			} 
			
			set
			{
				SetValue(__IsLoadingProperty, value);
			}
		}
		bool _SelectAllIsChecked
		{
			
			get
			{
				return (bool)GetValue(__SelectAllIsCheckedProperty);
			} 
			
			set
			{
				SetValue(__SelectAllIsCheckedProperty, value);
			}
		}

		private string _SearchString { get; set; }
		/// <summary>
		/// An empty string clears the filter so that every item shows. Otherwise the filter
		/// captures the text; for example, "ma" keeps items whose title or subtitle contains "ma"
		/// in any case.
		/// </summary>
		private void OnSearch(String searchString) {
			if (searchString.Length == 0) {
				_CollectionView.Filter = null;
				return;
			}
			_CollectionView.Filter = o => this.SearchFilter(o, searchString);
		}

		void _OnSearchStringChanged(object sender, RoutedEventArgs e)
		{
			TextBox textBoxSender = sender as TextBox;
			if (textBoxSender == null) return;
			_SearchString = textBoxSender.Text;
			_CollectionView.Refresh();
			e.Handled = true;
		}

		/// <summary>
		/// Objects that are not app items never match, and a null Title or Subtitle counts as no
		/// match through the "== true" test.
		/// </summary>
		private bool SearchFilter(object o, String searchString) {
			iOSAppItem item = o as iOSAppItem;
			if (item == null) return false;
			if (item.Title?.CaseInsensitiveContains(searchString) == true) return true;
			if (item.Subtitle?.CaseInsensitiveContains(searchString) == true) return true;
			return false;
		}

		#endregion
		#region WizardWindowDelegate
		public override void WillBecomeActive()
		{
			// A load starts only if none has finished or is running; later activations just
			// recompute the label.
			if (!_didLoad && !_IsLoading) {
				// try to load
				_IsLoading = true;

				_appManager = SourceDevice.appManager();

				_observer = new GenericObserver((n) => {
					// Invoke runs the handler synchronously on the UI thread, so the collection
					// and the dependency properties are only touched there.
					Application.Current.Dispatcher.Invoke(() => _AppManagerDidLoad(n));
				}, iOSAppManager.NotificationiOSAppsUpdate);


				if (_appManager != null) {
					_appManager.getAppsASync();
					_IsLoading = true;
				}
			} else {
				// update info label
				_UpdateInfoLabel();
			}
		}
		public override void DidBecomeActive()
		{
			WizardWindowController wizard = Wizard;
			if (wizard == null) return;

			_isTransfer = wizard is TransferWizardWindowController;

			Title = _isTransfer ? L10N.Localize("ChooseAppsToTransfer_Title") : L10N.Localize("ChooseAppsToRestore_Title");

			wizard.RightButtonText = L10N.Localize("Save_UserConfirmation");
			wizard.RightButtonCustomAction = _DoneClicked;
			// Save stays disabled until loading is done; _AppManagerDidLoad enables it later.
			wizard.RightButtonEnabled = _didLoad; //if was already load, enable the button

			wizard.LeftButtonText = L10N.Localize("Cancel_UserAction");
			wizard.LeftButtonVisible = true;
			wizard.LeftButtonEnabled = true;
			wizard.LeftButtonCustomAction = _CancelClicked;

			var toolbar = wizard.Adapter.Toolbar;
			// This handler is removed in WillResignActive, so repeated activations do not stack
			// subscriptions.
			if (toolbar != null) toolbar.OnSearch += this.OnSearch;
		}
		public override void WillResignActive()
		{
			// Resigning mid-load resets the loading flag, and since _didLoad is still false, the
			// next activation starts a new load.
			if (_observer != null) {
				_observer.RemoveAllNotifications();
				_observer = null;
				_IsLoading = false;
			}
			var toolbar = Wizard?.Adapter.Toolbar;
			if (toolbar != null) toolbar.OnSearch -= this.OnSearch;
		}
		public override string HelpURL()
		{
			return (Wizard is TransferWizardWindowController) ? 
				"https://guides.example/how-to-transfer-data-from-an-iphone-ipad-or-ipod-touch-to-another-device?utm_medium=app" : 
				"https://guides.example/how-to-restore-an-iphone-ipad-or-ipod-touch-from-an-itunes-backup?utm_medium=app";
		}

		#endregion
		#region 	Buttons callbacks

		void _DoneClicked()
		{
			// The unchecked apps are captured before leaving, because the page is removed right
			// after.
			_BuildAppsToRemove();
			Wizard?.Previous();
			if (Wizard != null) Wizard.RemoveController(this);
		}

		void _CancelClicked()
		{
			var counter = 0;

			// Each item's check is reverted to the last saved state: checked unless it is in
			// _appsToRemove. For example, with A saved as unchecked and B unchecked since, Cancel
			// leaves A unchecked and rechecks B. Items with no app keep their state and are not
			// counted.
			if (_didLoad) {
				foreach (var item in _AppItems) {
					if (item.App == null) continue;

					if (_appsToRemove == null || !_appsToRemove.Contains(item.App)) {
						item.IsChecked = true;
						counter += 1;
					} else {
						item.IsChecked = false;
					}
				}
			}

			SelectedAppsCount = counter;

			Wizard?.Previous();
			if (Wizard != null) Wizard.RemoveController(this);
		}

		#endregion
		#region 	Clicks

		void _SelectAllClicked(object sender, RoutedEventArgs e)
		{
			System.Windows.Controls.CheckBox checkBox = sender as System.Windows.Controls.CheckBox;
			if (checkBox == null) return;

			// An indeterminate checkbox (null) counts as false and unchecks everything.
			_ApplySelectAll(checkBox.IsChecked.GetValueOrDefault());

			e.Handled = true;
			_DisplayWarningIfNeeded();
		}

		void CheckBox_Click(object sender, RoutedEventArgs e)
		{
			_UpdateSelectAllCheckbox();
			_UpdateInfoLabel();
			e.Handled = true;

			_DisplayWarningIfNeeded();
		}

		#endregion
		#region 	Private

		void _AppManagerDidLoad(Notification notification)
		{
			// Notifications that arrive after the observer is dropped, or that come from another
			// manager, are ignored.
			if (_observer == null || _appManager == null) return;
			if (notification.Sender != _appManager) return;

			if (!notification.Infos.ContainsKey(NORSANEX.DatasetManager.NotificationInfoKeyStatus)) return;
			// A missing status or any value other than 3 leaves the list untouched and the
			// observer in place for the next notification.
			if ((notification.Infos[NORSANEX.DatasetManager.NotificationInfoKeyStatus] as NumberObject)?.int32Value() != 3) return;

			// The items are cleared first so that a repeated notification does not duplicate them;
			// every new item starts checked.
			_AppItems.Clear();

			foreach (var app in _appManager.userApps().ToDictionary().Values)
			{
				var item = new iOSAppItem()
				{
					App = app,
					Title = app.displayName(),
					Subtitle = app.description(),
					Size = app.totalDiskUsage(),
					Icon = ViewKit.Image.ImageNamed(app.iconPath()),
					IsChecked = true
				};
				_AppItems.Add(item);
			}

			_UpdateSelectAllCheckbox();
			_UpdateInfoLabel();


			_IsLoading = false;
			_didLoad = true;
			if (Wizard != null) Wizard.RightButtonEnabled = true;

			//remove observer
			_observer?.RemoveAllNotifications();
			_observer = null;
		}

		void _UpdateSelectAllCheckbox()
		{
			// An empty list counts as all selected.
			bool allSelected = true;
			foreach (var item in _AppItems) {
				if (!item.IsChecked) {
					allSelected = false;
					break;
				}
			}
			_SelectAllIsChecked = allSelected;
		}

		void _UpdateInfoLabel()
		{
			// The size sums only the checked items. For example, with three apps and two checked
			// at 100 and 250 bytes, the label gets selectedcount 2, totalcount 3 and the size for
			// 350 bytes.
			ulong totalSize = 0;
			int totalCount = 0;
			int selectedCount = 0;

			foreach (var item in _AppItems)
			{
				totalCount++;
				if (item.IsChecked) {
					selectedCount++;
					totalSize += item.Size;
				}
			}
			var totalSizeString = NORSANEXToolKit.bytesToHumanReadable(totalSize);
			_InfoLabel = L10N.Localize("AppsSelectedAndTotalSize_Info",
				new Dictionary<string, string> {
					{ "selectedcount", selectedCount.ToString() },
					{ "totalcount", totalCount.ToString() },
					{ "totalsize", totalSizeString }
				});

			SelectedAppsCount = selectedCount;
			TotalAppsCount = totalCount;
		}

		void _ApplySelectAll(bool select)
		{
			foreach (var item in _AppItems)
				item.IsChecked = select;
			// The select-all box is not recomputed here, because the clicked box already shows the
			// chosen state.
			_UpdateInfoLabel();
		}
		void _DisplayWarningIfNeeded() {
		}
		#endregion
}

}
