/*
 * Lays out a titled section of discover tiles, two per row. The constructor keeps only the enabled
 * items, pairs them into row controllers and stores both lists as dependency properties.
 * ViewDidLoad then adds each row to StackView in order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using BetterDP;
using Functional;
using ViewKit;

namespace CydaTra
{    
    /// <summary>
    /// Interaction logic for HomeDiscoverSectionViewController.xaml
    /// </summary>
    public partial class HomeDiscoverSectionViewController : ViewController
    {
        [DP] public string Title { get => this.Get<string>(); set => this.Set(value); }
        
        [DP] public List<HomeDiscoverItem> Items { get => this.Get<List<HomeDiscoverItem>>(); set => this.Set(value); }
        
        [DP] public List<HomeDiscoverSectionRowViewController> Controllers { get => this.Get<List<HomeDiscoverSectionRowViewController>>(); set => this.Set(value); }

        static HomeDiscoverSectionViewController()
        {
            DP.InitializeProperties(typeof(HomeDiscoverSectionViewController));
        }

        public HomeDiscoverSectionViewController(string title, List<HomeDiscoverItem> items)    
        {
            this.Items = new List<HomeDiscoverItem>(items.Filter(o => o.Enabled));
            // Pairs items by index: an even index starts a new row with an empty second slot, and
            // the next odd index fills that slot. Five enabled items give rows (0,1), (2,3) and
            // (4, empty). An empty list gives no rows, and the odd branch always finds the row
            // started by the preceding even index.
            this.Controllers = this.Items.Enumerated()
                                         .Reduce(new List<HomeDiscoverSectionRowViewController>(), (result, item) => 
                                         {                                    
                                             if (item.Key % 2 == 0)     
                                                 result.Add(new HomeDiscoverSectionRowViewController(item1: item.Value, item2: null));
                                             else
                                                 result.Last().Item2 = item.Value;
                                             return result;
                                         });
            this.Title = title;
            this.InitializeComponent();            
        }

        protected override void ViewDidLoad()
        {
            base.ViewDidLoad();

            this.Controllers.ForEach(o => this.StackView.Children.Add(o));
        }
    }
}
