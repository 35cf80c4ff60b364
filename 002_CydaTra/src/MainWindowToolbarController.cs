/*
 * Drives the main window toolbar: a search field, left and right button collections, and account,
 * help and operations buttons. Edits to the search text are trimmed, lowercased and passed to
 * subscribers of OnSearch, and CanSearch tracks whether any subscriber exists. While the view is
 * visible, it flashes the operations indicator when an operation starts or the main window
 * controller asks for it. These subscriptions are added in ViewDidAppear and removed in
 * ViewDidDisappear, so the two calls must stay paired.
 */
using BetterDP;
using NORSANEX;
using Functional;
using CydaTra.Operations;
using CydaTra.Shared.Operations;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using ViewKit;

namespace CydaTra
{
	public partial class MainWindowToolbarController : ViewController
	{
		public delegate void OnSearchHandler(string text);
		private event OnSearchHandler OnSearchEvent;
		public event OnSearchHandler OnSearch
		{
			add
			{
				OnSearchEvent += value;
				// Recomputed after every add and remove, so removing the last handler turns
				// CanSearch back to false.
				CanSearch = OnSearchEvent != null;
			}
			remove
			{
				OnSearchEvent -= value;
				CanSearch = OnSearchEvent != null;
			}
		}

		static MainWindowToolbarController()
        {
			DP.InitializeProperties(typeof(MainWindowToolbarController));
		}

        public MainWindowToolbarController()
		{
			LeftButtons = new ObservableCollection<UIElement>();
			RightButtons = new ObservableCollection<UIElement>();
			// The change callback fires here before InitializeComponent, while SearchField is
			// still null, so the placeholder is copied by hand after the component is built.
			SearchPlaceholder = "Search_UserAction".Localize();
			InitializeComponent();
			SearchField.Placeholder = SearchPlaceholder;
		}

		protected override void ViewDidAppear()
		{
			base.ViewDidAppear();
			SearchField.TextChanged += new TextChangedEventHandler(SearchFieldTextChanged);
			OperationObserver.Shared.OnOperationStart += OnOperationStart;
			var controller = App.Current?.MainWindowController;
			if (controller != null)
			{
				controller.OnOperationFlashRequest += FlashOperations;
			}
		}

		protected override void ViewDidDisappear()
		{
			base.ViewDidDisappear();
			// A newly built delegate still removes the earlier one, because delegate equality
			// compares target and method.
			SearchField.TextChanged -= new TextChangedEventHandler(SearchFieldTextChanged);
			OperationObserver.Shared.OnOperationStart -= OnOperationStart;
			var controller = App.Current?.MainWindowController;
			if (controller != null)
			{
				controller.OnOperationFlashRequest -= FlashOperations;
			}
		}
		private void FlashOperations()
        {
			// Hidden toolbars ignore flash requests; FlashAsync also ignores a request while a
			// flash is already running.
			if (IsVisible)
			{
				OperationsFlashView?.FlashAsync(3);
			}
		}

		private void OnOperationStart(object sender, EventArgs e)
        {
			FlashOperations();
        }

		private void SearchFieldTextChanged(object sender, TextChangedEventArgs e)
        {
			var textField = (sender as TextField);
			if (textField == null)
            {
				return;
            }
			// Surrounding spaces are cut and case is folded in the current culture, so "  Foo "
			// reaches subscribers as "foo".
			var text = textField.Text.Trim().ToLower(CultureInfo.CurrentCulture) ?? "";
			OnSearchEvent?.Invoke(text);
		}

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
			if (e.Property.Name == nameof(SearchPlaceholder))
            {
				// Setting null restores the localized default, and that set re-enters this method
				// with a non-null value, which then reaches the field.
				if (SearchPlaceholder == null)
                {
					SearchPlaceholder = "Search_UserAction".Localize();
				}
				else if (SearchField != null)
				{
					SearchField.Placeholder = SearchPlaceholder;
				}
			} 
		}

		private void ShowAccount(object sender, RoutedEventArgs e)
		{
			var controller = App.Current?.MainWindowController;
			if (controller == null)
            {
				return;
            }
			// Registered users get either the linked-devices view or the subscription info, each
			// on its own thread so the click handler returns at once; unregistered users get the
			// welcome screen.
			if (controller.AppRegistered)
			{
				if (controller.ViewDevicesLinkedToLicense)
				{
					new System.Threading.Thread(() =>
					{
						LicensingHelper.ShowLicenseLinkedDevices();
					}).Start();
				}
				else
				{
					new System.Threading.Thread(() =>
					{
						LicensingHelper.ViewSubscriptionInfo();
					}).Start();
				}
			}
			else
			{
				CydaTra.Registration.RegistrationWindowController.Shared.ShowWelcomeScreen(null);
			}
		}

		private void ShowHelp(object sender, RoutedEventArgs e)
        {
			// A caller-supplied HelpAction replaces the main window controller's help.
			if (HelpAction != null)
            {
				HelpAction();
			} 
			else
            {
				App.Current?.MainWindowController?.ShowHelp();
			}
		}

        #region Dependency Properties
        #region String Title
        [DP]
        public string Title
        {
            get { return this.Get<string>(nameof(Title)); }
            set { this.Set(value, nameof(Title)); }
        }
        #endregion

        #region double LeftOffset
        [DP]
        public double LeftOffset
        {
			get { return this.Get<double>(nameof(LeftOffset)); }
			set { this.Set(value, nameof(LeftOffset)); }
		}
        #endregion

        #region ObservableCollection<UIElement> LeftButtons
        [DP]
		public ObservableCollection<UIElement> LeftButtons
		{
			get { return this.Get<ObservableCollection<UIElement>>(nameof(LeftButtons)); }
			set { this.Set(value, nameof(LeftButtons)); }
		}
		#endregion

		#region ObservableCollection<UIElement> RightButtons
		[DP]
		public ObservableCollection<UIElement> RightButtons
		{
			get { return this.Get<ObservableCollection<UIElement>>(nameof(RightButtons)); }
			set { this.Set(value, nameof(RightButtons)); }
		}
		#endregion

		#region bool CanSearch
		/// <summary>
		/// Stays false until a handler subscribes to OnSearch.
		/// </summary>
		[DP(DefaultValue = false)]
		public bool CanSearch
		{
			get { return this.Get<bool>(nameof(CanSearch)); }
			set { this.Set(value, nameof(CanSearch)); }
		}
		#endregion

		#region bool ShowOperations
		[DP(DefaultValue = true)]
		public bool ShowOperations
		{
			get { return this.Get<bool>(nameof(ShowOperations)); }
			set { this.Set(value, nameof(ShowOperations)); }
		}
		#endregion

		#region bool ShowLicense
		[DP(DefaultValue = true)]
		public bool ShowLicense
		{
			get { return this.Get<bool>(nameof(ShowLicense)); }
			set { this.Set(value, nameof(ShowLicense)); }
		}
		#endregion

		#region bool ShowSearch
		[DP(DefaultValue = true)]
		public bool ShowSearch
		{
			get { return this.Get<bool>(nameof(ShowSearch)); }
			set { this.Set(value, nameof(ShowSearch)); }
		}
		#endregion

		#region String SearchPlaceholder
		[DP]
		public string SearchPlaceholder
		{
			get { return this.Get<string>(nameof(SearchPlaceholder)); }
			set { this.Set(value, nameof(SearchPlaceholder)); }
		}
		#endregion

		#region Action HelpAction
		/// <summary>
		/// Plain property, not a dependency property, so it cannot be bound and raises no change
		/// notification.
		/// </summary>
		public Action HelpAction { get; set; }
		#endregion
		#endregion
	}
}
