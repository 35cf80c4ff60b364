/*
 * Tracks whether the mouse is over this view, storing the state in the MouseOver dependency
 * property and reporting each change through the MouseOverChanged callback, which a hosting
 * controller can assign to drive its own hover visuals.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Input;
using BetterDP;
using ViewKit;

namespace CydaTra
{
    public partial class BreadcrumbItemBackgroundView : ViewController
    {
        public BreadcrumbItemBackgroundView()
        {
            InitializeComponent();
        }

        // Initializer

        static BreadcrumbItemBackgroundView()
        {
            DP.InitializeProperties(typeof(BreadcrumbItemBackgroundView));
        }

        // Events

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            // The property is set before the callback runs, so a listener that reads MouseOver
            // sees the new value; a null callback is skipped.
            MouseOver = true;
            MouseOverChanged?.Invoke(true);
        }

        protected override void OnMouseLeave(MouseEventArgs e)
        {
            // Mirrors OnMouseEnter: the property is cleared first, then the callback receives
            // false.
            MouseOver = false;
            MouseOverChanged?.Invoke(false);
        }

        // Registration

        public static readonly DependencyProperty MouseOverProperty =
            DependencyProperty.Register("MouseOver", typeof(bool), typeof(BreadcrumbItemBackgroundView), new PropertyMetadata(false));

        // Properties

        public Action<bool> MouseOverChanged { get; set; }

        /// <summary>
        /// CLR wrapper over MouseOverProperty, which defaults to false until the mouse first
        /// enters.
        /// </summary>
        public bool MouseOver
        {
            get => (bool)GetValue(MouseOverProperty);
            set => SetValue(MouseOverProperty, value);
        }
    }
}
