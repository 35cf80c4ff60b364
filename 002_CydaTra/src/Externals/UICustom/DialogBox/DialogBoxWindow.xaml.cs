// Code Behind: Partial class that is the code that is added to the xaml for a more complete filed of possibilities
using System;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using Externals.Helpers;
using System.Windows.Interop;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.Generic;
using System.IO;
using System.Windows.Media;
using System.Configuration;
using NORSANEX.Helpers;
using Microsoft.Win32;
using NORSANEX.Debugging;

namespace Externals.UICustom.DialogBox
{
    /// <summary>
    /// Interaction logic for DialogBoxWindow.xaml
    /// </summary>
    public partial class DialogBoxWindow : Window
    {
        
        // [private]
        private DialogResultDelegate _ResultDelegate;
        /// <summary>
        /// The constructor always overwrites this default.
        /// </summary>
        private DialogKind _DialogKind = DialogKind.Question;
        private string _CheckBoxAppSettingKey;
        private Button _DefaultButton, _CancelButton;
        #region Login & Password

        /* iMazing customs: app settings, and the default owner window used by the dialog boxes
           when no owner is specified.
        */
        public static ApplicationSettingsBase ApplicationSettings;
        /// <summary>
        /// Name of the settings entry that remembers the last folder chosen in the folder browser.
        /// When it is null, nothing is remembered.
        /// </summary>
        public static string FolderBrowserDialogLastPathSettingsKey;
        public static Func<Window> DefaultOwnerWindowGetter;

        /// <summary>
        /// Returns null when the getter is unset or yields null, after logging a warning. Callers
        /// must accept a null owner and fall back to an ownerless dialog.
        /// </summary>
        private static Window _GetDefaultOwnerWindow()
        {
            Window owner = null;
            if (DefaultOwnerWindowGetter == null) Obbevik.Warning("DefaultOwnerWindowGetter delegate Func has not been set...");
            else if ( (owner = DefaultOwnerWindowGetter()) == null )
                Obbevik.Warning("DefaultOwnerWindowGetter delegate Func did return null...");
            return owner;
        }


        #endregion

        #region Control event handlers
        /// <summary>
        /// Pops up a dialog box that has only an OK button.
        /// We use the application Dispatcher to make sure this function gets called on the Main UI thread.
        /// </summary>
        public static void ShowDialogBoxInfo(string title, string text, Window owner = null)
        {
            ShowDialogBoxOK(title, text, DialogKind.Information, owner);
        }
        /// <summary>
        /// Pops up a dialog box that has only an OK button.
        /// We use the application Dispatcher to make sure this function gets called on the Main UI thread.
        /// </summary>
        public static void ShowDialogBoxError(string title, string text, Window owner = null)
        {
            ShowDialogBoxOK(title, text, DialogKind.Error, owner);
        }
        /// <summary>
        /// //Pops up a dialog box that has only an OK button.
        /// We use the application Dispatcher to make sure this function gets called on the Main UI thread.
        /// </summary>
        public static void ShowDialogBoxWarning(string title, string text, Window owner = null)
        {
            ShowDialogBoxOK(title, text, DialogKind.Warning, owner);
        }

        private static void _ShowDialogBoxOK(string title, string text, DialogKind kind, Window owner)
        {
            var db = new DialogBoxWindow(title, text, kind, DialogButtonsKind.OK, owner);
            db.ShowDialog();
        }
        /// <summary>
        /// Pops up a dialog box that has only an OK button.
        /// We use the application Dispatcher to make sure this function gets called on the Main UI thread.
        /// </summary>
        public static void ShowDialogBoxOK(string title, string text, DialogKind kind, Window owner = null)
        {
            // Dispatcher.Invoke is synchronous: a background caller blocks until the dialog
            // closes. If the caller is already on the UI thread, it runs directly.
            System.Windows.Application.Current.Dispatcher.Invoke((Action)(() => _ShowDialogBoxOK(title, text, kind, owner)));
        }

        private static bool _ShowDialogBoxQuestionYesNo(string title, string text, Window owner)
        {
            var db = new DialogBoxWindow(title, text, DialogKind.Question, DialogButtonsKind.YesNo, owner);
            var result = db.ShowDialog();
            return result == true;
        }
        /// <summary>
        /// Pops up a dialog box that has Yes and No buttons.
        /// We use the application Dispatcher to make sure this function gets called on the Main UI thread.
        /// </summary>
        /// <returns>true if the caller clicked "Yes", false if the User clicked "No"</returns>
        public static bool ShowDialogBoxQuestionYesNo(string title, string text, Window owner = null)
        {
            // Invoke returns object, so the bool result is unboxed here. Closing the window by its
            // title bar gives false, the same as No.
            return (bool)System.Windows.Application.Current.Dispatcher.Invoke(
                (Func<bool>)(() => _ShowDialogBoxQuestionYesNo(title, text, owner))
            );
        }

        private static bool? _ShowDialogBoxQuestionYesNoCancel(string title, string text, Window owner)
        {
            int? ret = null;
            var db = new DialogBoxWindow(title, text, DialogKind.Question, DialogButtonsKind.YesNoCancel, owner, (clickedButton, isChecked) => { ret = clickedButton; });
            db.ShowDialog();
            return ret == 1 ? true : ret == 0 ? (bool?)false : null;
        }
        /// <summary>
        /// Pops up a dialog box that has Yes, No and Cancel buttons.
        /// We use the application Dispatcher to make sure this function gets called on the Main UI thread.
        /// </summary>
        /// <returns>true if the caller clicked "Yes", false if the User clicked "No", null if "Cancel"</returns>
        public static bool? ShowDialogBoxQuestionYesNoCancel(string title, string text, Window owner = null)
        {
            // Yes gives true, No gives false, and Cancel or closing the window gives null.
            return (bool?)System.Windows.Application.Current.Dispatcher.Invoke(
                (Func<bool?>)(() => _ShowDialogBoxQuestionYesNoCancel(title, text, owner))
            );
        }

        private static bool _ShowDialogBoxQuestionOKCancel(string title, string text, Window owner)
        {
            DialogBoxWindow db = new DialogBoxWindow(title, text, DialogKind.Question, DialogButtonsKind.OKCancel, owner);
            var result = db.ShowDialog();
            return result == true;
        }

        /// <summary>
        /// Pops up a dialog box that has OK and Cancel buttons.
        /// We use the application Dispatcher to make sure this function gets called on the Main UI thread.
        /// </summary>
        /// <returns>true if the caller clicked "OK", false otherwise</returns>
        public static bool ShowDialogBoxQuestionOKCancel(string title, string text, Window owner = null)
        {
            // Anything other than OK, including closing the window, returns false.
            return (bool)System.Windows.Application.Current.Dispatcher.Invoke((Func<bool>)(() => 
                _ShowDialogBoxQuestionOKCancel(title: title, text: text, owner: owner)
            ));
        }

        private static void _ShowDialogBoxWitchCheckBox(string title, string text, DialogKind dialogKind, DialogButtonsKind buttonsKind,
                                                            string checkBoxText, bool checkBoxValue, string checkBoxAppSettingKey, DialogResultDelegate resultDelegate,
                                                            Window owner)
        {
            DialogBoxWindow db = new DialogBoxWindow(title, text, dialogKind, buttonsKind, owner, resultDelegate,
                                                        checkBoxText, checkBoxValue, checkBoxAppSettingKey);
            db.ShowDialog();
        }
        /// <summary>
        /// Pops up a dialog box that can has a check box, which is checked with the checkBoxValue parameter.
        /// You can give the name of the application setting (bool value) that will be changed according to the state of the check box...
        /// if you need to not do something with the returned value of a normal dialog ShowDialogBox.... then use the resultDelegate parameter
        /// in order to process the result...
        /// </summary>
        public static void ShowDialogBoxWitchCheckBox(string title, string text, DialogKind dialogKind, DialogButtonsKind buttonsKind,
                                                            string checkBoxText, bool checkBoxValue, string checkBoxAppSettingKey = null, DialogResultDelegate resultDelegate = null,
                                                            Window owner = null)
        {
            System.Windows.Application.Current.Dispatcher.Invoke((Action)(()=>
                _ShowDialogBoxWitchCheckBox(title, text, dialogKind, buttonsKind, checkBoxText, checkBoxValue, checkBoxAppSettingKey, resultDelegate, owner)
            ));
        }

        private static int? _ShowDialogBoxWitchCheckBoxAndCustomButtons(string title, string text, DialogKind dialogKind, List<DialogButton> buttons,
                                                            string checkBoxText, bool checkBoxValue, string checkBoxAppSettingKey = null, DialogResultDelegate resultDelegate = null,
                                                            Window owner = null)
        {
            int? ret = null;
            // With no caller delegate, a local one captures the clicked value so it can be
            // returned. If the caller supplies a delegate, ret stays null and the delegate alone
            // receives the result.
            if (resultDelegate == null) resultDelegate = (clickedButton, isChecked) => { ret = clickedButton; };
            DialogBoxWindow db = new DialogBoxWindow(title, text, dialogKind, DialogButtonsKind.NoButton, owner, resultDelegate,
                                                        checkBoxText, checkBoxValue, checkBoxAppSettingKey);
            // Buttons are added after construction, with NoButton passed in, so only the caller's
            // buttons are shown.
            foreach (var button in buttons) db.AddButton(button);
            db.ShowDialog();
            // This stays null if the window was closed without clicking a button, or if a caller
            // delegate was used.
            return ret;
        }

        /// <summary>
        /// Pops up a dialog box that can has a check box, which is checked with the checkBoxValue parameter.
        /// You can give the name of the application setting (bool value) that will be changed according to the state of the check box...
        /// if you need to not do something with the returned value of a normal dialog ShowDialogBox.... then use the resultDelegate parameter
        /// in order to process the result... Even for custom button, use the result delegate
        /// </summary>        
        public static int? ShowDialogBoxWitchCheckBoxAndCustomButtons(string title, string text, DialogKind dialogKind, List<DialogButton> buttons,
                                                            string checkBoxText, bool checkBoxValue, string checkBoxAppSettingKey = null, DialogResultDelegate resultDelegate = null,
                                                            Window owner = null)
        {
            return (int?)System.Windows.Application.Current.Dispatcher.Invoke((Func<int?>)(()=>
                _ShowDialogBoxWitchCheckBoxAndCustomButtons(title, text, dialogKind, buttons, checkBoxText, checkBoxValue, checkBoxAppSettingKey, resultDelegate, owner)
            ));
        }

        private static int? _ShowDialogBoxWithCustomButtons(string title, string text, DialogKind dialogKind, List<DialogButton> buttons, Window owner)
        {
            int? ret = null;
            // A delegate is always passed, so every button click closes the window through the
            // delegate path and records the button's Tag. Closing by the title bar leaves ret
            // null.
            DialogBoxWindow db = new DialogBoxWindow(title, text, dialogKind, DialogButtonsKind.NoButton, owner, (clickedButton, isChecked) => { ret = clickedButton; });
            foreach (var button in buttons) db.AddButton(button);
            db.ShowDialog();
            return ret;
        }

        /// <summary>
        /// Pops up a dialog box that has at least one custom button or more
        /// We use the application Dispatcher to make sure this function gets called on the Main UI thread.
        /// </summary>
        /// <param name="buttons">List of buttons to be displayed on the screen</param>
        public static int? ShowDialogBoxWithCustomButtons(string title, string text, DialogKind dialogKind, List<DialogButton> buttons, Window owner = null)
        {
            return (int?)System.Windows.Application.Current.Dispatcher.Invoke((Func<int?>)
                (()=> _ShowDialogBoxWithCustomButtons(title, text, dialogKind, buttons, owner))
            );
        }
        #endregion


        #region Open/Save and Browse dialog boxes
        private static string[] _ShowOpenDialog(string title, string defaultExt, string filter, bool multiple, Window owner = null)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            // CheckFileExists is false, so a typed name of a file that does not exist is accepted.
            // Only its folder must exist.
            ofd.CheckFileExists = false;
            ofd.CheckPathExists = true;
            ofd.Multiselect = multiple;
            ofd.Title = title ?? "";
            ofd.DefaultExt = defaultExt;
            ofd.Filter = filter;

            owner = owner ?? _GetDefaultOwnerWindow();

            // If showing the dialog with the owner throws (for example with a null owner), it is
            // shown again without one.
            bool? result; try { result = ofd.ShowDialog(owner); } catch { result = ofd.ShowDialog(); }
            if (result == true)
            {
                // With Multiselect false, this array holds exactly one path.
                return ofd.FileNames;
            }
            else return null;
        }

        /// <summary>
        /// Pops up the standard open file dialog for a single file.
        /// We use the application Dispatcher to make sure this function gets called on the Main UI thread.
        /// </summary>
        /// <returns>path of the file selected by the user, or null</returns>
        public static string ShowOpenDialogForSingleFile(string title, string defaultExt = "", string filter = "", Window owner = null)
        {
            var paths = (string[])System.Windows.Application.Current.Dispatcher.Invoke(
                (Func<string[]>)(() => _ShowOpenDialog(title, defaultExt, filter, false, owner))
            );
            // Null, and an empty selection, both become null. Otherwise the first path is
            // returned.
            return paths == null || paths.Length == 0 ? null : paths[0];
        }

        /// <summary>
        /// Pops up the standard open file dialog allowing several files.
        /// We use the application Dispatcher to make sure this function gets called on the Main UI thread.
        /// </summary>
        /// <returns>path(s) of file(s) selected by the user</returns>
        public static string[] ShowOpenDialog(string title, string defaultExt = "", string filter = "", Window owner = null)
        {
            return (string[])System.Windows.Application.Current.Dispatcher.Invoke(
                (Func<string[]>)(() => _ShowOpenDialog(title, defaultExt, filter, true, owner))
            );
        }

        private static string _ShowSaveDialog(string title, string fileName, string defaultExt, string filter, Window owner = null)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            // A null title becomes "" before it is assigned to the dialog.
            sfd.Title = title ?? "";
            sfd.FileName = fileName;
            sfd.DefaultExt = defaultExt;
            sfd.Filter = filter;

            owner = owner ?? _GetDefaultOwnerWindow();

            // Same fallback as the open dialog: an ownerless dialog if the owned call throws.
            bool? result; try { result = sfd.ShowDialog(owner); } catch { result = sfd.ShowDialog(); }            
            if (result == true)
            {
                return sfd.FileName;
            }
            else return null;
        }
        /// <summary>
        /// Pops up the standard WPF dialog box to choose a file to save data...
        /// </summary>
        public static string ShowSaveDialog(string title, string fileName = "", string defaultExt = "", string filter = "", Window owner = null)
        {            
            return (string)System.Windows.Application.Current.Dispatcher.Invoke(
                (Func<string>)(() => _ShowSaveDialog(title, fileName, defaultExt, filter, owner))
            );
        }

        private class IWin32WindowWrapper : System.Windows.Forms.IWin32Window
        {
            public IWin32WindowWrapper(System.Windows.Window window)
            {
                // The handle is read once, when the wrapper is built. A null window makes
                // WindowInteropHelper throw, which the caller's catch turns into an ownerless
                // dialog.
                Handle = new System.Windows.Interop.WindowInteropHelper(window).Handle;
            }
            public IntPtr Handle { get; private set; }
        }

        private static string _ShowFolderBrowserDialog(string path = null, Window owner = null)
        {
            System.Windows.Forms.FolderBrowserDialog fbd = new System.Windows.Forms.FolderBrowserDialog();
            // The remembered folder is written back only if it was read successfully, so both
            // settings must be configured.
            bool haveGotLastPathVariable = false;

            owner = owner ?? _GetDefaultOwnerWindow();

            // An explicit existing path takes priority over the remembered folder. In that case
            // the remembered folder is neither read nor updated.
            if (path != null && Directory.Exists(path)) { fbd.SelectedPath = path; }
            else if (FolderBrowserDialogLastPathSettingsKey == null) Obbevik.Warning("DialogBoxWindow.FolderBrowserDialogLastPathSettingsKey not set (last location won't be saved).");
            else if (ApplicationSettings == null)
                Obbevik.Warning("FolderBrowserDialogLastPathSettingsKey has been set to: '" + FolderBrowserDialogLastPathSettingsKey + "'\n" +
                             "But DialogBoxWindow.ApplicationSettings is null.\n" +
                             "Automatic change of '" + FolderBrowserDialogLastPathSettingsKey + "' won't work...");

            else try
                {
                    // A stored value that is not a string becomes null here, which still counts as
                    // a successful read.
                    fbd.SelectedPath = ApplicationSettings[FolderBrowserDialogLastPathSettingsKey] as string;
                    haveGotLastPathVariable = true;
                }
                catch (Exception ex) { Obbevik.Error("[" + ex.GetType().Name + "] occured while trying to get the value of ApplicationSettings[ " + FolderBrowserDialogLastPathSettingsKey + " ]\nMessage: " + ex.Message); }

            System.Windows.Forms.DialogResult result; try { result = fbd.ShowDialog(new IWin32WindowWrapper(owner)); } catch { result = fbd.ShowDialog(); }
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                // This only changes the in-memory setting value. Persisting it is left to whoever
                // saves ApplicationSettings.
                if (haveGotLastPathVariable) ApplicationSettings[FolderBrowserDialogLastPathSettingsKey] = fbd.SelectedPath;
                return fbd.SelectedPath;
            }
            else return null;
        }
        /// <summary>
        /// Pops up the old Win32 folder browser dialog because Microsoft doesn't want to provide a modern one.
        /// </summary>
        /// <param name="path">hint to the starting path browsing in the dialog</param>
        public static string ShowFolderBrowserDialog(string path = null, Window owner = null)
        {
            return (string)System.Windows.Application.Current.Dispatcher.Invoke((Func<string>)(() =>
                _ShowFolderBrowserDialog(path, owner)
            ));
        }
        #endregion


        /// <summary>
        /// The unique constructor!
        /// The more complex...
        /// Create a dialog box and show it with:
        /// - specified "title", title of the window
        /// - specified "text", the message displayed in the dialog box
        /// - "dialogKind" that specifies icon that will be displayed on the dialog box
        /// - "buttonsKind" that specifies number of buttons that will be displayed on the box
        /// - specified "owner" that specifies the owner window (You can pass null if you want more freedom in your implementation)
        /// - "resultDelegate" is the result of the user choice and is a more advanced implementation that uses:
        ///     * DialogResultDelegate...
        ///     * for implementation: see @ShowDialogBoxWitchCheckBoxAndCustomButtons
        /// 
        /// - "checkBoxText" is the text displayed in the check box
        /// - "checkBoxValue" is checked means you can specify the State of the checked/unchecked value (regardless of the App setting)
        /// - "checkBoxAppSettingKey" is the name of the application setting (bool value) that will be modified according to the state of the check box.  
        /// </summary>
        /// <param name="title">String value for the window title (name)</param>
        /// <param name="text">String value for the window content (content)</param>
        /// <param name="dialogKind">Enum type to represent the kind of dialog box to show...</param>
        /// <param name="buttonsKind">Which button to show?</param>
        /// <param name="owner">Which Window is the owner of our dialog box?</param>
        /// <param name="resultDelegate">delegate type variable (event handling...) see above for more details</param>
        /// <param name="checkBoxText">String representation of the text put in the check box</param>
        /// <param name="checkBoxValue">Boolean true/false in order to precise the default state of the checkbox</param>
        /// <param name="checkBoxAppSettingKey">Name of the application setting binded to this checkbox</param>
        public DialogBoxWindow(string title, string text, DialogKind dialogKind, DialogButtonsKind buttonsKind = DialogButtonsKind.NoButton,
            Window owner = null, DialogResultDelegate resultDelegate = null,
            string checkBoxText = null, bool checkBoxValue = false, string checkBoxAppSettingKey = null)
        {
            // These fields are set before InitializeComponent, so the callbacks below must not
            // touch named controls yet.
            Owner = owner;
            _ResultDelegate = resultDelegate;
            _DialogKind = dialogKind;
            _CheckBoxAppSettingKey = checkBoxAppSettingKey;

            DialogText = text;
            TextBoxRowVisibility = Visibility.Collapsed;
            TextBoxText = "";
            PasswordBoxRowVisibility = Visibility.Collapsed;
            // This must stay equal to the registered default (Default). An equal value fires no
            // change callback. Any other value would run the callback before InitializeComponent,
            // while _PasswordBox and the labels are still null.
            PasswordStyle = PasswordBoxStyle.Default;
            // "" matches the registered default, so no callback fires while _PasswordBox is still
            // null.
            PasswordBoxText = "";                   // FIRST PURE PASSWORD BOX:   New, Update, Confirm
            PasswordBoxText2 = "";                  // 2nd field (old password...)
            PasswordBoxText3 = "";                  //  3rd field (password hint...)

            InitializeComponent();
            Title = title ?? "";

            // The PasswordStyle callback has not run for Default, so the extra boxes and all
            // labels are hidden here by hand. This matches what the Default branch of that
            // callback would do.
            _PasswordBox2.Visibility = Visibility.Collapsed;
            _PasswordBox3.Visibility = Visibility.Collapsed;
            _PasswordBoxLabel1.Visibility = Visibility.Collapsed;
            _PasswordBoxLabel2.Visibility = Visibility.Collapsed;
            _PasswordBoxLabel3.Visibility = Visibility.Collapsed;

            // Hidden rather than Collapsed keeps the row's height. A hidden box also reports
            // IsVisible false, so the result delegate then receives false.
            if (checkBoxText == null) DialogCheckBox.Visibility = Visibility.Hidden;
            else
            {
                DialogCheckBox.Content = checkBoxText;
                DialogCheckBox.IsChecked = checkBoxValue;
            }

            // The setting is only written when a button is clicked. This warning is the only sign
            // that a key given without ApplicationSettings will be ignored.
            if (_CheckBoxAppSettingKey != null && ApplicationSettings == null)
                Obbevik.Warning("checkBoxAppSettingKey has been set to: '" + checkBoxAppSettingKey + "'\n" +
                             "But DialogBoxWindow.ApplicationSettings is null.\n" +
                             "Automatic change of '" + checkBoxAppSettingKey + "' won't work...");
                            

            System.Drawing.Icon icon;
            switch (_DialogKind)
            {
                case DialogKind.Error: icon = System.Drawing.SystemIcons.Error; break;
                case DialogKind.Warning: icon = System.Drawing.SystemIcons.Warning; break;
                case DialogKind.Information: icon = System.Drawing.SystemIcons.Information; break;
                case DialogKind.Question: icon = System.Drawing.SystemIcons.Question; break;
                default: icon = System.Drawing.SystemIcons.Information; break;
            }
            Window activeWindow;
            // Converts the GDI system icon into a WPF image source for the Image element.
            var imgSrc = Imaging.CreateBitmapSourceFromHIcon(icon.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            // Without an explicit owner, the default owner window is used, but only if it is an
            // open window other than this dialog. Otherwise the dialog centres on the screen. Any
            // failure here also falls back to screen centring.
            if (Owner == null)
            {
                WindowStartupLocation = WindowStartupLocation.CenterScreen;
                try
                {
                    Window mainWindow = _GetDefaultOwnerWindow();
                    activeWindow = mainWindow;
                    if (mainWindow != null && mainWindow != this && mainWindow.IsOpened())
                    {
                        Owner = mainWindow;
                        WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    }
                }
                catch { WindowStartupLocation = WindowStartupLocation.CenterScreen; }
            }
            else WindowStartupLocation = WindowStartupLocation.CenterOwner;
            DialogIcon.Source = imgSrc;

            // Result values follow one rule: 1 means Yes/OK and maps to DialogResult true, and 0
            // means No or the OK/Cancel cancel button and maps to false. A button with no value
            // (Cancel in YesNoCancel) yields null. NoButton leaves the panel empty for AddButton
            // calls.
            switch (buttonsKind)
            {                                           // localization 
                case DialogButtonsKind.NoButton: break;
                case DialogButtonsKind.OK: AddButton(L10N.Localize("OK_UserReply"), DialogButton.Behavior.Default); break;
                case DialogButtonsKind.YesNo:
                    AddButton(L10N.Localize("Yes_UserReply"), DialogButton.Behavior.Default, 1);
                    AddButton(L10N.Localize("No_UserReply"), DialogButton.Behavior.Cancel, 0);
                    break;
                case DialogButtonsKind.YesNoCancel:
                    AddButton(L10N.Localize("Yes_UserReply"), DialogButton.Behavior.Default, 1);
                    AddButton(L10N.Localize("No_UserReply"), DialogButton.Behavior.Normal, 0);
                    AddButton(L10N.Localize("Cancel_UserAction"), DialogButton.Behavior.Cancel);
                    break;
                case DialogButtonsKind.OKCancel:
                    AddButton(L10N.Localize("OK_UserReply"), DialogButton.Behavior.Default, 1);
                    AddButton(L10N.Localize("Cancel_UserAction"), DialogButton.Behavior.Cancel, 0);
                    break;
            }
        }

        /// <summary>
        /// Used to add a button to a dialog box... included in the constructor but can be reused at any point in your code
        /// </summary>
        /// <param name="button">Name the variable which holds the description of the button</param>
        public void AddButton(DialogButton button)
        {
            AddButton(button.Text, button.BehaviorType, button.ResultValue);
        }

        /// <summary>
        /// Used to add a button to a dialog box
        /// </summary>
        /// <param name="text">String representation of the name of the button</param>
        /// <param name="behavior">Behaviour of pressing Enter key</param>
        /// <param name="resultValue">Value returned by clicking the button (and delegated to the calling function object</param>
        public void AddButton(string text, DialogButton.Behavior behavior = DialogButton.Behavior.Normal, int? resultValue = null)
        {
            var button = new Button();
            // Style handled by xaml
            var style = FindResource("ButtonWindowsInStackStyle") as Style;
            button.Style = style;

            // Tag carries the result value that _Button_OnClick reads back. A null Tag means "no
            // value" and leads to a null result.
            button.Content = text; button.Tag = resultValue;
            button.Click += _Button_OnClick;

            // Only one default and one cancel button are tracked. A later Default or Cancel button
            // replaces the earlier one in these fields, and Enter, Tab and Esc from the text
            // fields go to the last one added.
            switch (behavior)
            {
                case DialogButton.Behavior.Default:
                    _DefaultButton = button;
                    button.IsDefault = true;
                    break;
                case DialogButton.Behavior.Cancel:
                    _CancelButton = button;
                    button.IsCancel = true;
                    break;
            }

            // Buttons appear left to right in the order they are added.
            this.DialogButtons.Children.Add(button);
        }

        private void _PasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            var passwordBox = sender as PasswordBox;
            if (passwordBox == null) return;
            PasswordBoxText = passwordBox.Password;
        }

        private void _PasswordBox2_PasswordChanged(object sender, RoutedEventArgs e)
        {
            var passwordBox = sender as PasswordBox;
            if (passwordBox == null) return;
            PasswordBoxText2 = passwordBox.Password;
        }

        private void _PasswordBox3_PasswordChanged(object sender, RoutedEventArgs e)
        {
            var passwordBox = sender as PasswordBox;
            if (passwordBox == null) return;
            PasswordBoxText3 = passwordBox.Password;
        }

        void _Editing_TextBox_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
                    // Enter => clicks default button
            if (e.Key == Key.Return || e.Key == Key.Tab) _Button_OnClick(_DefaultButton, null);
                    // ESC => clicks cancel button
            else if (e.Key == Key.Escape) _Button_OnClick(_CancelButton, null);
        }

        // when a button (generated by the dialogBox at window loaded) is clicked child elements in the control make it go there:
        // deal with dialog check box vs. any other type of the window
        private void _Button_OnClick(object sender, RoutedEventArgs e)
        {
            #region CheckBox AppThisMachSetting Status Modifier
            // checkBox modifier 
            int? clickedButtonResultValue = (sender as Button).Tag as int?;
            // The key names a property on the settings class and is read by reflection, not
            // through the settings indexer. It is written only when that property currently holds
            // a bool. This runs for every button, Cancel included, so the checkbox state is saved
            // whichever button is clicked.
            if (_CheckBoxAppSettingKey != null && _CheckBoxAppSettingKey.Length > 0 && ApplicationSettings != null)
            {
                var propertyInfo = ApplicationSettings.GetType().GetProperty(_CheckBoxAppSettingKey);
                if (propertyInfo != null && (propertyInfo.GetValue(ApplicationSettings, null)).GetType() == typeof(bool))
                    propertyInfo.SetValue(ApplicationSettings, DialogCheckBox.IsChecked == true, null);
            }
            #endregion

            // If a resultDelegate is existing
            if (_ResultDelegate != null)
            {
                // A hidden checkbox always reports false, whatever IsChecked holds.
                if (DialogCheckBox.IsVisible) _ResultDelegate(clickedButtonResultValue, DialogCheckBox.IsChecked == true);
                else _ResultDelegate(clickedButtonResultValue, false);

                // In the delegate path DialogResult is never set, so the window is closed
                // explicitly. ShowDialog then returns false, and the delegate is the only channel
                // for the answer.
                this.Close(); if (Owner != null) Owner.Activate();
            }
            else // resultDelegate is not implemented...
            {   
                // Setting DialogResult on a modal WPF window closes it, unless the value is the
                // unchanged null, which is why the null branches call Close.
                if (clickedButtonResultValue != null)
                    switch (clickedButtonResultValue)
                    {
                        // Any other integer value becomes null, like Cancel.
                        case 0: DialogResult = false; break;   // cancel button always has its value to 0
                        case 1: DialogResult = true; break;    // and ok, yes (left) = 1 (default button...)
                        default: DialogResult = null; this.Close(); break;
                    }
                else
                {
                    DialogResult = null;
                    this.Close(); if (Owner != null) Owner.Activate();
                }
            }
        }

        private void _DialogBoxWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribing means a later Loaded event does not replay the sound or steal focus
            // again.
            Loaded -= _DialogBoxWindow_Loaded;  // handle the first load only.

            // Calls Activation AND focus for both window owner and this window
            if (Owner != null) Owner.Activate(); Activate();

            // An unlisted kind plays no sound, although the constructor still shows the
            // Information icon for it.
            switch(_DialogKind)
            {
                case DialogKind.Error: System.Media.SystemSounds.Exclamation.Play(); break;
                case DialogKind.Warning: System.Media.SystemSounds.Beep.Play(); break;
                case DialogKind.Information: System.Media.SystemSounds.Asterisk.Play(); break;
                case DialogKind.Question: System.Media.SystemSounds.Question.Play(); break;
            }

            // The text box is focused first. If the password row is also visible, the password box
            // takes focus last.
            if (TextBoxRowVisibility == Visibility.Visible)
            {
                _TextBox.Focus();
                _TextBox.SelectAll();
            }
            if (PasswordBoxRowVisibility == Visibility.Visible)
            {
                // NewPassword hides the first box, so focus goes to the second box instead.
                if (PasswordStyle == PasswordBoxStyle.Default || PasswordStyle == PasswordBoxStyle.ChangePassword)
                {
                    _PasswordBox.Focus();
                    _PasswordBox.SelectAll();
                }
                else if (PasswordStyle == PasswordBoxStyle.NewPassword)
                {
                    _PasswordBox2.Focus();
                    _PasswordBox2.SelectAll();
                }
            }
        }
        #region Dependency properties
        // message text
        public static DependencyProperty DialogTextProperty = DependencyProperty.Register(
            "DialogText", typeof(string), typeof(DialogBoxWindow), new PropertyMetadata(""));
        public string DialogText
        {
            get { return (String)GetValue(DialogTextProperty); }
            set { SetValue(DialogTextProperty, value); }
        }

        // text box    =>   visibility and text content
        public static DependencyProperty TextBoxRowVisibilityProperty = DependencyProperty.Register(
            "TextBoxRowVisibility", typeof(Visibility), typeof(DialogBoxWindow), new PropertyMetadata(Visibility.Collapsed));
        public Visibility TextBoxRowVisibility
        {
            get { return (Visibility)GetValue(TextBoxRowVisibilityProperty); }
            set { SetValue(TextBoxRowVisibilityProperty, value); }
        }

        public static DependencyProperty TextBoxTextProperty = DependencyProperty.Register(
            "TextBoxText", typeof(string), typeof(DialogBoxWindow), new PropertyMetadata(""));
        public string TextBoxText
        {
            get { return (string)GetValue(TextBoxTextProperty); }
            set { SetValue(TextBoxTextProperty, value); }
        }
        
        #region PasswordBoxVisibility
        // Option 1 : show the password fields = RowVisibility or not
        public static DependencyProperty PasswordBoxRowVisibilityProperty = DependencyProperty.Register(
            "PasswordBoxRowVisibility", typeof(Visibility), typeof(DialogBoxWindow), new PropertyMetadata(Visibility.Collapsed));
        public Visibility PasswordBoxRowVisibility
        {
            get { return (Visibility)GetValue(PasswordBoxRowVisibilityProperty); }
            set { SetValue(PasswordBoxRowVisibilityProperty, value); }
        }

        // Option 2 : show each field a part
        private static DependencyProperty PasswordBox1VisibilityProperty = DependencyProperty.Register(
            "PasswordBox1Visibility", typeof(Visibility), typeof(DialogBoxWindow), new PropertyMetadata(Visibility.Collapsed));
        private static DependencyProperty PasswordBox2VisibilityProperty = DependencyProperty.Register(
            "PasswordBox2Visibility", typeof(Visibility), typeof(DialogBoxWindow), new PropertyMetadata(Visibility.Collapsed));
        private static DependencyProperty PasswordBox3VisibilityProperty = DependencyProperty.Register(
            "PasswordBox3Visibility", typeof(Visibility), typeof(DialogBoxWindow), new PropertyMetadata(Visibility.Collapsed));
        #endregion

        public static DependencyProperty PasswordStyleProperty = DependencyProperty.Register(
            "PasswordStyle", typeof(PasswordBoxStyle), typeof(DialogBoxWindow),
                new PropertyMetadata(PasswordBoxStyle.Default, delegate(DependencyObject o, DependencyPropertyChangedEventArgs e)
                {
                    // NewValue arrives boxed, so this unboxes it to a nullable enum and ignores
                    // anything else.
                    var value = e.NewValue as PasswordBoxStyle?;
                    var _this = o as DialogBoxWindow;
                    if (value == null || _this == null) return;

                    if (value == PasswordBoxStyle.Default)
                    {
                        _this._PasswordBox.Visibility = Visibility.Visible;
                        _this._PasswordBox2.Visibility = Visibility.Collapsed;
                        _this._PasswordBox3.Visibility = Visibility.Collapsed;
                        _this._PasswordBoxLabel1.Visibility = Visibility.Collapsed;
                        _this._PasswordBoxLabel2.Visibility = Visibility.Collapsed;
                        _this._PasswordBoxLabel3.Visibility = Visibility.Collapsed;
                    }
                    else if (value == PasswordBoxStyle.ChangePassword)
                    {

                        _this._PasswordBox.Visibility = Visibility.Visible;
                        _this._PasswordBox2.Visibility = Visibility.Visible;
                        _this._PasswordBox3.Visibility = Visibility.Visible;
                        _this._PasswordBoxLabel1.Visibility = Visibility.Visible;
                        _this._PasswordBoxLabel2.Visibility = Visibility.Visible;
                        _this._PasswordBoxLabel3.Visibility = Visibility.Visible;
                        // Both password styles switch to the "Keychain" image. Going back to
                        // Default does not restore the system icon.
                        _this.DialogIcon.Source = Externals.Helpers.Image.ImageNamed("Keychain");
                    }
                    else if (value == PasswordBoxStyle.NewPassword)
                    {

                        _this._PasswordBox.Visibility = Visibility.Collapsed;
                        _this._PasswordBox2.Visibility = Visibility.Visible;
                        _this._PasswordBox3.Visibility = Visibility.Visible;
                        _this._PasswordBoxLabel1.Visibility = Visibility.Collapsed;
                        _this._PasswordBoxLabel2.Visibility = Visibility.Visible;
                        _this._PasswordBoxLabel3.Visibility = Visibility.Visible;
                        _this.DialogIcon.Source = Externals.Helpers.Image.ImageNamed("Keychain");
                    }
                }));
        public PasswordBoxStyle PasswordStyle
        {
            get { return (PasswordBoxStyle)GetValue(PasswordStyleProperty); }
            set { SetValue(PasswordStyleProperty, value); }
        }

        public static DependencyProperty PasswordBoxTextProperty = DependencyProperty.Register(
            "PasswordBoxText", typeof(string), typeof(DialogBoxWindow),
                new PropertyMetadata("", delegate(DependencyObject o, DependencyPropertyChangedEventArgs e)
                {
                    var _this = o as DialogBoxWindow;
                    var newValue = e.NewValue as string;
                    // The equality check stops a loop: setting Password raises PasswordChanged,
                    // whose handler writes this same property back.
                    if (_this == null || newValue == null || _this._PasswordBox.Password == newValue) return;
                    _this._PasswordBox.Password = newValue;
                }));
        public string PasswordBoxText
        {
            get { return (string)GetValue(PasswordBoxTextProperty); }
            set { SetValue(PasswordBoxTextProperty, value); }
        }

        public static DependencyProperty PasswordBoxText2Property = DependencyProperty.Register(
            "PasswordBoxText2", typeof(string), typeof(DialogBoxWindow),
                new PropertyMetadata("", delegate(DependencyObject o, DependencyPropertyChangedEventArgs e)
                {
                    var _this = o as DialogBoxWindow;
                    var newValue = e.NewValue as string;
                    // Same guard as for the first box, against the round trip through
                    // _PasswordBox2_PasswordChanged.
                    if (_this == null || newValue == null || _this._PasswordBox2.Password == newValue) return;
                    _this._PasswordBox2.Password = newValue;
                }));
        public string PasswordBoxText2
        {
            get { return (string)GetValue(PasswordBoxText2Property); }
            set { SetValue(PasswordBoxText2Property, value); }
        }

        public static DependencyProperty PasswordBoxText3Property = DependencyProperty.Register(
            "PasswordBoxText3", typeof(string), typeof(DialogBoxWindow),
                new PropertyMetadata("", delegate(DependencyObject o, DependencyPropertyChangedEventArgs e)
                {
                    var _this = o as DialogBoxWindow;
                    var newValue = e.NewValue as string;
                    // Same guard as for the first box, against the round trip through
                    // _PasswordBox3_PasswordChanged.
                    if (_this == null || newValue == null || _this._PasswordBox3.Password == newValue) return;
                    _this._PasswordBox3.Password = newValue;
                }));
        public string PasswordBoxText3
        {
            get { return (string)GetValue(PasswordBoxText3Property); }
            set { SetValue(PasswordBoxText3Property, value); }
        }
        #endregion

        /// <summary>
        /// These values also decide which boxes the PasswordStyle callback shows. Default shows one
        /// box, NewPassword shows boxes 2 and 3, and ChangePassword shows all three with their
        /// labels.
        /// </summary>
        public enum PasswordBoxStyle
        {
            Default = 0,
            NewPassword = 1,
            ChangePassword = 2,
        }
    }

    public enum DialogKind
    {
        Information,
        Warning,
        Error,
        Question
    }

    public enum DialogButtonsKind
    {
        /// <summary>
        /// The constructor adds nothing here, so the caller must add every button with AddButton.
        /// </summary>
        NoButton,       // then use AddButton with all details...
        OK,
        YesNo,
        YesNoCancel,
        OKCancel,
    }
}
