/*
 * One launcher card that holds a title, text, icon and callback as dependency properties for the
 * XAML to display. It runs the callback when the card's Launch handler fires. The string overload
 * resolves the icon through Image.ImageNamed before delegating to the other constructor.
 */
using System.Windows;
using System.Windows.Media;
using BetterDP;
using ViewKit;
using System;

namespace CydaTra
{
    /// <summary>
    /// Interaction logic for HomeDiscoverAppViewController.xaml
    /// </summary>
    public partial class HomeDiscoverAppViewController : ViewController
    {
        [DP] public string Title { get => this.Get<string>(); set => this.Set(value); }

        [DP] public string Text { get => this.Get<string>(); set => this.Set(value); }

        [DP] public ImageSource Icon { get => this.Get<ImageSource>(); set => this.Set(value); }

        [DP] public Action Action { get => this.Get<Action>(); set => this.Set(value); }

        static HomeDiscoverAppViewController()
        {
            DP.InitializeProperties(typeof(HomeDiscoverAppViewController));
        }

        public HomeDiscoverAppViewController(string title, string text, string iconName, Action action)
        : this (title, text, Image.ImageNamed(iconName), action)
        { }
        public HomeDiscoverAppViewController(string title, string text, ImageSource icon, Action action)
        {
            this.Title = title;
            this.Text = text;
            this.Icon = icon;
            this.Action = action;

            this.InitializeComponent();
        }    
        
        /// <summary>
        /// Raised from the XAML, this calls the Action that was given to the constructor.
        /// </summary>
        private void Launch(object sender, RoutedEventArgs e)
        {
            this.Action();
        }
    }
}
