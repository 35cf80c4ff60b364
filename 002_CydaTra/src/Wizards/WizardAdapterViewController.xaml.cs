/*
 * Hosts an ordered list of wizard step controllers in a WPF user control and moves between them
 * when the wizard's left and right buttons are pressed. The constructor wires up the wizard, the
 * device item and a device notification observer. It also hooks the view lifecycle: ViewDidLoad
 * builds the toolbar, and ViewWillAppear either activates the first step or waits until the device
 * is reachable, which DeviceNotification then detects. SetActiveController is the single path that
 * swaps steps: it skips steps, picks the animation, resets the buttons and calls the will/did
 * callbacks. Controllers and navigation are guarded by Lock. Changes to CurrentController rewire
 * which step drives the toolbar title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BetterDP;
using NORSANEX;
using ViewKit;
using DevKit;
using Observer = NORSANEX.Notifications.GenericObserver;

namespace CydaTra.Wizards
{
	public partial class WizardAdapterViewController: UserControl, IDisposable, ICommandRouter
	{
		/// <summary>
		/// Makes ViewWillAppear do its first-step setup once, even when Loaded fires again after
		/// the control is re-attached.
		/// </summary>
		bool Inited;
		Observer Observer;
		/// <summary>
		/// Called by Close(reason) after the current step has resigned; it is not called when the
		/// wizard quits the app instead.
		/// </summary>
		public Action<CloseReason> OnClose;
		/// <summary>
		/// Added to the toolbar only when a device toolbar is built; in that case UpdateTitle
		/// writes the two title lines here instead of to the toolbar.
		/// </summary>
		readonly WizardTitleViewController TitleController = new WizardTitleViewController();
		
		/// <summary>
		/// Registers this type's [DP] properties with the DP helper before any instance calls Get
		/// or Set on them.
		/// </summary>
		static WizardAdapterViewController()
		{
			DP.InitializeProperties(typeof(WizardAdapterViewController));
		}
		
		public WizardAdapterViewController(string title, WizardWindowController wizard, bool requiresConnection)
		{
			// Both branches yield wizard.Device.
			var iOSDevice = wizard.Device is null ? null : wizard.Device;
			if (iOSDevice != null)
			{
				// Reuses the shared item for this device when the provider has one, otherwise
				// creates one; a non-null Item later makes ViewDidLoad build a device toolbar.
				Item = DeviceItemProvider.Shared.ItemForDevice(iOSDevice);
				if (Item == null)
					Item = new DeviceItem(iOSDevice);
			}
			// The wizard is held weakly, so every use goes through Target and must cope with null.
			Wizard = new Weak<WizardWindowController>(wizard);
			RequiresConnection = requiresConnection;
			Title = title;
			// Unsubscribed in Dispose(true); until then the wizard's event keeps a reference to
			// this control.
			wizard.ButtonVisibilityChanged += UpdateButtons;
			
			// Notifications are marshalled to the UI thread because DeviceNotification reads
			// dependency properties and swaps displayed content.
			Observer = new Observer(notification =>
				Dispatcher.Invoke(() => DeviceNotification(notification)),
				Device.NotificationDeviceInfosRefresh,
				DeviceManager.NotificationDeviceStatusChanged);
			
			Initialized += (o, e) => ViewDidLoad();
			// Both handlers are on Loaded and run in registration order, so ViewWillAppear always
			// runs before ViewDidAppear.
			Loaded += (o, e) => ViewWillAppear();
			Loaded += (o, e) => ViewDidAppear();
			Unloaded += (o, e) => ViewDidDisappear();
			
			// Builds ContainerView and ConnectView from markup, which the lifecycle handlers above
			// rely on.
			InitializeComponent();
		}
		~WizardAdapterViewController()
		{
			// The finalizer path only marks the instance disposed and skips all managed cleanup.
			Dispose(false);
		}

		bool Disposed { get; set; }
		/// <summary>
		/// Events are unhooked first, so resigning the current step cannot call UpdateTitle. Then
		/// the step resigns and is cleared. Finally each step is disposed and detached (Wizard =
		/// null), since AddController rejects controllers that still have a Wizard.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (Disposed) return;
			if (disposing)
			{
				Toolbar = null;

				Wizard.Target?.Let(self =>
				{
					self.ButtonVisibilityChanged -= UpdateButtons;
				});
				
				CurrentController?.Let(controller => controller.OnTitleChanged -= UpdateTitle);

				Observer.RemoveAllNotifications();
				Observer.Dispose();

				CurrentController?.WillResignActive();
				CurrentController?.DidResignActive();
				CurrentController = null;
				foreach (WizardWindowDelegate content in Controllers)
				{
					(content as IDisposable)?.Dispose();
					content.Wizard = null;
				}
				Controllers.Clear();
			}
			Disposed = true;
		}
		
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The bottom button area is hidden only when both wizard buttons are hidden.
		/// </summary>
		void UpdateButtons(object sender, DependencyPropertyChangedEventArgs e)
		{
			Wizard.Target?.Let(wizard => {
				ShowBottomButtons = wizard.LeftButtonVisible || wizard.RightButtonVisible;
			});
		}
		
		/// <summary>
		/// With a device toolbar, line one shows the wizard title and line two shows DefaultTitle
		/// or the step title. For example, during the connection wait line two shows the "connect
		/// device" text instead of the step title.
		/// </summary>
		void UpdateTitle(object sender, EventArgs args)
		{
			if (Toolbar is DeviceToolbarController)
			{
				TitleController.Title1 = Title;
				TitleController.Title2 = DefaultTitle ?? CurrentController?.Title;
			}
			else Toolbar?.Let(toolbar => toolbar.Title = DefaultTitle ?? CurrentController?.Title);
		}
		
		/// <summary>
		/// Matches dependency properties by name string, so these names must stay equal to the DP
		/// names used in Get and Set.
		/// </summary>
		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
			
			if (e.Property.Name == "DefaultTitle")
				UpdateTitle(null, EventArgs.Empty);
			// Moves the OnTitleChanged subscription from the old step to the new one, so only the
			// active step can change the title.
			if (e.Property.Name == "CurrentController")
			{
				(e.OldValue as WizardWindowDelegate)?.Let(controller => controller.OnTitleChanged -= UpdateTitle);
				(e.NewValue as WizardWindowDelegate)?.Let(controller => controller.OnTitleChanged += UpdateTitle);
				UpdateTitle(null, EventArgs.Empty);
			}
		}
		
		void ViewDidLoad()
		{
			MainWindowToolbarController toolbar;
			if (Item is not null)
			{
				var deviceToolbar = new DeviceToolbarController
				{
					Device = Item,
					ShowBackups = false,
				};
				toolbar = deviceToolbar;
				deviceToolbar.DeviceNavigation?.Let(self => self.AlwaysShowRightSeparator = true);
				toolbar.LeftButtons.Add(TitleController);
			}
			else
			{
				toolbar = new MainWindowToolbarController();
			}
			// A weak action, so the toolbar's help button does not keep this control alive.
			toolbar.HelpAction = Weak.Action<WizardAdapterViewController>(this, self => self?.ShowHelp());
			Toolbar = toolbar;

			var iOSDevice = this.iOSDevice;
			// Restorable iOS devices show no navigation history; all other cases, including no
			// device, get the close style.
			if (iOSDevice is not null and iOSRestorableDevice)
			{
				if (Toolbar is DeviceToolbarController toolbarWithBackups)
					toolbarWithBackups.NavigationHistoryController.Mode = DeviceNavigationHistoryViewController.DisplayStyle.None;
			}
			else
			{
				if (Toolbar is DeviceToolbarController toolbarWithBackups)
					toolbarWithBackups.NavigationHistoryController.Mode = DeviceNavigationHistoryViewController.DisplayStyle.Close;
			}

			// A loading-state connect screen is placed in ConnectView, which is presumably shown
			// while Connecting is set.
			var connectViewController = new ConnectScreenUSBViewController
			{
				Loading = true,
			};
			ConnectView.Content = connectViewController;

			// Runs before any step is active, so the left caption is Cancel and the right one is
			// Next, or Hide when there are no steps.
			Wizard.Target?.Let(wizard =>
			{
				wizard.LeftButtonText = PreviousButtonTitle();
				wizard.RightButtonText = NextButtonTitle();
			});
		}
		
		/// <summary>
		/// With no steps the wizard closes at once. If a connection is required and the device is
		/// neither reachable nor unlocked, it enters the connecting state instead: right button
		/// hidden, connect title set and a refresh requested. DeviceNotification later activates
		/// the first step.
		/// </summary>
		void ViewWillAppear()
		{
			if (Inited) return;
			Inited = true;
			var initial = Controllers.FirstOrDefault();
			if (initial == null)
				Close();
			else
			{
				if (RequiresConnection)
				{
					if (Wizard.Target is { } wizard)
					{
						if (wizard.Device is { } device)
						{
							if (device.reachabilityStatus() is not Device.ReachabilityStatus.Reachable and not Device.ReachabilityStatus.Unlocked)
							{
								Connecting = true;
								wizard.RightButtonEnabled = false;
								wizard.RightButtonVisible = false;
								// The left button stays visible only when the device is not an
								// iOSDevice, giving the user a way out while waiting.
								wizard.LeftButtonVisible = iOSDevice == null;
								DefaultTitle = L10N.Localize("ConnectDeviceX_Title", "devicename", iOSDevice?.name() ?? "");
								iOSDevice?.refreshDeviceInfosASync(displayProgress:false, askFirst:false);
								return ;
							}
						}
					}
				}
				// Cleared so that later device notifications do not try to activate the first step
				// again.
				RequiresConnection = false;
				SetActiveController(initial, Direction.Right);
			}
		}
		
		/// <summary>
		/// Covers the case where a step was already placed in ContainerView without becoming
		/// current.
		/// </summary>
		void ViewDidAppear()
		{
			if (CurrentController == null)
				CurrentController = Controllers.FirstOrDefault(o => o == ContainerView.Content);
		}
		
		void ViewDidDisappear()
		{
			var current = CurrentController;
			if (current == null) return;

			var wiz = Wizard.Target;
			// When the wizard quits on close, the app terminates straight away and the current
			// step is not resigned.
			if (wiz != null && wiz.ShouldQuitOnClose)
			{
				App.Current?.TerminateWithoutCheckingOperations();
				return;
			}

			current.WillResignActive();
			current.DidResignActive();
			CurrentController = null;
		}
		
		public iOSDevice iOSDevice
		{
			get
			{
				// Null when the wizard is gone or its device is not an iOSDevice.
				return Wizard.Target?.Device as iOSDevice;
			}
		}

		/// <summary>
		/// Acts only while a connection is still awaited and no step is active; otherwise
		/// notifications are ignored.
		/// </summary>
		void DeviceNotification(Notification notification)
		{
			if (RequiresConnection)
			{
				if (CurrentController == null)
				{
					var initial = Controllers.FirstOrDefault();
					if (initial != null)
					{
						// When Item is null the status is null, which also matches the pattern, so
						// the wizard keeps waiting.
						if (Item?.Device.reachabilityStatus() is not Device.ReachabilityStatus.Reachable and not Device.ReachabilityStatus.Unlocked)
						{
							if (Item?.Device.reachabilityStatus() is not Device.ReachabilityStatus.Reachable and not Device.ReachabilityStatus.Unlocked)
								return;
						}
						// Clearing DefaultTitle makes UpdateTitle fall back to the step's own
						// title.
						RequiresConnection = false;
						Connecting = false;
						DefaultTitle = null;
						SetActiveController(initial, Direction.Right);
					}
				}
			}
		}
		
		/// <summary>
		/// The reason depends on which custom action is running, so a custom action that calls
		/// Close reports the button that triggered it.
		/// </summary>
		public void Close()
		{
			if (PerformingLeftCustomAction)
				Close(CloseReason.LeftButton);
			else if (PerformingRightCustomAction)
				Close(CloseReason.RightButton);
			else
				Close(CloseReason.Programmatic);
		}
		
		public enum CloseReason
		{
			Programmatic,
			LeftButton,
			RightButton
		}
		public void Close(CloseReason reason)
		{
			// If the user declines termination, nothing changes: the wizard stays open and its
			// step stays active.
			if (Wizard.Target is { ShouldQuitOnClose: true } && App.Current is { } app)
			{
				if(!app.CheckOperationsAndAskForPermissionToTerminate()) return;
				app.TerminateWithoutCheckingOperations();
				return;
			}

			CurrentController?.WillResignActive();
			CurrentController?.DidResignActive();
			CurrentController = null;
			OnClose?.Invoke(reason);
		}
		
		/// <summary>
		/// Shows Cancel when there is no step or the current one is the first; otherwise shows
		/// Previous.
		/// </summary>
		public string PreviousButtonTitle()
		{
			if(Controllers.Count is 0 || CurrentController is null)
				return L10N.Localize("Cancel_UserAction");
			
			if(CurrentController is { } ctrl &&
			   Controllers.FirstOrDefault() is { } first && ctrl == first)
				return L10N.Localize("Cancel_UserAction");
			
			return L10N.Localize("Previous(Navigation)_UserAction");
		}
		
		/// <summary>
		/// Shows Hide with no steps or on the last step. With steps but no current one it shows
		/// Next; the count check makes Last() safe.
		/// </summary>
		public string NextButtonTitle()
		{
			if(Controllers.Count is 0)
				return L10N.Localize("Hide_UserAction");
			
			if(CurrentController is { } ctrl &&
				Controllers.Last() is { } last && ctrl == last)
				return L10N.Localize("Hide_UserAction");
			
			return L10N.Localize("Next(Navigation)_UserAction");
		}

		/// <summary>
		/// For example, with [A, B(progress), C] and A current, the index is 0 and the next step is
		/// a progress view, so the caller's action text is returned.
		/// </summary>
		public string NextButtonTitleWithPossibleAction(string action)
		{
			if (Controllers.Count == 0)
				return L10N.Localize("Hide_UserAction");
			
			if (CurrentController is { } ctrl && Controllers.Last() is { } last && ctrl == last)
				return L10N.Localize("Hide_UserAction");

			if (CurrentController is { } currentController)
			{
				var index = Controllers.IndexOf(currentController);
				if (index >= 0 &&
				    index < Controllers.Count - 1 &&
				    Controllers[index + 1] is WizardWindowProgressViewController)
					return action;
			}
			
			return L10N.Localize("Next(Navigation)_UserAction");
		}


		/// <summary>
		/// A controller can belong to only one wizard; it is bound to this wizard before it is
		/// appended.
		/// </summary>
		public void AddController(WizardWindowDelegate controller)
		{
			lock (Lock)
			{
				if (controller.Wizard != null)
					throw new InvalidOperationException("Attempting to register a controller which already belongs to a wizard window");
				controller.Wizard = Wizard.Target;
				Controllers.Add(controller);
			}
		}

		/// <summary>
		/// step may equal Count, which appends. With 3 steps, step 3 appends and step 4 throws.
		/// </summary>
		public void AddController(WizardWindowDelegate controller, uint step)
		{
			lock (Lock)
			{
				if (controller.Wizard != null)
					throw new InvalidOperationException("Attempting to register a controller which already belongs to a wizard window");
				if (step > Controllers.Count)
					throw new InvalidOperationException("Attempting to register a controller for a step which is out of range");
				controller.Wizard = Wizard.Target;
				Controllers.Insert((int)step, controller);
			}
		}

		/// <summary>
		/// Removing a controller of another wizard throws, removing an absent one does nothing, and
		/// removing the current one throws. Afterwards the captions are fixed if the current step
		/// became first or last, but only when they still show the default Previous or Next text,
		/// so custom captions are kept.
		/// </summary>
		public void RemoveController(WizardWindowDelegate controller)
		{
			lock (Lock)
			{
				if (controller.Wizard is { } wizard && wizard != Wizard.Target)
					throw new InvalidOperationException("Attempting to unregister a controller which belongs to another wizard window");
				if (!Controllers.Contains(controller))
					return;
				if (controller == CurrentController)
					throw new InvalidOperationException("Attempting to unregister the current controller");
				controller.Wizard = null;
				Controllers.Remove(controller);
				
				if (CurrentController is { } curr && curr == Controllers.FirstOrDefault())
					if (Wizard.Target is { } wiz)
						if (wiz.LeftButtonText == L10N.Localize("Previous(Navigation)_UserAction"))
							wiz.LeftButtonText = L10N.Localize("Cancel_UserAction");
				
				if (CurrentController is { } current && current == Controllers.Last())
					if (Wizard.Target is { } wizard2)
						if (wizard2.RightButtonText == L10N.Localize("Next(Navigation)_UserAction"))
							wizard2.RightButtonText = L10N.Localize("Hide_UserAction");
			}
		}
		
		public void InsertNextController(WizardWindowDelegate controller)
		{
			InsertNextController(controller, false);
		}
		
		/// <summary>
		/// Inserts right after the current step, or at index 0 when there is no current step or it
		/// is not in the list. Each AddController call takes Lock separately, so this method is not
		/// atomic as a whole.
		/// </summary>
		public void InsertNextController(WizardWindowDelegate controller, bool makeActive)
		{
			if (Controllers.Count == 0)
				AddController(controller);
			else
			{
				if (CurrentController is { } current)
				{
					var index = Controllers.IndexOf(current);
					if (index >= 0)
						AddController(controller, (uint) (index + 1));
					else
						AddController(controller, 0);
				}
				else
				{
					AddController(controller, 0);
				}
			}

			if (makeActive)
				SetActiveController(controller, Direction.Right);
		}
		
		public bool IsFirstController (WizardWindowDelegate controller)
		{
			return controller == Controllers.FirstOrDefault();
		}
		public bool IsLastController (WizardWindowDelegate controller)
		{
			return controller == Controllers.Last();
		}
		/// <summary>
		/// Goes through the same handlers as the buttons, so pending custom actions run here too.
		/// </summary>
		public void Previous ()
		{
			LeftButtonAction (this, new RoutedEventArgs ());
		}
		public void Next ()
		{
			RightButtonAction (this, new RoutedEventArgs ());
		}
		
		/// <summary>
		/// A Monitor lock, which can be re-entered on the same thread, so button handlers holding
		/// it can call SetActiveController and Close.
		/// </summary>
		readonly Object Lock = new Object();
		List<Action> CompletionBlocks = new List<Action>();
		readonly List<WizardWindowDelegate> Controllers = new List<WizardWindowDelegate>();

		/// <summary>
		/// Each [DP] property is stored as a dependency property under the string name passed to
		/// Get and Set.
		/// </summary>
		[DP]
		Weak<WizardWindowController> Wizard
		{
			get => this.Get<Weak<WizardWindowController>>("Wizard");
			set => this.Set(value, "Wizard");
		}

		[DP]
		ConnectScreenUSBViewController ConnectViewController
		{
			get => this.Get<ConnectScreenUSBViewController>("ConnectViewController");
			set => this.Set(value, "ConnectViewController");
		}

		[DP]
		bool RequiresConnection
		{
			get => this.Get<bool>("RequiresConnection");
			set => this.Set(value, "RequiresConnection");
		}

		[DP]
		bool Connecting
		{
			get => this.Get<bool>("Connecting");
			set => this.Set(value, "Connecting");
		}

		[DP]
		bool PerformingLeftCustomAction
		{
			get => this.Get<bool>("PerformingLeftCustomAction");
			set => this.Set(value, "PerformingLeftCustomAction");
		}

		[DP]
		bool PerformingRightCustomAction
		{
			get => this.Get<bool>("PerformingRightCustomAction");
			set => this.Set(value, "PerformingRightCustomAction");
		}

		/// <summary>
		/// Defaults to true; UpdateButtons switches it off when both wizard buttons are hidden.
		/// </summary>
		[DP(DefaultValue = true)]
		bool ShowBottomButtons
		{
			get => this.Get<bool>("ShowBottomButtons");
			set => this.Set(value, "ShowBottomButtons");
		}

		[DP]
		string DefaultTitle
		{
			get => this.Get<string>("DefaultTitle");
			set => this.Set(value, "DefaultTitle");
		}

		[DP]
		string Title
		{
			get => this.Get<string>("Title");
			set => this.Set(value, "Title");
		}

		[DP]
		public DeviceItem Item
		{
			get => this.Get<DeviceItem>("Item");
			private set => this.Set(value, "Item");
		}

		[DP]
		public MainWindowToolbarController Toolbar
		{
			get => this.Get<MainWindowToolbarController>("Toolbar");
			set => this.Set(value, "Toolbar");
		}

		[DP]
		public WizardWindowDelegate CurrentController
		{
			get => this.Get<WizardWindowDelegate>("CurrentController");
			set => this.Set(value, "CurrentController");
		}

		[DP]
		public bool RightButtonIsDefault
		{
			get => this.Get<bool>("RightButtonIsDefault");
			set => this.Set(value, "RightButtonIsDefault");
		}

		[DP]
		public FrameworkElement BottomLeftCustomView
		{
			get => this.Get<FrameworkElement>("BottomLeftCustomView");
			set => this.Set(value, "BottomLeftCustomView");
		}
		
		enum Direction
		{
			Left,
			Right
		}
		
		/// <summary>
		/// With no wizard or no current step it just closes. Both custom actions are cleared before
		/// one runs, making them one-shot. They are restored only if the same step is still current
		/// and the action did not set new ones. Without a custom action it steps back, or closes on
		/// the first step.
		/// </summary>
		void LeftButtonAction(object sender, System.Windows.RoutedEventArgs e)
		{
			lock (Lock)
			{
				if (Wizard.Target is not { } wizard ||
				    CurrentController is not { } oldController)
				{
					Close(CloseReason.LeftButton);
					return;
				}
				
				// For example, if a step's left action moves to another step, the step's actions
				// are not restored, so they do not carry over to the new step.
				var lcus = wizard.LeftButtonCustomAction;
				var rcus = wizard.RightButtonCustomAction;
				wizard.LeftButtonCustomAction = null;
				wizard.RightButtonCustomAction = null;
				if (lcus is { } lca)
				{
					PerformingLeftCustomAction = true;
					lca();
					PerformingLeftCustomAction = false;
					if (CurrentController is { } current && current == oldController)
					{
						if (wizard.LeftButtonCustomAction == null && lcus is not null)
							wizard.LeftButtonCustomAction = lcus;
						if (wizard.RightButtonCustomAction == null && rcus is not null)
							wizard.RightButtonCustomAction = rcus;
					}
					return;
				}

				var index = Controllers.IndexOf(oldController);
				if (index > 0)
					SetActiveController(Controllers[index - 1], Direction.Left);
				else
					Close(CloseReason.LeftButton);
			}
		}
		/// <summary>
		/// Mirrors LeftButtonAction, except that with no wizard or no current step it does nothing
		/// instead of closing.
		/// </summary>
		void RightButtonAction(object sender, System.Windows.RoutedEventArgs e)
		{
			lock (Lock)
			{
				if (Wizard.Target is not { } wizard ||
				    CurrentController is not { } oldController)
				{
					return;
				}
				var lcus = wizard.LeftButtonCustomAction;
				var rcus = wizard.RightButtonCustomAction;
				wizard.LeftButtonCustomAction = null;
				wizard.RightButtonCustomAction = null;
				if (rcus is { } rca)
				{
					PerformingRightCustomAction = true;
					rca();
					PerformingRightCustomAction = false;
					if (CurrentController is { } current && current == oldController)
					{
						if (wizard.LeftButtonCustomAction == null && lcus is not null)
							wizard.LeftButtonCustomAction = lcus;
						if (wizard.RightButtonCustomAction == null && rcus is not null)
							wizard.RightButtonCustomAction = rcus;
					}
					return;
				}
				
				var index = Controllers.IndexOf(oldController);
				// If the current step is not in the list, the index is -1, which moves to
				// Controllers[0]; with an empty list -1 < -1 fails and the wizard closes.
				if (index < Controllers.Count - 1)
					SetActiveController(Controllers[index + 1], Direction.Right);
				else
					Close(CloseReason.RightButton);
			}
		}

		public void ShowHelp(object sender, System.Windows.RoutedEventArgs e)
		{
			ShowHelp();
		}
		
		/// <summary>
		/// The step's help URL wins, then the wizard's, then the main window's help. HelpURL from
		/// the step is expected to be non-null, since its Length is read directly.
		/// </summary>
		void ShowHelp()
		{
			var currentController = CurrentController;
			if (currentController != null)
			{
				var url = currentController.HelpURL();
				if (url.Length > 0)
				{
					URL.Open(url);
					return;
				}
			}

			if (Wizard.Target?.HelpURL is { } url2 && url2.Length > 0)
			{
				URL.Open(url2);
				return;
			}

			App.Current?.MainWindowController?.ShowHelp();
		}

		/// <summary>
		/// Skipped steps are passed over recursively in the travel direction, and skipping past
		/// either end closes the wizard. A skipped controller that is not in the list is activated
		/// anyway. Callback order: new WillBecomeActive, old WillResignActive, content swap,
		/// CurrentController set (which rewires the title), button reset, old DidResignActive, new
		/// DidBecomeActive.
		/// </summary>
		void SetActiveController(WizardWindowDelegate controller, Direction direction)
		{
			lock (Lock)
			{
				if (controller.ShouldBeSkipped())
				{
					var index = Controllers.IndexOf(controller);
					if (index >= 0)
					{
						if (direction == Direction.Right)
						{
							if (Controllers.Count > 0 && index < Controllers.Count - 1)
							{
								SetActiveController(Controllers[index+1], direction);
								return;
							}
							else
							if (index == Controllers.Count - 1)
							{
								Close();
								return;
							}
						}
						else
						{
							if (index > 0)
							{
								SetActiveController(Controllers[index-1], direction);
								return;
							}
							else
							if (index == 0)
							{
								Close();
								return;
							}
						}
					}
				}
				
				var oldController = CurrentController;
				
				controller.WillBecomeActive();
				if (oldController != null)
					oldController.WillResignActive();
				
				if (oldController != null)
				{
					// Going forward into a Transient step, or back out of one, fades; other moves
					// slide; the first activation has no animation.
					if (direction == Direction.Right &&
						controller.Behavior == WizardWindowDelegate.BehaviorStyle.Transient) 
						ContainerView.SetContent(controller, AnimatedContentControl.AnimationStyle.Fade, 0.2);
					else if (direction == Direction.Left &&
							 oldController.Behavior == WizardWindowDelegate.BehaviorStyle.Transient)
						ContainerView.SetContent(controller, AnimatedContentControl.AnimationStyle.Fade, 0.2);
					else if (direction == Direction.Left)
						ContainerView.SetContent(controller, AnimatedContentControl.AnimationStyle.SlideRight, 0.3);
					else 
						ContainerView.SetContent(controller, AnimatedContentControl.AnimationStyle.SlideLeft, 0.3);
				}
				else
					ContainerView.SetContent(controller, AnimatedContentControl.AnimationStyle.None, 0);
				
				CurrentController = controller;
				// Buttons are reset before DidBecomeActive, so a step can override visibility,
				// text or enabled state in that callback.
				RightButtonIsDefault = true;
				
				if (Wizard.Target is { } wizard)
				{
					wizard.LeftButtonVisible = true;
					wizard.LeftButtonEnabled = true;
					wizard.LeftButtonText = PreviousButtonTitle();

					wizard.RightButtonEnabled = true;
					wizard.RightButtonVisible = true;
					wizard.RightButtonText = NextButtonTitle();
				}
				
				if (oldController != null)
					oldController.DidResignActive();
				controller.DidBecomeActive();
				
				// Runs after DidBecomeActive and overrides the step: a non-restorable iOS device
				// never gets a left button on the first step.
				if (Wizard.Target is { } wizard2)
				{
					if (CurrentController == Controllers.FirstOrDefault() &&
					    iOSDevice != null && 
					    iOSDevice is not iOSRestorableDevice)
						wizard2.LeftButtonVisible = false;
				}
			}
		}

		// MARK: - ProcessScreenData
		
		public void ProcessScreenData(ScreenData data)
		{
		}

		/// <summary>
		/// A new array is built on each read, so it always holds the current Toolbar.
		/// </summary>
		public object[] CommandTargets => new object[] { Toolbar };

		public void AddCompletionBlock(Action completion)
		{
			CompletionBlocks.Add(completion);
		}
	}
}
