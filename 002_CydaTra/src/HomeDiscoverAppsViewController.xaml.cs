/*
 * Lists a fixed set of other applications as launcher cards under a localized heading. The cards
 * are created in ViewDidLoad, not in the constructor, and are handed to StackView in a single
 * call. Each card's callback asks the current main window controller to open its application, and
 * does nothing when there is no application or no main window controller.
 */
using System.Collections.Generic;
using BetterDP;
using ViewKit;
using System;

namespace CydaTra
{
    /// <summary>
    /// Interaction logic for HomeDiscoverAppsViewController.xaml
    /// </summary>
    public partial class HomeDiscoverAppsViewController : ViewController
    {
        /// <summary>
        /// Starts empty and is replaced with the full list when the view loads.
        /// </summary>
        List<HomeDiscoverAppViewController> Apps = new List<HomeDiscoverAppViewController>();
        
        /// <summary>
        /// Empty until ViewDidLoad sets the localized heading.
        /// </summary>
        [DP(DefaultValue = "")] public string Title { get => this.Get<string>(); set => this.Set(value); }
        
        static HomeDiscoverAppsViewController()
        {
            DP.InitializeProperties(typeof(HomeDiscoverAppsViewController));
        }

        public HomeDiscoverAppsViewController()
        {
            this.InitializeComponent();
        }

        protected override void ViewDidLoad()
        {
            base.ViewDidLoad();
         
            Title = L10N.Localize("DiscoverOtherApps_Title");
            
            // The card titles are fixed strings, while the descriptions come from localization
            // keys.
            this.Apps = new List<HomeDiscoverAppViewController>
            {
                new HomeDiscoverAppViewController(title: "iMazing Mini",
                                                       text: L10N.Localize("DiscoverOtherAppMini_Label"), 
                                                       iconName: "iMazing-Mini", 
                                                       action: () => App.Current?.MainWindowController?.OpenMini()),
                new HomeDiscoverAppViewController(title: "iMazing Converter",
                                                       text: L10N.Localize("DiscoverOtherAppConverter_Label"), 
                                                       iconName: "iMazing-Converter", 
                                                       action: () => App.Current?.MainWindowController?.OpeniMazingHEICConverter()),
                new HomeDiscoverAppViewController(title: "iMazing Profile Editor",
                                                       text: L10N.Localize("DiscoverOtherAppMProfileEditor_Label"), 
                                                       iconName: "iMazing-Profile-Editor", 
                                                       action: () => App.Current?.MainWindowController?.OpeniMazingProfileEditor())
            };
            
            // All three cards are passed to StackView at once.
            this.StackView.SetViews(this.Apps);
        }
    }
}
