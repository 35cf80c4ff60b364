// Stand-in for the old licence kit's feedback window: a plain WPF window. The kit's feedback
// service is not here, so the text can be written but is not sent anywhere.
using System.Windows;
using System.Windows.Controls;
using DevMateKit.DMFeedback.API;

namespace DevMateKit.DMFeedback.UI
{
    public class DMFeedbackWindow : DMWindow
    {
        public DMFeedbackWindow(FeedbackTypes type, string text) : base("Feedback")
        {
            var closeButton = new Button { Content = "Close", MinWidth = 80, HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(0, 16, 0, 0), IsCancel = true };
            closeButton.Click += (o, e) => Close();

            var form = new StackPanel();
            form.Children.Add(new TextBlock { Text = "Feedback cannot be sent from this version." });
            form.Children.Add(new TextBox { Text = text ?? "", AcceptsReturn = true, TextWrapping = TextWrapping.Wrap, Width = 360, Height = 160, Margin = new Thickness(0, 12, 0, 0) });
            form.Children.Add(closeButton);

            SetForm(form);
        }
    }
}
