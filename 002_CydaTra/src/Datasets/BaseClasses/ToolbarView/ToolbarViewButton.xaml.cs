/*
 * Concrete toolbar element that builds its content through InitializeComponent and hands the base
 * class its _Button control through the overridden Button property.
 */
using System.Windows;
using System.Windows.Controls;
using CydaTra.MainWindow;

using NORSANEX;



namespace CydaTra.Datasets.BaseClasses.ToolbarView
{
    /// <summary>
    /// Interaction logic for ToolbarViewButton.xaml
    /// </summary>
    public partial class ToolbarViewButton : ToolbarViewElement
    {
        public ToolbarViewButton()
        {
            InitializeComponent();
        }

        public override Button Button
        {
            get { return _Button; }
        }
    }
}
