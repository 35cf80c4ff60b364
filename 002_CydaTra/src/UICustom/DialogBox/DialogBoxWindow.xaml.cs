/*
 * Shows a topmost modal message window with an optional icon, check box, edit, password or login
 * fields and a row of buttons, and offers static helpers that open it, or the WinForms open, save
 * and folder dialogs, on the application dispatcher. Every button click goes through one handler.
 * That handler may write the check box state into a bool property of the shared
 * ApplicationSettings, then either reports the button's integer tag through a result delegate or
 * turns it into DialogResult. Without an explicit owner, DefaultOwnerWindowGetter supplies one.
 * DidChangeDependencyProperty mirrors password and login values into their controls and lays out
 * the boxes for the chosen password style.
 */
using BetterDP;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace CydaTra.UICustom.DialogBox
{
	public partial class DialogBoxWindow : Window
	{
		/// <summary>
		/// When not null, a click passes the clicked button's tag and the check box state to this
		/// delegate, and the window closes itself with Close instead of setting DialogResult.
		/// </summary>
		private DialogResultDelegate _ResultDelegate;

		/// <summary>
		/// Selects the fallback system icon in the constructor and the system sound played in
		/// OnLoad.
		/// </summary>
		private DialogKind _DialogKind;

		/// <summary>
		/// Name of a property on ApplicationSettings that receives the check box state on any
		/// button click; null or empty skips that write.
		/// </summary>
		private string _CheckBoxAppSettingKey;

		/// <summary>
		/// Last button added with Behavior.Default or Behavior.Cancel; Return and Escape in the
		/// edit text box click these, and a null field makes that key do nothing.
		/// </summary>
		private Button _DefaultButton;

		private Button _CancelButton;

		/// <summary>
		/// Shared by every dialog: the check box state and the folder dialog's last path are read
		/// from and written to this object; null disables both, with a debug log message.
		/// </summary>
		public static System.Configuration.ApplicationSettingsBase ApplicationSettings { get; set; }

		/// <summary>
		/// Setting name under which ShowFolderBrowserDialog reads its starting folder and stores
		/// the chosen one.
		/// </summary>
		public static string FolderBrowserDialogLastPathSettingsKey { get; set; }

		/// <summary>
		/// Consulted whenever no owner is passed; exceptions it throws are swallowed and treated as
		/// no owner.
		/// </summary>
		public static Func<Window> DefaultOwnerWindowGetter { get; set; }

		static DialogBoxWindow()
		{
			// Passes this type to DP.InitializeProperties once, before any instance exists and
			// ahead of any Get or Set on the [DP] properties below.
			DP.InitializeProperties(typeof(DialogBoxWindow));
		}

		/// <summary>
		/// An image of "" picks a system icon from dialogKind, a null checkBoxText hides the check
		/// box, and a resultDelegate changes how clicks are reported, as described on
		/// _ResultDelegate.
		/// </summary>
		public DialogBoxWindow(string title, string text, string image, DialogKind dialogKind, DialogButtonsKind buttonsKind = DialogButtonsKind.NoButton, Window owner = null, DialogResultDelegate resultDelegate = null, string checkBoxText = null, bool checkBoxValue = false, string checkBoxAppSettingKey = null)
		{
			this.Owner = owner;
			Topmost = true;

			this._ResultDelegate = resultDelegate;

			this._DialogKind = dialogKind;
			this._CheckBoxAppSettingKey = checkBoxAppSettingKey;

			// Starting values for the bound properties. Named controls such as _PasswordBox are
			// only assigned by InitializeComponent below, so code that touches them must come
			// after it.
			this.DialogText = text;
			this.TextBoxRowVisibility = Visibility.Collapsed;
			this.TextBoxText = "";
			this.PasswordBoxRowVisibility = Visibility.Collapsed;
			this.PasswordStyle = PasswordBoxStyle.Default;
			this.PasswordBoxText = "";
			this.PasswordBoxText2 = "";
			this.PasswordBoxText3 = "";
			this.LoginBoxRowVisibility = Visibility.Collapsed;

			this.InitializeComponent();

			Title = title ?? "";

			// Matches the layout that PasswordBoxStyle.Default gets in
			// DidChangeDependencyProperty: only the first password box shows, with no labels.
			_PasswordBox2.Visibility = Visibility.Hidden;
			_PasswordBox3.Visibility = Visibility.Hidden;
			_PasswordBoxLabel1.Visibility = Visibility.Hidden;
			_PasswordBoxLabel2.Visibility = Visibility.Hidden;
			_PasswordBoxLabel3.Visibility = Visibility.Hidden;

			if (checkBoxText == null) {
				DialogCheckBox.Visibility = Visibility.Collapsed;
			} else {
				DialogCheckBox.Content = checkBoxText;
				DialogCheckBox.IsChecked = checkBoxValue;
			}

			// The check box still works without settings; only the write into the named setting is
			// lost, and that is logged.
			if(checkBoxAppSettingKey != null && ApplicationSettings == null) {
				NORSANEX.Debug.Log("checkBoxAppSettingKey has been set to: '" + checkBoxAppSettingKey + "'\nBut DialogBoxWindow.ApplicationSettings is null.\nAutomatic change of '" + checkBoxAppSettingKey + "' won't work...");
			}

			// With no owner given, the default owner is tried. It is used only when it exists, is
			// not this window and IsOpened reports true, and the dialog then centres on it.
			if(Owner == null)
			{
				WindowStartupLocation = WindowStartupLocation.CenterScreen;
				try
				{
					Window defaultOwner = GetDefaultOwnerWindow();
					if(defaultOwner != null && defaultOwner != this && defaultOwner.IsOpened())
					{
						Owner = defaultOwner;
						WindowStartupLocation = WindowStartupLocation.CenterOwner;
					}
				}
				catch
				{
					// Assigning Owner can throw, for example for a window that was never shown;
					// the dialog then stays centred on the screen.
					WindowStartupLocation = WindowStartupLocation.CenterScreen;
				}
			}
			else
				WindowStartupLocation = WindowStartupLocation.CenterOwner;

			// Empty string for no icon.
			if (image != "")
				DialogIcon.Source = ViewKit.Image.ImageNamed(image);
			else
			{
				System.Drawing.Icon icon;
				// Unknown kinds fall back to the information icon.
				switch (_DialogKind)
				{
					case DialogKind.Error:
						icon = System.Drawing.SystemIcons.Error;
						break;
					case DialogKind.Warning:
						icon = System.Drawing.SystemIcons.Warning;
						break;
					case DialogKind.Information:
						icon = System.Drawing.SystemIcons.Information;
						break;
					case DialogKind.Question:
						icon = System.Drawing.SystemIcons.Question;
						break;
					default:
						icon = System.Drawing.SystemIcons.Information;
						break;
				}
				try
				{
					// Converts the GDI icon handle into a WPF bitmap; Int32Rect.Empty takes the
					// whole icon. If conversion fails, the dialog shows no icon.
					ImageSource source = System.Windows.Interop.Imaging.CreateBitmapSourceFromHIcon(icon.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
					DialogIcon.Source = source;
				}
				catch
				{

				}
			}

			// Yes and OK give 1, No gives 0, and buttons without a value (OK alone, and Cancel in
			// YesNoCancel) give null. With no delegate, clicking No in YesNo sets DialogResult
			// false, so ShowDialog returns false; OK alone closes with DialogResult null.
			switch (buttonsKind)
			{					
				case DialogButtonsKind.OK:
					AddButton(L10N.Localize("OK_UserReply"), DialogButton.Behavior.Default);
					break;
				case DialogButtonsKind.YesNo:
					AddButton(L10N.Localize("Yes_UserReply"), DialogButton.Behavior.Default, resultValue: 1);
					AddButton(L10N.Localize("No_UserReply"), DialogButton.Behavior.Cancel, resultValue: 0);
					break;
				case DialogButtonsKind.YesNoCancel:
					AddButton(L10N.Localize("Yes_UserReply"), DialogButton.Behavior.Default, resultValue: 1);
					AddButton(L10N.Localize("No_UserReply"), DialogButton.Behavior.Normal, resultValue: 0);
					AddButton(L10N.Localize("Cancel_UserAction"), DialogButton.Behavior.Cancel);
					break;
				case DialogButtonsKind.OKCancel:
					AddButton(L10N.Localize("OK_UserReply"), DialogButton.Behavior.Default, resultValue: 1);
					AddButton(L10N.Localize("Cancel_UserAction"), DialogButton.Behavior.Cancel, resultValue: 0);
					break;
				case DialogButtonsKind.NoButton:
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Returns null when no getter is set or the getter throws, so callers need no try block of
		/// their own.
		/// </summary>
		private static Window GetDefaultOwnerWindow()
		{
			try
			{
				return DefaultOwnerWindowGetter?.Invoke();
			}
			catch
			{
				return null;
			}
		}

		#region Password Boxes

		/// <summary>
		/// Password changed.
		/// </summary>
		private void _PasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
		{
			// Each handler copies the box's password into its dependency property.
			// DidChangeDependencyProperty writes the box back only when the value differs, so a
			// value that came from the box is not written into it again.
			PasswordBox passwordBox = sender as PasswordBox;
			if (passwordBox != null) {
				PasswordBoxText = passwordBox.Password;
			}
		}

		private void _PasswordBox2_PasswordChanged(object sender, RoutedEventArgs e)
		{
			PasswordBox passwordBox = sender as PasswordBox;
			if (passwordBox != null) {
				PasswordBoxText2 = passwordBox.Password;
			}
		}

		private void _PasswordBox3_PasswordChanged(object sender, RoutedEventArgs e)
		{
			PasswordBox passwordBox = sender as PasswordBox;
			if (passwordBox != null) {
				PasswordBoxText3 = passwordBox.Password;
			}
		}

		private void _LoginBoxPasswordChanged(object sender, RoutedEventArgs e)
		{
			PasswordBox passwordBox = sender as PasswordBox;
			if (passwordBox != null) {
				LoginBoxPassword = passwordBox.Password;
			}
		}

		/// <summary>
		/// Event - edit textbox KeyDown
		/// </summary>
		private void _Editing_TextBox_KeyDown(object sender, KeyEventArgs e)
		{
			// Routes Return and Escape to the default and cancel buttons through the shared click
			// handler; a missing button makes _Button_OnClick return at its null check.
			if (e.Key == Key.Return) {
				_Button_OnClick(_DefaultButton, null);
			} else if (e.Key == Key.Escape) {
				_Button_OnClick(_CancelButton, null);
			}
		}

		#endregion

		#region Dialog Buttons

		/// <summary>
		/// Add dialog button
		/// </summary>
		public void AddButton(DialogButton button)
		{
			// Copies the DialogButton's text, behavior and result value into the string overload.
			AddButton(button.Text, button.BehaviorType, button.ResultValue);
		}

		/// <summary>
		/// Add dialog button
		/// </summary>
		public void AddButton(string text, DialogButton.Behavior behavior = DialogButton.Behavior.Normal, int? resultValue = null)
		{
			/// <summary>
			/// Button class in stack panel
			/// </summary>
			Button newButton = new Button();

			// Uses the app-wide style ButtonWindowsInStackStyle when present. Otherwise, or if the
			// lookup throws, a 10-unit left margin and automatic width (NaN) are set by hand.
			try
			{
				// Button style
				Style windowButtonStyle = Application.Current.TryFindResource("ButtonWindowsInStackStyle") as Style;
				if(windowButtonStyle != null)
				{
					newButton.Style = windowButtonStyle;
				}
				else
				{
					newButton.Margin = new Thickness(10, 0, 0, 0);
					newButton.Width = double.NaN;
				}
			}
			catch
			{
				newButton.Margin = new Thickness(10, 0, 0, 0);
				newButton.Width = double.NaN;
			}

			// Button text
			newButton.Content = text;

			// Button action value
			newButton.Tag = resultValue;

			// Connect Return and Escape actions
			newButton.Click += _Button_OnClick;
			// IsDefault and IsCancel let WPF press these buttons on Enter and Escape anywhere in
			// the window. Adding a second button with the same behavior replaces the stored field,
			// but the earlier button keeps its flag.
			switch (behavior)
			{
				case DialogButton.Behavior.Default:
					_DefaultButton = newButton;
					newButton.IsDefault = true;
					break;
				case DialogButton.Behavior.Cancel:
					_CancelButton = newButton;
					newButton.IsCancel = true;
					break;
				default:

					break;
			}

			// Buttons appear in the order they are added.
			DialogButtons.Children.Add(newButton);
		}

		/// <summary>
		/// General event for pressing the button
		/// </summary>
		private void _Button_OnClick(object sender, RoutedEventArgs e)
		{
			/// <summary>
			/// Clicked button
			/// </summary>
			Button button = sender as Button;

			// Keyboard routing may pass a null _DefaultButton or _CancelButton; that ends here
			// with no result.
			if (button == null) {
				return;
			}

			/// <summary>
			/// The action value of the clicked button
			/// </summary>
			int? clickedValue = button.Tag as int?;

			// The check box state is written whether or not the check box is shown, but only into
			// a property whose current value is a boxed bool. A null or non-bool value, or an
			// unknown name, leaves settings untouched. An indeterminate check box counts as false.
			var settings = ApplicationSettings;
			if(settings != null)
			{
				var settingName = _CheckBoxAppSettingKey;
				if(settingName != null && settingName.Length > 0)
				{
					System.Reflection.PropertyInfo property = settings.GetType().GetProperty(settingName);
					if(property != null)
					{
						if(property.GetValue(settings, null)?.GetType() == typeof(bool))
						{
							property.SetValue(settings, DialogCheckBox.IsChecked ?? false, null);
						}
					}
				}
			}

			if(_ResultDelegate != null)
			{
				// A collapsed check box reports false whatever its IsChecked holds.
				if (DialogCheckBox.IsVisible)
					_ResultDelegate(clickedValue, DialogCheckBox.IsChecked ?? false);
				else
					_ResultDelegate(clickedValue, false);
				// Closes after the delegate returns, then brings the owner back to the front.
				Close();
				Owner?.Activate();
			}
			else
			{
				// Setting DialogResult closes a window shown with ShowDialog, but setting the
				// unchanged null does not, so that case closes explicitly. Value 1 maps to true, 0
				// to false, and any other number to null.
				if (clickedValue != null) {
					switch (clickedValue) {
						case 1:
							DialogResult = true;
							break;
						case 0:
							DialogResult = false;
							break;
						default:
							DialogResult = null;
							Close();
							break;
					}
					return;
				}

				// A null tag means no answer, and callers that compare ShowDialog with true treat
				// it as not accepted.
				DialogResult = null;

				Close();
				Owner?.Activate();
			}
		}

		#endregion

		private void OnLoad(object sender, RoutedEventArgs e)
		{
			// Unsubscribes so the activation, sound and focus run only for the first Loaded event.
			Loaded -= OnLoad;
			Owner?.Activate();
			// Activating the owner first and this window second brings both forward with the
			// dialog on top.
			Activate();

			try
			{
				// Sound failures are ignored so loading continues.
				switch (_DialogKind)
				{
					case DialogKind.Error:
						System.Media.SystemSounds.Exclamation.Play();
						break;
					case DialogKind.Warning:
						System.Media.SystemSounds.Beep.Play();
						break;
					case DialogKind.Information:
						System.Media.SystemSounds.Asterisk.Play();
						break;
					case DialogKind.Question:
						System.Media.SystemSounds.Question.Play();
						break;
					default:
						break;
				}
			}
			catch
			{

			}

			// Focuses and selects any existing text so typing replaces it.
			if (TextBoxRowVisibility == Visibility.Visible) {
				_TextBox.Focus();
				_TextBox.SelectAll();
			}

			if (PasswordBoxRowVisibility == Visibility.Visible) {
				// Labels are set whenever the password row shows, but DidChangeDependencyProperty
				// makes them visible only for ChangePassword and NewPassword.
				_PasswordBoxLabel1.Text = L10N.Localize("OldPassword_Label");
				_PasswordBoxLabel2.Text = L10N.Localize("NewPassword_Label");
				_PasswordBoxLabel3.Text = L10N.Localize("VerifyNewPassword_Label");

				// NewPassword hides the first box, so focus goes to the new-password box instead;
				// Default and ChangePassword start at the first box.
				if (PasswordStyle == PasswordBoxStyle.Default || PasswordStyle == PasswordBoxStyle.ChangePassword) {
					_PasswordBox.Focus();
					_PasswordBox.SelectAll();
				} else if (PasswordStyle == PasswordBoxStyle.NewPassword) {
					_PasswordBox2.Focus();
					_PasswordBox2.SelectAll();
				}
			}
		}

		#region Dialog Boxes

		/// <summary>
		/// Show information dialog box with OK button
		/// </summary>
		public static void ShowDialogBoxInfo(string title, string text, string image, Window owner = null)
		{
			ShowDialogBoxOK(title, text, image, DialogKind.Information, owner);
		}

		/// <summary>
		/// Show error dialog box with OK button
		/// </summary>
		public static void ShowDialogBoxError(string title, string text, string image = "", Window owner = null)
		{
			ShowDialogBoxOK(title, text, image, DialogKind.Error, owner);
		}

		/// <summary>
		/// Show warning dialog box with OK button
		/// </summary>
		public static void ShowDialogBoxWarning(string title, string text, string image, Window owner = null)
		{
			ShowDialogBoxOK(title, text, image, DialogKind.Warning, owner);
		}

		/// <summary>
		/// Show OK dialog box
		/// </summary>
		public static void ShowDialogBoxOK(string title, string text, string image, DialogKind kind, Window owner = null)
		{
			// Dispatcher.Invoke runs the dialog on the UI thread and blocks the calling thread
			// until it closes, so these helpers can be called from worker threads.
			Application.Current.Dispatcher.Invoke(() =>
			{
				DialogBoxWindow window = new DialogBoxWindow(title, text, image, kind, DialogButtonsKind.OK, owner);
				window.ShowDialog();
			});		
		}

		/// <summary>
		/// Show Yes-No dialog box and return true for Yes, false for No.
		/// </summary>
		public static bool ShowDialogBoxQuestionYesNo(string title, string text, string image, Window owner = null)
		{
			return Application.Current.Dispatcher.Invoke(() =>
			{
				DialogBoxWindow window = new DialogBoxWindow(title, text, image, DialogKind.Question, DialogButtonsKind.YesNo, owner);
				// Only the Yes button sets DialogResult true; No, closing the window or any null
				// result gives false.
				return window.ShowDialog() == true;
			});
		}

		/// <summary>
		/// Show Yes-No-Cancel dialog box and return true for Yes, false for No and null for Cancel.
		/// </summary>
		public static bool? ShowDialogBoxQuestionYesNoCancel(string title, string text, string image, Window owner = null)
		{
			return Application.Current.Dispatcher.Invoke(() =>
			{
				int? ret = null;
				// The delegate lets Cancel, whose tag is null, be told apart from No. ret stays
				// null for Cancel or for closing the window, so Yes returns true, No returns false
				// and anything else returns null.
				var window = new DialogBoxWindow(title, text, image, DialogKind.Question, DialogButtonsKind.YesNoCancel, owner, resultDelegate: ((clickedButton, isChecked) =>
				{
					ret = clickedButton;
				}));
				window.ShowDialog();
				return ret == 1 ? true : ret == 0 ? (bool?)false : null;
			});
		}

		/// <summary>
		/// Show OK-Cancel dialog box and return true for OK, false for Cancel.
		/// </summary>
		public static bool ShowDialogBoxQuestionOKCancel(string title, string text, string image, Window owner = null)
		{
			return Application.Current.Dispatcher.Invoke(() =>
			{
				DialogBoxWindow window = new DialogBoxWindow(title, text, image, DialogKind.Question, DialogButtonsKind.OKCancel, owner);
				return window.ShowDialog() == true;
			});
		}

		/// <summary>
		/// Show dialog box with check box
		/// </summary>
		public static void ShowDialogBoxWitchCheckBox(string title, string text, string image, DialogKind dialogKind, DialogButtonsKind buttonsKind, string checkBoxText, bool checkBoxValue, string checkBoxAppSettingKey = null, DialogResultDelegate resultDelegate = null, Window owner = null)
		{
			// Returns nothing. Results reach the caller only through resultDelegate, and the check
			// box state may also go into the checkBoxAppSettingKey setting.
			Application.Current.Dispatcher.Invoke(() =>
			{
				/// <summary>
				/// Result of the dialog
				/// </summary> 
				var window = new DialogBoxWindow(title, text, image, dialogKind, buttonsKind, owner, resultDelegate: resultDelegate, checkBoxText: checkBoxText, checkBoxValue: checkBoxValue, checkBoxAppSettingKey: checkBoxAppSettingKey);
				window.ShowDialog();
			});
		}

		/// <summary>
		/// Show dialog box with check box and custom buttons
		/// </summary>
		public static int? ShowDialogBoxWitchCheckBoxAndCustomButtons(string title, string text, string image, DialogKind dialogKind, List<DialogButton> buttons, string checkBoxText, bool checkBoxValue, string checkBoxAppSettingKey = null, DialogResultDelegate resultDelegate = null, Window owner = null)
		{
			/// <summary>
			/// Result of the dialog
			/// </summary> 
			return Application.Current.Dispatcher.Invoke(() =>
			{
				int? ret = null;
				// The local delegate captures the tag only when the caller supplies none. With a
				// caller's delegate, this method returns null and results go to that delegate
				// alone.
				if (resultDelegate == null)
				{
					resultDelegate = ((clickedButton, isChecked) =>
					{
						ret = clickedButton;
					});
				}

				var window = new DialogBoxWindow(title, text, image, dialogKind, DialogButtonsKind.NoButton, owner, resultDelegate: resultDelegate, checkBoxText: checkBoxText, checkBoxValue: checkBoxValue, checkBoxAppSettingKey: checkBoxAppSettingKey);
				// Buttons are added after construction because the window is built with NoButton;
				// button order and Default or Cancel behavior come from the list.
				foreach (DialogButton aButton in buttons)
				{
					window.AddButton(aButton);
				}

				window.ShowDialog();
				return ret;
			});
		}

		/// <summary>
		/// Show dialog box with custom buttons
		/// </summary>
		public static int? ShowDialogBoxWithCustomButtons(string title, string text, string image, DialogKind dialogKind, List<DialogButton> buttons, Window owner = null)
		{
			/// <summary>
			/// Result of the dialog
			/// </summary> 
			return Application.Current.Dispatcher.Invoke(() =>
			{
				int? ret = null;

				// Returns the tag of the clicked button, for example 2 for a button created with
				// ResultValue 2. It returns null for a button without a value, or when the window
				// is closed without a click.
				var window = new DialogBoxWindow(title, text, image, dialogKind, DialogButtonsKind.NoButton, owner, resultDelegate: ((clickedButton, isChecked) =>
				{
					ret = clickedButton;
				}));
				foreach (DialogButton aButton in buttons)
				{
					window.AddButton(aButton);
				}

				window.ShowDialog();
				return ret;
			});
		}

		/// <summary>
		/// Lets a WPF window act as the owner of WinForms dialogs by exposing its native handle.
		/// </summary>
		private class IWin32WindowWrapper : System.Windows.Forms.IWin32Window
		{
			public IWin32WindowWrapper(Window window)
			{
				try
				{
					// If getting the handle throws, Handle stays IntPtr.Zero.
					Handle = new WindowInteropHelper(window).Handle;
				}
				catch
				{
				}
			}

			public IntPtr Handle { get; private set; }
		}

		private static string[] ShowOpenDialog(string title, string defaultExt, string filter, bool multiple, Window owner = null)
		{
			try
			{
				// CheckFileExists is false, so names of files that do not exist are accepted; only
				// the folder must exist.
				var openFileDialog = new System.Windows.Forms.OpenFileDialog
				{
					CheckFileExists = false,
					CheckPathExists = true,
					Multiselect = multiple,
					Title = title ?? "",
					DefaultExt = defaultExt,
					Filter = filter
				};

				openFileDialog.AutoUpgradeEnabled = true;

				owner = owner ?? GetDefaultOwnerWindow();
				System.Windows.Forms.DialogResult result;
				try
				{
					// Tries up to three times: with the owner and the upgraded dialog style, then
					// with the owner and the older style, then with no owner.
					result = openFileDialog.ShowDialog(new IWin32WindowWrapper(owner));
				}
				catch
				{
					openFileDialog.AutoUpgradeEnabled = false;
					try
					{
						result = openFileDialog.ShowDialog(new IWin32WindowWrapper(owner));
					}
					catch
					{
						result = openFileDialog.ShowDialog();
					}
				}
				// Both OK and Yes count as accepted; cancel or any failure returns an empty array,
				// never null.
				if (result == System.Windows.Forms.DialogResult.OK || result == System.Windows.Forms.DialogResult.Yes)
				{
					return openFileDialog.FileNames;
				}
			}
			catch
			{
				
			}
			return new string[0];
		}

		public static string ShowOpenDialogForSingleFile(string title, string defaultExt = "", string filter = "", Window owner = null)
		{
			return Application.Current.Dispatcher.Invoke(() =>
			{
				string[] files = ShowOpenDialog(title, defaultExt, filter, false, owner);
				// Takes the first selected name, or null when the dialog was cancelled or failed.
				return files != null && files.Length > 0 ? files[0] : null;
			});
		}

		public static string[] ShowOpenDialog(string title = null, string defaultExt = "", string filter = "", Window owner = null)
		{
			return Application.Current.Dispatcher.Invoke(() =>
			{
				// Enables multiple selection, so any number of names may come back; an empty array
				// means cancelled.
				return ShowOpenDialog(title, defaultExt, filter, true, owner);
			});
		}

		public static string ShowSaveDialog(string title, string fileName = "", string defaultExt = "", string filter = "", Window owner = null)
		{
			return Application.Current.Dispatcher.Invoke(() =>
			{
				try
				{
					var saveFiledialog = new System.Windows.Forms.SaveFileDialog
					{
						Title = title ?? "",
						FileName = fileName,
						DefaultExt = defaultExt,
						Filter = filter
					};

					saveFiledialog.AutoUpgradeEnabled = true;

					owner = owner ?? GetDefaultOwnerWindow();
					System.Windows.Forms.DialogResult result;
					try
					{
						// Uses the same three-step fallback as ShowOpenDialog; null means
						// cancelled or failed.
						result = saveFiledialog.ShowDialog(new IWin32WindowWrapper(owner));
					}
					catch
					{
						saveFiledialog.AutoUpgradeEnabled = false;
						try
						{
							result = saveFiledialog.ShowDialog(new IWin32WindowWrapper(owner));
						}
						catch
						{
							result = saveFiledialog.ShowDialog();
						}
					}

					if (result == System.Windows.Forms.DialogResult.OK || result == System.Windows.Forms.DialogResult.Yes)
					{
						return saveFiledialog.FileName;
					}
				}
				catch
				{

				}			
				return null;
			});
		}

		/// <summary>
		/// Shows browser folder dialog, return folder or null
		/// </summary>
		public static string ShowFolderBrowserDialog(string path = null, Window owner = null)
		{
			return Application.Current.Dispatcher.Invoke(() =>
			{
				var folderPath = new System.Windows.Forms.FolderBrowserDialog();
				// True only when the starting folder came from settings. The chosen folder is
				// written back only in that case, so an explicit existing path never updates the
				// stored setting.
				var loadedLastPath = false;

				System.Windows.Forms.DialogResult result;

				try
				{
					owner = owner ?? GetDefaultOwnerWindow();

					// An explicit path wins only if the folder exists. Otherwise the stored last
					// path is used when both the key and ApplicationSettings are set.
					if(path != null && System.IO.Directory.Exists(path))
					{
						try
						{
							folderPath.SelectedPath = path;
						}
						catch { }
					}
					else
					{
						if (FolderBrowserDialogLastPathSettingsKey == null)
						{
							NORSANEX.Debug.Log("DialogBoxWindow.FolderBrowserDialogLastPathSettingsKey not set (last location won't be saved).");
						}
						else if (ApplicationSettings == null)
						{
							NORSANEX.Debug.Log("FolderBrowserDialogLastPathSettingsKey has been set to: '" + FolderBrowserDialogLastPathSettingsKey + "'\nBut DialogBoxWindow.ApplicationSettings is null.\nAutomatic change of '" + FolderBrowserDialogLastPathSettingsKey + "' won't work...");
						}
						else
						{
							try
							{
								// A missing setting throws and is logged, leaving loadedLastPath
								// false; a stored value that is not a string becomes null.
								folderPath.SelectedPath = ApplicationSettings[FolderBrowserDialogLastPathSettingsKey] as string;
								loadedLastPath = true;
							}
							catch (Exception ex)
							{
								NORSANEX.Debug.Log("[" + ex.GetType().Name + "] occured while trying to get the value of ApplicationSettings[ " + FolderBrowserDialogLastPathSettingsKey + " ]\nMessage: " + ex.Message);
							}
						}
					}

					try
					{
						// Falls back to showing the dialog without an owner if the owned call
						// throws.
						result = folderPath.ShowDialog(new IWin32WindowWrapper(owner));
					}
					catch
					{
						result = folderPath.ShowDialog();
					}

					if (result == System.Windows.Forms.DialogResult.OK)
					{
						// Stores into the settings object only; nothing here saves it.
						if (loadedLastPath)
						{
							var settings = ApplicationSettings;
							if (settings != null)
								settings[FolderBrowserDialogLastPathSettingsKey] = folderPath.SelectedPath;
						}
						return folderPath.SelectedPath;
					}
				}
				catch
				{

				}

				return null;
			});
		}

		#endregion

		#region Dependency Properties

		/// <summary>
		/// Each property is declared through the DP attribute with its default, and Get and Set go
		/// through the DP helpers. The password, login and PasswordStyle properties are also
		/// handled in DidChangeDependencyProperty.
		/// </summary>
		[DP(DefaultValue = "")] public string DialogText { get { return this.Get<string>(); } set { this.Set(value); } }
		[DP(DefaultValue = Visibility.Collapsed)] public Visibility TextBoxRowVisibility { get { return this.Get<Visibility>(); } set { this.Set(value); } }
		[DP(DefaultValue = "")] public string TextBoxText { get { return this.Get<string>(); } set { this.Set(value); } }
		[DP(DefaultValue = Visibility.Collapsed)] public Visibility PasswordBoxRowVisibility { get { return this.Get<Visibility>(); } set { this.Set(value); } }
		[DP(DefaultValue = "")] public string PasswordBoxText { get { return this.Get<string>(); } set { this.Set(value); } }
		[DP(DefaultValue = "")] public string PasswordBoxText2 { get { return this.Get<string>(); } set { this.Set(value); } }
		[DP(DefaultValue = "")] public string PasswordBoxText3 { get { return this.Get<string>(); } set { this.Set(value); } }
		[DP(DefaultValue = PasswordBoxStyle.Default)] public PasswordBoxStyle PasswordStyle { get { return this.Get<PasswordBoxStyle>(); } set { this.Set(value); } }
		[DP(DefaultValue = Visibility.Collapsed)] public Visibility LoginBoxRowVisibility { get { return this.Get<Visibility>(); } set { this.Set(value); } }
		[DP(DefaultValue = "")] public string LoginBoxUsernameLabel { get { return this.Get<string>(); } set { this.Set(value); } }
		[DP(DefaultValue = "")] public string LoginBoxUsername { get { return this.Get<string>(); } set { this.Set(value); } }
		[DP(DefaultValue = "")] public string LoginBoxPassword { get { return this.Get<string>(); } set { this.Set(value); } }
		[DP] public bool Bezel { get { return this.Get<bool>(); } set { this.Set(value); } }

		#endregion

		#region Dependency Property Changes

		/// <summary>
		/// Takes a property name and its new value and pushes it into the matching control.
		/// Password and login text are copied only when they differ from the control, PasswordStyle
		/// lays out the password row, and other names are ignored.
		/// </summary>
		protected virtual void DidChangeDependencyProperty(string name, object value)
		{
			if (name == nameof(PasswordBoxText))
			{
				if (value is string && (value as string) != _PasswordBox.Password)
					_PasswordBox.Password = value as string;
			}
			else if (name == nameof(PasswordBoxText2))
			{
				if (value is string && (value as string) != _PasswordBox2.Password)
					_PasswordBox2.Password = value as string;
			}
			else if (name == nameof(PasswordBoxText3))
			{
				if (value is string && (value as string) != _PasswordBox3.Password)
					_PasswordBox3.Password = value as string;
			}
			else if (name == nameof(LoginBoxUsername))
			{
				if (value is string && (value as string) != _LoginBoxUsername.Text)
					_LoginBoxUsername.Text = value as string;
			}
			else if (name == nameof(LoginBoxPassword))
			{
				if (value is string && (value as string) != _LoginBoxPassword.Password)
					_LoginBoxPassword.Password = value as string;
			}
			else if (name == nameof(PasswordStyle))
			{
				// A value that is not a PasswordBoxStyle is ignored.
				if (!(value is PasswordBoxStyle))
					return;

				var newStyle = (PasswordBoxStyle)value;
				if (newStyle == PasswordBoxStyle.Default)
				{
					_PasswordBox.Visibility = Visibility.Visible;

					_PasswordBox2.Visibility = Visibility.Hidden;
					_PasswordBox3.Visibility = Visibility.Hidden;
					_PasswordBoxLabel1.Visibility = Visibility.Hidden;
					_PasswordBoxLabel2.Visibility = Visibility.Hidden;
					_PasswordBoxLabel3.Visibility = Visibility.Hidden;
				}
				else if (newStyle == PasswordBoxStyle.ChangePassword)
				{
					_PasswordBox.Visibility = Visibility.Visible;

					_PasswordBox2.Visibility = Visibility.Visible;
					_PasswordBox3.Visibility = Visibility.Visible;
					_PasswordBoxLabel1.Visibility = Visibility.Visible;
					_PasswordBoxLabel2.Visibility = Visibility.Visible;
					_PasswordBoxLabel3.Visibility = Visibility.Visible;

					// ChangePassword also replaces the dialog icon with the Keychain image;
					// switching back to another style does not restore the earlier icon.
					this.DialogIcon.Source = ViewKit.Image.ImageNamed("Keychain");
				}
				else if (newStyle == PasswordBoxStyle.NewPassword)
				{
					_PasswordBox.Visibility = Visibility.Hidden;

					_PasswordBox2.Visibility = Visibility.Visible;
					_PasswordBox3.Visibility = Visibility.Visible;
					_PasswordBoxLabel1.Visibility = Visibility.Hidden;
					_PasswordBoxLabel2.Visibility = Visibility.Visible;
					_PasswordBoxLabel3.Visibility = Visibility.Visible;
				}
			}
		}
		#endregion

		/// <summary>
		/// Default shows one password box. NewPassword shows the new and verify boxes with their
		/// labels. ChangePassword shows all three boxes with labels.
		/// </summary>
		public enum PasswordBoxStyle
		{
			Default = 0,
			NewPassword = 1,
			ChangePassword = 2,
		}
	}
}
