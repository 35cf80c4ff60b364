// DevKit stand-in (the maker's library is not served by any registry): the About window: the program's name and version.
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace DevKit.About
{
    public class AboutWindowController
    {
        public static AboutWindowController Shared { get; } = new AboutWindowController();

        private System.Windows.Window _window;

        public void Show()
        {
            if (_window == null)
            {
                AssemblyName name = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName();
                _window = new System.Windows.Window
                {
                    Title = name.Name,
                    SizeToContent = SizeToContent.WidthAndHeight,
                    ResizeMode = ResizeMode.NoResize,
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    Content = new TextBlock { Text = name.Name + " " + name.Version, Margin = new Thickness(24) }
                };
                _window.Closed += (sender, e) => _window = null;
            }
            _window.Show();
            _window.Activate();
        }
    }
}
