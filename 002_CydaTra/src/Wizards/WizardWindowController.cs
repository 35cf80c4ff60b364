using System;
using System.Collections.Generic;
using System.Windows.Controls;
using BetterDP;
using NORSANEX;

namespace CydaTra.Wizards
{
	/// <summary>
	/// A wizard shown in the main window: the pages and their navigation live in Adapter, which is
	/// this control's content; the wizard holds the device, the button states the pages set and the
	/// UserInfo the pages hand to each other.
	/// </summary>
	public class WizardWindowController : UserControl, IDisposable
	{
		static WizardWindowController()
		{
			DP.InitializeProperties(typeof(WizardWindowController));
		}

		/// <summary>
		/// With requiresConnection the first page waits behind a connect screen until the device is
		/// reachable.
		/// </summary>
		public WizardWindowController(string title, Device device, bool requiresConnection = false)
		{
			Device = device;
			Adapter = new WizardAdapterViewController(title, this, requiresConnection);
			Content = Adapter;
		}

		public WizardWindowController(string title, Device device, List<WizardWindowDelegate> controllers)
			: this(title, device)
		{
			controllers.ForEach(AddController);
		}

		public WizardAdapterViewController Adapter { get; }

		public Device Device { get; }

		public iOSDevice iOSDevice => Device as iOSDevice;

		public Dictionary<string, object> UserInfo { get; } = new Dictionary<string, object>();

		public string HelpURL { get; set; }

		/// <summary>
		/// Closing a wizard that quits on close terminates the application.
		/// </summary>
		public bool ShouldQuitOnClose { get; set; }

		/// <summary>
		/// Run instead of the default move to the previous or next page; the adapter clears both
		/// before running one.
		/// </summary>
		public Action LeftButtonCustomAction { get; set; }
		public Action RightButtonCustomAction { get; set; }

		[DP] public string LeftButtonText { get => this.Get<string>(); set => this.Set(value); }
		[DP] public string RightButtonText { get => this.Get<string>(); set => this.Set(value); }
		[DP(DefaultValue = true)] public bool LeftButtonVisible { get => this.Get<bool>(); set => this.Set(value); }
		[DP(DefaultValue = true)] public bool RightButtonVisible { get => this.Get<bool>(); set => this.Set(value); }
		[DP(DefaultValue = true)] public bool LeftButtonEnabled { get => this.Get<bool>(); set => this.Set(value); }
		[DP(DefaultValue = true)] public bool RightButtonEnabled { get => this.Get<bool>(); set => this.Set(value); }

		/// <summary>
		/// Raised when either button is shown or hidden.
		/// </summary>
		public event System.Windows.DependencyPropertyChangedEventHandler ButtonVisibilityChanged;

		protected override void OnPropertyChanged(System.Windows.DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
			if (e.Property.Name == nameof(LeftButtonVisible) || e.Property.Name == nameof(RightButtonVisible))
				ButtonVisibilityChanged?.Invoke(this, e);
		}

		public WizardWindowDelegate CurrentController => Adapter.CurrentController;

		public void AddController(WizardWindowDelegate controller) => Adapter.AddController(controller);

		public void RemoveController(WizardWindowDelegate controller) => Adapter.RemoveController(controller);

		/// <summary>
		/// Puts the page right after the current one; showChildController also moves to it.
		/// </summary>
		public void InsertNextController(WizardWindowDelegate controller, bool showChildController = false) => Adapter.InsertNextController(controller, showChildController);

		public bool IsFirstController(WizardWindowDelegate controller) => Adapter.IsFirstController(controller);

		public bool IsLastController(WizardWindowDelegate controller) => Adapter.IsLastController(controller);

		public string NextButtonTitleWithPossibleAction(string action) => Adapter.NextButtonTitleWithPossibleAction(action);

		public void Previous() => Adapter.Previous();

		public void Next() => Adapter.Next();

		public void Close() => Adapter.Close();

		public void Dispose() => Adapter.Dispose();
	}
}
