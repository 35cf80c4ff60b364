// Stand-in for the old licence kit's activation window: a plain WPF window where an activation
// number can be typed. The stand-in framework refuses every number, so the window only ever says so.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DevMateKit.DMActivation.API;

namespace DevMateKit.DMActivation.UI
{
    public class DMActivationWindow : DMWindow
    {
        private readonly TextBox _LicenseKeyField = new TextBox { MinWidth = 320, Margin = new Thickness(0, 12, 0, 0) };
        private readonly TextBlock _MessageBlock = new TextBlock { TextWrapping = TextWrapping.Wrap, Margin = new Thickness(0, 8, 0, 0) };

        public bool ShowEnterActivationNumberScreenAtStart { get; set; }

        public DMActivationWindow(bool trial) : this(trial ? "Your trial has not been started." : "Enter your activation number.", "")
        {
        }

        public DMActivationWindow(string licenseKey) : this("Enter your activation number.", licenseKey)
        {
        }

        private DMActivationWindow(string title, string licenseKey) : base("Activation")
        {
            _LicenseKeyField.Text = licenseKey ?? "";

            var activateButton = new Button { Content = "Activate", MinWidth = 80, Margin = new Thickness(0, 0, 8, 0), IsDefault = true };
            activateButton.Click += (o, e) =>
            {
                if (ActivationFramework.Current.ActivateLicense(_LicenseKeyField.Text.Trim()))
                    Close();
                else
                    _MessageBlock.Text = "This activation number could not be activated.";
            };
            var laterButton = new Button { Content = "Later", MinWidth = 80, IsCancel = true };
            laterButton.Click += (o, e) => Close();

            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(0, 16, 0, 0) };
            buttons.Children.Add(activateButton);
            buttons.Children.Add(laterButton);

            var form = new StackPanel();
            form.Children.Add(new TextBlock { Text = title, FontWeight = FontWeights.Bold, TextWrapping = TextWrapping.Wrap });
            form.Children.Add(_LicenseKeyField);
            form.Children.Add(_MessageBlock);
            form.Children.Add(buttons);

            SetForm(form);

            Loaded += (o, e) =>
            {
                if (ShowEnterActivationNumberScreenAtStart) _LicenseKeyField.Focus();
            };
        }

        /// <summary>
        /// Every element of type T in the window's visual tree, depth first.
        /// </summary>
        public List<T> GetVisualChildrenOfType<T>() where T : DependencyObject
        {
            var result = new List<T>();
            _AddVisualChildrenOfType(this, result);
            return result;
        }

        private static void _AddVisualChildrenOfType<T>(DependencyObject parent, List<T> result) where T : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                if (child is T match) result.Add(match);
                _AddVisualChildrenOfType(child, result);
            }
        }
    }
}
