/*
 * A user control whose DataContext is expected to be a GenericScreenItem; its More and Cancel
 * handlers call the item's Expand and Cancel, and do nothing when the DataContext is anything
 * else.
 */
using BetterDP;
using System.Windows;
using System.Windows.Controls;

using ViewKit;

namespace CydaTra {
    public partial class GenericScreenItemViewController : UserControl {
        static GenericScreenItemViewController() {
            DP.InitializeProperties(typeof(GenericScreenItemViewController));
        }

        public GenericScreenItemViewController() {
            InitializeComponent();
        }

        public GenericScreenItem Item {
            get => DataContext as GenericScreenItem;
        }

        void More(object sender, RoutedEventArgs e) {
            Item?.Expand();
        }

        void Cancel(object sender, RoutedEventArgs e) {
            Item?.Cancel();
        }        
    }
}
