/*
 * Hosts a row of toolbar buttons: the write-only ToolbarButtons property appends the given buttons
 * to the stack panel in list order, ignores null, and adds to any buttons already there rather
 * than replacing them.
 */
using System.Collections.Generic;
using System.Windows;
using CydaTra.Datasets.BaseClasses;
using CydaTra.Helpers;
using CydaTra.MainWindow;
using ViewKit;

namespace CydaTra {
    /// <summary>
    /// Interaction logic for DatasetToolbarViewController.xaml
    /// </summary>
    public partial class DatasetToolbarViewController {
        public DatasetToolbarViewController() {
            InitializeComponent();
        }
        public List<DatasetToolbarButton> ToolbarButtons {
            set {
                if(value == null) { return; }
                foreach(var item in value) {
                    ButtonsStackPanel.Children.Add(item);
                }
            }
        }
    }
}
