/*
 * Maps the stored interface language code to a combo box index and back. The constructor selects
 * the index for Properties.Settings.Default.interfaceLanguage. The selection handler is attached
 * only while the view is shown, so the constructor's selection does not trigger it. When the user
 * picks a language, the handler stores its code and asks whether to restart the app now.
 */
using System.Windows;
using System.Windows.Controls;

using CydaTra.UICustom.DialogBox;
using ViewKit;
using ComboBox = System.Windows.Controls.ComboBox;
using Window = System.Windows.Window;

namespace CydaTra
{
    /// <summary>
    /// Logique d'interaction pour PreferencesInternationalViewController.xaml
    /// </summary>
    public partial class PreferencesInternationalViewController : ViewController

    {
        #region Attributes

        /// <summary>
        /// Captured on the first appearance and used as the owner of the restart dialog.
        /// </summary>
        private Window PreferencesWindow;

        #endregion Attributes

        #region Constructor

        public PreferencesInternationalViewController()
        {
            InitializeComponent();

            // An empty code selects index 0. Codes not listed leave the selection unchanged. Index
            // 1 is never chosen here, although the handler also maps it to an empty code. For
            // example, "ja" selects 5, and choosing 5 later stores "ja" again.
            switch (Properties.Settings.Default.interfaceLanguage)
            {            
                case "": LanguageComboBox.SelectedIndex = 0; break;
                case "en": LanguageComboBox.SelectedIndex = 2; break;
                case "fr": LanguageComboBox.SelectedIndex = 3; break;
                case "de": LanguageComboBox.SelectedIndex = 4; break;
                case "ja": LanguageComboBox.SelectedIndex = 5; break;
                case "it": LanguageComboBox.SelectedIndex = 6; break;
                case "es": LanguageComboBox.SelectedIndex = 7; break;
                case "pt": LanguageComboBox.SelectedIndex = 8; break;
                case "ko": LanguageComboBox.SelectedIndex = 9; break;
                case "zh": LanguageComboBox.SelectedIndex = 10; break;
                case "ru": LanguageComboBox.SelectedIndex = 11; break;
                case "uk": LanguageComboBox.SelectedIndex = 12; break;
                case "ar": LanguageComboBox.SelectedIndex = 13; break;
            }   
        }

        #endregion Constructor

        #region ViewController

        override protected void ViewDidAppear()
        {
            base.ViewDidAppear();

            // Looked up only once, on the first appearance, because the hosting window is not
            // known in the constructor.
            if (PreferencesWindow is null)
                PreferencesWindow = Window.GetWindow(this);

            // Paired with the removal in ViewDidDisappear, so repeated appearances never leave
            // more than one subscription.
            LanguageComboBox.SelectionChanged += LanguageComboBox_SelectionChanged;
        }

        override protected void ViewDidDisappear()
        {
            base.ViewDidDisappear();

            LanguageComboBox.SelectionChanged -= LanguageComboBox_SelectionChanged;
        }

        #endregion ViewController

        #region UI Behaviors

        private void LanguageComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var cb = sender as ComboBox;

            if (cb is null)
                return;

            var selectedLanguageIndex = cb.SelectedIndex;

            // Indices outside 0–13, such as -1 when nothing is selected, leave the setting
            // unchanged, but the restart dialog is still shown.
            switch (selectedLanguageIndex)
            {
                case  0: { Properties.Settings.Default.interfaceLanguage = ""; } break;
                case  1: { Properties.Settings.Default.interfaceLanguage = ""; } break;
                case  2: { Properties.Settings.Default.interfaceLanguage = "en"; } break;
                case  3: { Properties.Settings.Default.interfaceLanguage = "fr"; } break;
                case  4: { Properties.Settings.Default.interfaceLanguage = "de"; } break;
                case  5: { Properties.Settings.Default.interfaceLanguage = "ja"; } break;
                case  6: { Properties.Settings.Default.interfaceLanguage = "it"; } break;
                case  7: { Properties.Settings.Default.interfaceLanguage = "es"; } break;
                case  8: { Properties.Settings.Default.interfaceLanguage = "pt"; } break;
                case  9: { Properties.Settings.Default.interfaceLanguage = "ko"; } break;
                case 10: { Properties.Settings.Default.interfaceLanguage = "zh"; } break;
                case 11: { Properties.Settings.Default.interfaceLanguage = "ru"; } break;
                case 12: { Properties.Settings.Default.interfaceLanguage = "uk"; } break;
                case 13: { Properties.Settings.Default.interfaceLanguage = "ar"; } break;
            }

            // Created with no buttons so that the two custom buttons below are its only choices.
            var retVal = new DialogBoxWindow(L10N.Localize("LanguageChange_Title"), L10N.Localize("iMazingRestartNeededMessage_Info"), "", DialogKind.Question, DialogButtonsKind.NoButton, PreferencesWindow);

            // Restart is the default button and Later the cancel button.
            retVal.AddButton(L10N.Localize("Reslaunch(App)_UserAction"), DialogButton.Behavior.Default, 1);
            retVal.AddButton(L10N.Localize("Later_UserReply"), DialogButton.Behavior.Cancel, 0);

            var result = retVal.ShowDialog();

            // ShowDialog returns a nullable bool. Only true restarts the app; Later or closing the
            // dialog keeps the new setting without restarting.
            if (result == true)
            {
                CydaTra.Shared.Application.RestartApp();
            }
        }

        #endregion UI Behaviors
    }
}
