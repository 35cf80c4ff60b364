// ViewKit stand-in (the maker's UI library is not served by any registry): the base of the app's views, a UserControl that tells its
// subclass when it is first loaded, shown and hidden.
using System.Windows;
using System.Windows.Controls;
using BetterDP;

namespace ViewKit
{
    public class ViewController : UserControl
    {
        public static readonly DependencyProperty AppearanceProperty = ViewKit.Appearance.AppearanceProperty.AddOwner(typeof(ViewController));

        private bool _didLoad;

        public ViewController()
        {
            this.InitializeProperties();
            Loaded += (sender, e) =>
            {
                if (!_didLoad)
                {
                    _didLoad = true;
                    ViewDidLoad();
                }
                if (IsVisible)
                    ViewDidAppear();
            };
            IsVisibleChanged += (sender, e) =>
            {
                if (!IsLoaded)
                    return;
                if ((bool)e.NewValue)
                    ViewDidAppear();
                else
                    ViewDidDisappear();
            };
        }

        public VisualAppearance Appearance
        {
            get => (VisualAppearance)GetValue(AppearanceProperty);
            set => SetValue(AppearanceProperty, value);
        }

        protected virtual void ViewDidLoad() { }

        protected virtual void ViewDidAppear() { }

        protected virtual void ViewDidDisappear() { }
    }
}
