/*
 * Runs a window that lists contacts fetched on a background thread, lets the user tick rows
 * (Shift-click toggles ranges), and copies the ticked contacts, or contacts read from
 * .contact/.vcf files, to an iOS device. _StartCopy sets the copy UI state on the caller's thread,
 * runs the copy action on a task, and that action assigns _Operation. Toolkit notifications for
 * in-progress and ended operations are filtered to the current _Operation and posted to the
 * dispatcher, where they update the dependency properties the view binds to. Notifications that
 * arrive before _Operation is assigned are queued in _PendingNotifications under a lock and
 * replayed afterwards. After a successful, unstopped copy the window closes and SyncEndAction
 * runs; after a failed or stopped copy the copy controls are restored.
 */
using NORSANEX;
using NORSANEX.Notifications;
using BetterDP;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using NORSANEX.CSharp.Windows;
using System.Windows;
using System.Windows.Data;
using CydaTra.UICustom.DialogBox;
using System.IO;
using ViewKit;
using Application = System.Windows.Application;
using ListViewItem = System.Windows.Controls.ListViewItem;
using System.Windows.Input;
using System.Threading;
using System.Threading.Tasks;

namespace CydaTra.Datasets.Contacts.ContactSyncWindow
{
	public partial class ContactSyncWindowController : RoundedWindow
	{
		#region Inner Types

		/// <summary>
		/// Row model pairing a Contact with a check flag; the display properties forward to the
		/// contact. IsChecked raises no change notification, so code that changes it refreshes
		/// ContactsCollectionView afterwards to redraw the rows.
		/// </summary>
		public class ContactItem
		{
			public ContactItem(Contact contact)
			{
				Contact = contact;
				IsChecked = false;
			}

			public bool IsChecked
			{
				get;
				set;
			}
			public Contact Contact
			{
				get;
				protected set;
			}
			public string FirstName => Contact.DisplayedFirstName;
			public string LastName => Contact.LastName;
			public string ImageName => Contact.ContactImageNamed;
			public string KindImageName => Contact.ContactKindImageNamed;
			public string AccessibilityLabel => Contact.AccessibilityLabel;
		}
		#endregion

		#region Private Types
		/// <summary>
		/// Created when the window loads and set back to null on unsubscribe; it routes both
		/// operation notification names to _HandleOperationNotification.
		/// </summary>
		private GenericObserver _OperationObserver;
		/// <summary>
		/// Anchor row for Shift ranges, set only by clicks in multi-select mode; -1 means no anchor
		/// yet.
		/// </summary>
		private int LastSelectedRowIndex = -1;
		private readonly object _PendingNotificationsLock = new object();
		/// <summary>
		/// Non-null only from the start of _StartCopy until its copy action returns; while it is
		/// non-null, incoming notifications are queued rather than matched against an _Operation
		/// that may not be set yet.
		/// </summary>
		private List<Notification>? _PendingNotifications;
		#endregion

		#region Protected Properties
		protected iOSDevice _Device;
		/// <summary>
		/// The copy in progress, or null when there is none; it is cleared after a failed or
		/// stopped end, which makes later notifications for it fail the match.
		/// </summary>
		protected LegacyOperation _Operation;
		protected ObservableCollection<ContactItem> _Contacts;
		#endregion

		#region Initializing
		static ContactSyncWindowController()
		{
			DP.InitializeProperties(typeof(ContactSyncWindowController));
		}

		/// <summary>
		/// Contacts are loaded and notifications subscribed only once Loaded fires, so the load
		/// overlay stays visible until the fetch completes.
		/// </summary>
		public ContactSyncWindowController(iOSDevice device)
		{
			_Contacts = new ObservableCollection<ContactItem>();
			ContactsCollectionView = new ListCollectionView(_Contacts);
			_Device = device;
			LoadOverlayVisibility = Visibility.Visible;
			Loaded += _OnLoaded;
			InitializeComponent();
		}

		~ContactSyncWindowController()
		{
			// Does nothing when the observer has already been removed.
			_UnsubscribeToToolkitNotifications();
		}
		#endregion

		#region Notifications
		private void _SubscribeToToolkitNotifications()
		{
			_OperationObserver = new GenericObserver(_HandleOperationNotification, LegacyOperation.NotificationOperationInProgress, LegacyOperation.NotificationOperationEnded);
		}

		private void _UnsubscribeToToolkitNotifications()
		{
			if (_OperationObserver == null)
			{
				return;
			}

			// Both names are removed and the field is nulled, so a second unsubscribe returns at
			// once.
			_OperationObserver.Remove(LegacyOperation.NotificationOperationInProgress, LegacyOperation.NotificationOperationEnded);
			_OperationObserver = null;
		}

		/// <summary>
		/// May run on non-UI threads, for example when replayed from the copy task, so all UI
		/// changes are posted through the dispatcher.
		/// </summary>
		private void _HandleOperationNotification(Notification notification)
		{
			if (!notification.Infos.ContainsKey(LegacyOperation.NotificationInfoKeyOperation))
			{
				return;
			}

			// While a copy is starting, notifications are held until _Operation is assigned.
			lock (_PendingNotificationsLock)
			{
				// The list is checked under the lock, so a notification is either queued or
				// handled after the replay, never lost between the two.
				if (_PendingNotifications != null)
				{
					_PendingNotifications.Add(notification);
					return;
				}
			}

			// Notifications for any other operation, or any that arrive while _Operation is null,
			// are dropped.
			if (!(notification.Infos[LegacyOperation.NotificationInfoKeyOperation] is LegacyOperation operation) || operation != _Operation)
			{
				return;
			}

			if (notification.Name == LegacyOperation.NotificationOperationInProgress)
			{
				Application.Current.Dispatcher.BeginInvoke(() => _HandleOperationInProgressNotification(notification, operation));
			}
			else if (notification.Name == LegacyOperation.NotificationOperationEnded)
			{
				Application.Current.Dispatcher.BeginInvoke(() => _HandleOperationEndedNotification(notification, operation));
			}
		}

		private void _HandleOperationInProgressNotification(Notification notification, LegacyOperation operation)
		{
			// An empty title or message keeps the current text, so the "preparing" title set by
			// _StartCopy stays until the operation supplies a title of its own.
			ProgressBarIsIndeterminate = operation.OperationProgressBarKind == LegacyOperation.ProgressBarKind.ProgressBarKindIndeterminate;
			ProgressBarMinValue = 0;
			ProgressBarValue = operation.ProgressBarCurrentValue;
			ProgressBarMaxValue = operation.ProgressBarMaxValue;
			ProgressTextTitle = operation.Title.Length > 0 ? operation.Title : ProgressTextTitle;
			ProgressTextMessage = operation.Message.Length > 0 ? operation.Message : ProgressTextMessage;
		}

		private void _HandleOperationEndedNotification(Notification notification, LegacyOperation operation)
		{
			// A stopped operation takes the else branch even if its status is success, so the user
			// can copy again.
			if (operation.OperationStatus == LegacyOperation.Status.StatusSuccess && !operation.Stopped)
			{
				// With no main window controller, nothing happens and the progress overlay stays
				// up.
				if (App.Current?.MainWindowController == null) return;

				Close();
				SyncEndAction?.Invoke();
			}
			else
			{
				// Clearing the operation makes the Stop handler return early and filters out late
				// notifications for it.
				_Operation = null;
				StopButtonVisibility = Visibility.Collapsed;
				CopyButtonVisibility = Visibility.Visible;
				CancelButtonEnabled = true;
				ProgressOverlayVisibility = Visibility.Collapsed;
			}
		}
		#endregion

		#region Window

		private void _OnLoaded(object sender, RoutedEventArgs e)
		{
			_SubscribeToToolkitNotifications();

			// On Windows XP no contacts are fetched and the no-data overlay is shown instead.
			if (!NORSANEX.CSharp.Windows.Application.IsWinXP())
			{
				_GetContacts();
			}
			else
			{
				LoadOverlayVisibility = Visibility.Collapsed;
				NoDataOverlayVisibility = Visibility.Visible;
				_LoadOverlayBezel.Animating = false;
			}
		}

		private void _OnCancelButtonClicked(object sender, RoutedEventArgs e)
		{
			Close();
		}

		private void _OnCopyButtonClicked(object sender, RoutedEventArgs e)
		{
			// Only ticked rows are copied; with none ticked the click does nothing.
			Contact_ObjectVector contacts = new Contact_ObjectVector();

			foreach (ContactItem item in _Contacts)
			{
				if (item.IsChecked)
				{
					contacts.addObject(item.Contact);
				}
			}

			if (contacts.count() == 0)
			{
				return;
			}

			// The lambda runs on the task started by _StartCopy; if contactManager() returns null,
			// _Operation becomes null and _StartCopy restores the copy controls.
			_StartCopy( () => _Operation = _Device.contactManager()?.copyToDevice(contacts).unsafePointer() );
		}

		private void _OnStopButtonClicked(object sender, RoutedEventArgs e)
		{
			if (_Operation == null)
			{
				return;
			}

			// Stop is hidden before stopping so it cannot be pressed twice; the controls are
			// restored when the ended notification arrives.
			StopButtonVisibility = Visibility.Collapsed;
			_Operation.stop();
		}
		private void _OnChooseFileButtonClicked(object sender, RoutedEventArgs e)
		{
			string? extension;
			var chosenFileNames = DialogBoxWindow.ShowOpenDialog(
				L10N.Localize("File_Label"),
				filter: "Windows Contacts or VCard (*.contact, *.vcf)|*.contact;*.vcf");
			// A null result means the dialog was cancelled.
			if (chosenFileNames == null) { return; }
			Contact_ObjectVector vContacts = new Contact_ObjectVector();
			foreach (string chosenFileName in chosenFileNames)
			{
				extension = Path.GetExtension(chosenFileName);
				// The extension is lowercased, so ".VCF" matches ".vcf"; any other extension is
				// skipped without notice.
				extension = (extension != null && extension.Length > 0) ? extension.ToLowerInvariant() : "";
				if (extension == ".contact")
				{
					// A .contact file yields at most one contact, and it is skipped when the API
					// or its result is null.
					var iContactContactPoem = ContactAPI.getInstance()?.ContactFromIContactFile(chosenFileName);
					if (iContactContactPoem != null && iContactContactPoem.isNotNull())
					{
						var iContactContact = iContactContactPoem.unsafePointer();
						if (iContactContact != null) vContacts.addObject(iContactContact);
					}
				}
				else if (extension == ".vcf")
				{
					// A .vcf file can add several contacts in a single pass.
					foreach (Contact c in Contact.contactsFromVCardFile(_Device.contactManager(), chosenFileName))
					{
						vContacts.addObject(c);
					}
				}
			}

			// A copy starts only if at least one contact was parsed from the chosen files.
			if (vContacts.count() > 0)
			{
				_StartCopy( () => _Operation = _Device.contactManager()?.copyToDevice(vContacts).unsafePointer() );
			}
		}

		#endregion

		#region Utils

		public IEnumerable<ContactItem> SelectedItems()
		{
			// Reads the source collection, so sorting or filtering on the view does not change the
			// result; it is evaluated lazily each time it is enumerated.
			return ContactsCollectionView.SourceCollection.OfType<ContactItem>().Where(o => o.IsChecked);
		}

		private void _SelectAll(object sender, RoutedEventArgs e)
		{
			foreach (ContactItem item in _Contacts)
			{
				item.IsChecked = true;
			}
			ContactsCollectionView.Refresh();
			// Copy is enabled even when the list is empty; the Copy handler then returns because
			// no rows are ticked.
			CopyButtonEnabled = true;
			e.Handled = true;
		}

		private void _UnselectAll(object sender, RoutedEventArgs e)
		{
			foreach (ContactItem item in _Contacts)
			{
				item.IsChecked = false;
			}

			ContactsCollectionView.Refresh();
			CopyButtonEnabled = false;
			e.Handled = true;
		}

		private void _UpdateCheckboxStatus(object sender, RoutedEventArgs e)
		{
			UpdateCheckboxStatus();
			e.Handled = true;
		}

		/// <summary>
		/// Enables Copy as soon as one ticked row is found, and disables it only when none are
		/// ticked.
		/// </summary>
		protected void UpdateCheckboxStatus()
		{
			foreach (ContactItem item in _Contacts)
			{
				if (item.IsChecked)
				{
					CopyButtonEnabled = true;
					return;
				}
			}
			CopyButtonEnabled = false;
		}
		#endregion

		#region List View
		/// <summary>
		/// A click on a row toggles it (or the rows up to it with Shift); clicks beside the rows do
		/// nothing.
		/// </summary>
		private void ListView_MouseUp(object sender, MouseButtonEventArgs e)
		{
			// Resolves the row that contains the clicked element; clicks outside any row produce
			// no container and are ignored.
			if (System.Windows.Controls.ItemsControl.ContainerFromElement(ListView, e.OriginalSource as DependencyObject) is ListViewItem listViewItem)
			{
				OnMouseUpAt(ListView.ItemContainerGenerator.IndexFromContainer(listViewItem), listViewItem);
			}
		}

		private void OnMouseUpAt(int rowIndex, ListViewItem listViewItem)
		{
			// Multi-select mode applies when a row is already ticked (counted before this click)
			// or Ctrl/Shift is held. A Shift range needs an anchor at least two rows away and
			// toggles every row from the anchor up to the clicked row, excluding the anchor.
			// Anchor 2 and click 5 toggle rows 3, 4 and 5; anchor 5 and click 2 toggle rows 2, 3
			// and 4. Rows with no generated container are skipped.
			if (SelectedItems().Count() > 0 || Keyboard.Modifiers.HasFlag(ModifierKeys.Control) || Keyboard.Modifiers.HasFlag(ModifierKeys.Shift))
			{
				if (Keyboard.Modifiers.HasFlag(ModifierKeys.Shift) && LastSelectedRowIndex >= 0 && Math.Abs(LastSelectedRowIndex - rowIndex) > 1)
				{
					if (LastSelectedRowIndex < rowIndex)
					{
						for (int i = LastSelectedRowIndex + 1; i <= rowIndex; i++)
						{
							if (ListView.ItemContainerGenerator.ContainerFromIndex(i) is ListViewItem lvi && lvi.DataContext is ContactItem item)
							{
								item.IsChecked = !item.IsChecked;
							}
						}
					}
					else
					{
						for (int i = rowIndex; i <= (LastSelectedRowIndex - 1); i++)
						{
							if (ListView.ItemContainerGenerator.ContainerFromIndex(i) is ListViewItem lvi && lvi.DataContext is ContactItem item)
							{
								item.IsChecked = !item.IsChecked;
							}
						}
					}
				}
				else
				{
					if (listViewItem.DataContext is ContactItem item)
						item.IsChecked = !item.IsChecked;
				}
				// Only multi-select clicks move the anchor. A plain first click on row 3 ticks it
				// but leaves the anchor at -1, so a following Shift-click on row 6 toggles only
				// row 6.
				LastSelectedRowIndex = rowIndex;
			}
			else
			{
				if (listViewItem.DataContext is ContactItem item)
					item.IsChecked = !item.IsChecked;
			}
			// Redraws the rows after the toggles, then recomputes whether Copy is enabled.
			ContactsCollectionView.Refresh();
			UpdateCheckboxStatus();
		}
		#endregion


		#region Getting contacts
		public ListCollectionView ContactsCollectionView
		{
			get;
			set;
		}

		private void _GetContacts()
		{
			if (NORSANEX.CSharp.Windows.Application.IsWinXP()) 
			{
				LoadOverlayVisibility = Visibility.Collapsed;
				NoDataOverlayVisibility = Visibility.Visible;
				_LoadOverlayBezel.Animating = false;
				return;
			}
			
			// A dedicated STA thread fetches the contacts. If the assembly name, the version or
			// the API is null, it returns quietly and the load overlay stays visible.
			var getContactsTHD = new Thread(() =>
			{
				string? assemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
				if (assemblyName == null) return;

				string? assemblyVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version?.ToString();
				if (assemblyVersion == null) return;
				
				// The list is built on the worker thread so the UI thread only adds rows.
				var contacts = ContactAPI.getInstance()?.getContacts(assemblyName, assemblyVersion)?.ToList();
				if (contacts == null) return;
				
				// _Contacts backs the bound view, so rows are added on the UI thread.
				Application.Current.Dispatcher.BeginInvoke(() =>
				{
					foreach (var contact in contacts) _Contacts.Add(new ContactItem(contact));

					LoadOverlayVisibility = Visibility.Collapsed;
					_LoadOverlayBezel.Animating = false;

					// An empty result shows the no-data overlay in place of the empty list.
					if (_Contacts.Count == 0)
						NoDataOverlayVisibility = Visibility.Visible;
				});
			});
			getContactsTHD.SetApartmentState(ApartmentState.STA);
			getContactsTHD.Start();
		}
		#endregion

		#region Copy
		/// <summary>
		/// Must be called on the UI thread, because it sets dependency properties directly before
		/// starting the task.
		/// </summary>
		private void _StartCopy(System.Action copyOperationAction)
		{
			ProgressBarValue = 0;
			ProgressBarIsIndeterminate = true;
			ProgressTextTitle = string.Empty;
			ProgressTextMessage = string.Empty;

			ProgressOverlayVisibility = Visibility.Visible;

			ProgressTextTitle = L10N.Localize("PreparingToCopyContacts_Info");

			CopyButtonVisibility = Visibility.Collapsed;
			CancelButtonEnabled = false;

			lock (_PendingNotificationsLock)
			{
				// Created before the task starts, so notifications raised while the copy action
				// runs are queued instead of dropped.
				_PendingNotifications = new List<Notification>();
			}

			// On the task: Stop is shown via the dispatcher, the copy action runs, and the queue
			// is replayed in the finally block even if the action throws.
			Task.Factory.StartNew(() =>
			{
				Application.Current.Dispatcher.BeginInvoke(() =>
				{
					StopButtonVisibility = Visibility.Visible;
				});

				try
				{
					copyOperationAction.Invoke();
				}
				finally
				{
					// The replay holds the lock, and Monitor locks are reentrant, so
					// _HandleOperationNotification can take it again here. Notifications arriving
					// meanwhile on other threads wait, which keeps them in order after the queued
					// ones.
					lock (_PendingNotificationsLock)
					{
						var pending = _PendingNotifications;
						_PendingNotifications = null;
						if (pending != null)
						{
							foreach (var pendingNotification in pending)
							{
								_HandleOperationNotification(pendingNotification);
							}
						}
					}
				}
				// A null _Operation here means no operation was started (for example, no contact
				// manager), so the controls are restored.
				if (_Operation == null)
				{
					Application.Current.Dispatcher.BeginInvoke(() =>
					{
						StopButtonVisibility = Visibility.Collapsed;
						CopyButtonVisibility = Visibility.Visible;
						CancelButtonEnabled = true;
						ProgressOverlayVisibility = Visibility.Collapsed;
					});
				}
			});
		}

		#endregion

		#region Window Properties
		/// <summary>
		/// The main view is hidden while either overlay is visible. For example, with the load
		/// overlay collapsed and the progress overlay visible, the result is Hidden.
		/// </summary>
		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
			if (e.Property.Name == "LoadOverlayVisibility" || e.Property.Name == "ProgressOverlayVisibility")
			{
				MainViewVisibility = LoadOverlayVisibility == Visibility.Visible || ProgressOverlayVisibility == Visibility.Visible ? Visibility.Hidden : Visibility.Visible;
			}
		}

		/// <summary>
		/// Backed through the DP attribute's Get/Set helpers rather than a registered field; its
		/// default is Visible.
		/// </summary>
		[DP(DefaultValue=Visibility.Visible)]
		public Visibility MainViewVisibility
		{
			get
			{
				return this.Get<Visibility> ();
			}
			set
			{
				this.Set (value);
			}
		}

		/// <summary>
		/// Invoked after Close on a successful copy; it may be null.
		/// </summary>
		public Action SyncEndAction 
		{
			get;
			set;
		}


		#endregion

		#region Dependency Properties
		/// <summary>
		/// LoadOverlayVisibility defaults to Collapsed, but the constructor sets it to Visible
		/// until loading finishes.
		/// </summary>
		public static DependencyProperty LoadOverlayVisibilityProperty = DependencyProperty.Register("LoadOverlayVisibility", typeof(Visibility), typeof(ContactSyncWindowController), new FrameworkPropertyMetadata(Visibility.Collapsed));
		public static DependencyProperty ProgressOverlayVisibilityProperty = DependencyProperty.Register("ProgressOverlayVisibility", typeof(Visibility), typeof(ContactSyncWindowController), new FrameworkPropertyMetadata(Visibility.Collapsed));
		public static DependencyProperty NoDataOverlayVisibilityProperty = DependencyProperty.Register("NoDataOverlayVisibility", typeof(Visibility), typeof(ContactSyncWindowController), new FrameworkPropertyMetadata(Visibility.Collapsed));

		public static DependencyProperty ProgressBarIsIndeterminateProperty = DependencyProperty.Register("ProgressBarIsIndeterminate", typeof(bool), typeof(ContactSyncWindowController), new FrameworkPropertyMetadata(false));
		public static DependencyProperty ProgressBarMaxValueProperty = DependencyProperty.Register("ProgressBarMaxValue", typeof(double), typeof(ContactSyncWindowController), new FrameworkPropertyMetadata((double)0));
		public static DependencyProperty ProgressBarMinValueProperty = DependencyProperty.Register("ProgressBarMinValue", typeof(double), typeof(ContactSyncWindowController), new FrameworkPropertyMetadata((double)0));
		public static DependencyProperty ProgressBarValueProperty = DependencyProperty.Register("ProgressBarValue", typeof(double), typeof(ContactSyncWindowController), new FrameworkPropertyMetadata((double)0));

		public static DependencyProperty ProgressTextTitleProperty = DependencyProperty.Register("ProgressTextTitle", typeof(string), typeof(ContactSyncWindowController), new FrameworkPropertyMetadata(string.Empty));
		public static DependencyProperty ProgressTextMessageProperty = DependencyProperty.Register("ProgressTextMessage", typeof(string), typeof(ContactSyncWindowController), new FrameworkPropertyMetadata(string.Empty));

		public static DependencyProperty CopyButtonVisibilityProperty = DependencyProperty.Register("CopyButtonVisibility", typeof(Visibility), typeof(ContactSyncWindowController), new FrameworkPropertyMetadata(Visibility.Visible));
		public static DependencyProperty StopButtonVisibilityProperty = DependencyProperty.Register("StopButtonVisibility", typeof(Visibility), typeof(ContactSyncWindowController), new FrameworkPropertyMetadata(Visibility.Collapsed));

		public static DependencyProperty CancelButtonEnabledProperty = DependencyProperty.Register("CancelButtonEnabled", typeof(bool), typeof(ContactSyncWindowController), new FrameworkPropertyMetadata(true));
		/// <summary>
		/// Copy starts disabled and is enabled once a row is ticked or all rows are selected.
		/// </summary>
		public static DependencyProperty CopyButtonEnabledProperty = DependencyProperty.Register("CopyButtonEnabled", typeof(bool), typeof(ContactSyncWindowController), new FrameworkPropertyMetadata(false));

		public Visibility LoadOverlayVisibility
		{
			get
			{
				return (Visibility)GetValue(LoadOverlayVisibilityProperty);
			}
			protected set
			{
				SetValue(LoadOverlayVisibilityProperty, value);
			}
		}

		public Visibility ProgressOverlayVisibility
		{
			get
			{
				return (Visibility)GetValue(ProgressOverlayVisibilityProperty);
			}
			protected set
			{
				SetValue(ProgressOverlayVisibilityProperty, value);
			}
		}

		public Visibility NoDataOverlayVisibility
		{
			get
			{
				return (Visibility)GetValue(NoDataOverlayVisibilityProperty);
			}
			protected set
			{
				SetValue(NoDataOverlayVisibilityProperty, value);
			}
		}

		public bool ProgressBarIsIndeterminate
		{
			get
			{
				return (bool)GetValue(ProgressBarIsIndeterminateProperty);
			}
			protected set
			{
				SetValue(ProgressBarIsIndeterminateProperty, value);
			}
		}

		public double ProgressBarMaxValue
		{
			get
			{
				return (double)GetValue(ProgressBarMaxValueProperty);
			}
			protected set
			{
				SetValue(ProgressBarMaxValueProperty, value);
			}
		}

		public double ProgressBarMinValue
		{
			get
			{
				return (double)GetValue(ProgressBarMinValueProperty);
			}
			protected set
			{
				SetValue(ProgressBarMinValueProperty, value);
			}
		}

		public double ProgressBarValue
		{
			get
			{
				return (double)GetValue(ProgressBarValueProperty);
			}
			protected set
			{
				SetValue(ProgressBarValueProperty, value);
			}
		}

		public string ProgressTextTitle
		{
			get
			{
				return (string)GetValue(ProgressTextTitleProperty);
			}
			protected set
			{
				SetValue(ProgressTextTitleProperty, value);
			}
		}

		public string ProgressTextMessage
		{
			get
			{
				return (string)GetValue(ProgressTextMessageProperty);
			}
			protected set
			{
				SetValue(ProgressTextMessageProperty, value);
			}
		}

		public Visibility CopyButtonVisibility
		{
			get
			{
				return (Visibility)GetValue(CopyButtonVisibilityProperty);
			}
			protected set
			{
				SetValue(CopyButtonVisibilityProperty, value);
			}
		}

		public Visibility StopButtonVisibility
		{
			get
			{
				return (Visibility)GetValue(StopButtonVisibilityProperty);
			}
			protected set
			{
				SetValue(StopButtonVisibilityProperty, value);
			}
		}

		public bool CancelButtonEnabled
		{
			get
			{
				return (bool)GetValue(CancelButtonEnabledProperty);
			}
			protected set
			{
				SetValue(CancelButtonEnabledProperty, value);
			}
		}

		public bool CopyButtonEnabled
		{
			get
			{
				return (bool)GetValue(CopyButtonEnabledProperty);
			}
			protected set
			{
				SetValue(CopyButtonEnabledProperty, value);
			}
		}
		#endregion
	}
}
