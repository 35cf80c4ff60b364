using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using NORSANEX;
using Notifications = NORSANEX.Notifications;
using CydaTra.UICustom.DialogBox;

namespace CydaTra.UserInteraction
{
    /// <summary>
    /// Receives the screens, hints and dialog boxes the toolkit asks the user interface to show.
    /// Screens and hints go to the delegate (the main window); those that arrive while there is no
    /// delegate wait until ProcessPendingData. Dialog boxes are shown here, as a sticky notification
    /// when the data prefers one, otherwise as a modal dialog box whose answer is written back into
    /// the data before the toolkit reads it.
    /// </summary>
    public class UserInteractionManager : Singleton<UserInteractionManager>
    {
        public event EventHandler WillShowAlertBox;
        public event EventHandler DidShowAlertBox;

        IUserInteractionManagerDelegate _Delegate;
        public IUserInteractionManagerDelegate Delegate
        {
            get { return _Delegate; }
            set
            {
                _Delegate = value;
                ProcessPendingData();
            }
        }

        readonly List<CoreObject> PendingData = new List<CoreObject>();
        readonly Notifications.GenericObserver Observer;

        private UserInteractionManager()
        {
            var names = new[] { ScreenData.NotificationUserInteraction, HintData.NotificationUserInteraction, DialogBoxData.NotificationUserInteraction };
            Observer = new Notifications.GenericObserver(OnUserInteraction, names.Distinct().ToArray());
        }

        /// <summary>
        /// Runs on the thread that sent the notification. Dialog boxes are answered synchronously,
        /// so the sending thread reads the clicked button once this returns.
        /// </summary>
        void OnUserInteraction(Notification notification)
        {
            var infos = notification.Infos;
            if (infos.TryGetValue(DialogBoxData.NotificationInfoKeyDialogBoxData, out var dialogObject) && dialogObject is DialogBoxData dialog)
            {
                infos.TryGetValue(DialogBoxData.NotificationInfoKeySender, out var sender);
                if (!StickyNotificationViewController.ShowDialogBoxDataAsNotification(dialog, sender, () => ShowDialogBox(dialog)))
                    ShowDialogBox(dialog);
                return;
            }

            CoreObject data = null;
            if (infos.TryGetValue(ScreenData.NotificationInfoKeyScreenData, out var screen) && screen is ScreenData)
                data = screen;
            else if (infos.TryGetValue(HintData.NotificationInfoKeyHintData, out var hint) && hint is HintData)
                data = hint;
            if (data == null)
                return;

            Application.Current?.Dispatcher.BeginInvoke(new Action(() =>
            {
                lock (PendingData)
                    PendingData.Add(data);
                ProcessPendingData();
            }));
        }

        /// <summary>
        /// Hands every waiting screen and hint to the delegate, oldest first. Without a delegate they
        /// keep waiting.
        /// </summary>
        public void ProcessPendingData()
        {
            var target = Delegate;
            if (target == null)
                return;

            List<CoreObject> pending;
            lock (PendingData)
            {
                pending = new List<CoreObject>(PendingData);
                PendingData.Clear();
            }

            foreach (var data in pending)
            {
                if (data is ScreenData screen)
                    target.ShowScreenData(screen);
                else if (data is HintData hint)
                    target.ShowHintData(hint);
            }
        }

        /// <summary>
        /// Shows the data as a modal dialog box on the UI thread and writes back the clicked button,
        /// the checkbox and the typed values.
        /// </summary>
        void ShowDialogBox(DialogBoxData data)
        {
            Application.Current?.Dispatcher.Invoke(() =>
            {
                WillShowAlertBox?.Invoke(this, EventArgs.Empty);

                var kind = DialogKind.Information;
                switch (data.style())
                {
                    case DialogBoxData.Style.StyleQuestion: kind = DialogKind.Question; break;
                    case DialogBoxData.Style.StyleAlert: kind = DialogKind.Warning; break;
                    case DialogBoxData.Style.StyleCritical: kind = DialogKind.Error; break;
                }

                int? clicked = null;
                bool isChecked = false;
                var hasCheckBox = data.checkBoxText().Length > 0;
                var window = new DialogBoxWindow(data.title(), data.messageText(), data.image(), kind,
                    resultDelegate: (result, checkBoxValue) => { clicked = result; isChecked = checkBoxValue; },
                    checkBoxText: hasCheckBox ? data.checkBoxText() : null,
                    checkBoxValue: data.checkBoxValue());

                switch (data.kind())
                {
                    case DialogBoxData.Kind.KindPrompt:
                        window.TextBoxRowVisibility = Visibility.Visible;
                        window.TextBoxText = data.promptTextValue();
                        break;
                    case DialogBoxData.Kind.KindPassword:
                    case DialogBoxData.Kind.KindNewPassword:
                    case DialogBoxData.Kind.KindChangePassword:
                        window.PasswordBoxRowVisibility = Visibility.Visible;
                        window.PasswordStyle = data.kind() == DialogBoxData.Kind.KindNewPassword ? DialogBoxWindow.PasswordBoxStyle.NewPassword
                            : data.kind() == DialogBoxData.Kind.KindChangePassword ? DialogBoxWindow.PasswordBoxStyle.ChangePassword
                            : DialogBoxWindow.PasswordBoxStyle.Default;
                        break;
                    case DialogBoxData.Kind.KindLogin:
                        window.LoginBoxRowVisibility = Visibility.Visible;
                        window.LoginBoxUsername = data.promptTextValue();
                        break;
                }

                // Button 1 is the default answer and the highest number cancels, as in the
                // toolkit's own button maps.
                var buttons = data.buttons().OrderBy(o => o.Key).ToList();
                foreach (var button in buttons)
                {
                    var behavior = button.Key == buttons.First().Key ? DialogButton.Behavior.Default
                        : button.Key == buttons.Last().Key ? DialogButton.Behavior.Cancel
                        : DialogButton.Behavior.Normal;
                    window.AddButton(button.Value, behavior, (int)button.Key);
                }
                if (buttons.Count == 0)
                    window.AddButton(L10N.Localize("OK_UserAction"), DialogButton.Behavior.Default, 1);

                window.ShowDialog();

                data.clickedButton((uint)(clicked ?? 0));
                if (hasCheckBox)
                    data.checkBoxValue(isChecked);
                switch (data.kind())
                {
                    case DialogBoxData.Kind.KindPrompt:
                        data.promptTextValue(window.TextBoxText);
                        break;
                    case DialogBoxData.Kind.KindPassword:
                    case DialogBoxData.Kind.KindNewPassword:
                    case DialogBoxData.Kind.KindChangePassword:
                        data.promptTextValue(window.PasswordBoxText);
                        data.promptTextSecondValue(window.PasswordBoxText2);
                        data.promptTextThirdValue(window.PasswordBoxText3);
                        break;
                    case DialogBoxData.Kind.KindLogin:
                        data.promptTextValue(window.LoginBoxUsername);
                        data.promptTextSecondValue(window.LoginBoxPassword);
                        break;
                }

                DidShowAlertBox?.Invoke(this, EventArgs.Empty);
            });
        }
    }
}
