// ViewKit stand-in (the maker's UI library is not served by any registry): the base of the app's windows, a WPF window that carries the
// current visual appearance and registers the [DP] properties of its subclass.
using System;
using System.Windows;
using System.Windows.Media.Animation;
using BetterDP;

namespace ViewKit
{
    public class Window : System.Windows.Window
    {
        public static readonly DependencyProperty AppearanceProperty = ViewKit.Appearance.AppearanceProperty.AddOwner(typeof(Window));

        public Window()
        {
            this.InitializeProperties();
            Appearance = ViewKit.Appearance.Shared.CurrentVisualAppearance;
        }

        /// <summary>Moves this window to the centre of window, sliding there when animated.</summary>
        public void CenterOnWindow(System.Windows.Window window, bool animated = true)
        {
            if (window == null)
                return;
            double width = ActualWidth > 0 ? ActualWidth : Width;
            double height = ActualHeight > 0 ? ActualHeight : Height;
            double left = window.Left + (window.ActualWidth - width) / 2;
            double top = window.Top + (window.ActualHeight - height) / 2;
            if (!animated || !IsVisible)
            {
                Left = left;
                Top = top;
                return;
            }
            var duration = new Duration(TimeSpan.FromSeconds(0.2));
            BeginAnimation(LeftProperty, new DoubleAnimation(left, duration) { FillBehavior = FillBehavior.Stop });
            BeginAnimation(TopProperty, new DoubleAnimation(top, duration) { FillBehavior = FillBehavior.Stop });
            Left = left;
            Top = top;
        }

        public VisualAppearance Appearance
        {
            get => (VisualAppearance)GetValue(AppearanceProperty);
            set => SetValue(AppearanceProperty, value);
        }
    }
}
