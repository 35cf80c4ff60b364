/*
 * Extends the WPF column header with two bool dependency properties: IsActive, which defaults to
 * false, and ShowsMouseVisualFeedback, which defaults to true. Their CLR wrappers only forward to
 * GetValue and SetValue.
 */
using System.Windows;

namespace NORSANEX.CSharp.Windows.Controls {
    public class GridViewColumnHeader : System.Windows.Controls.GridViewColumnHeader {
        /// <summary>
        /// The owner type is this subclass, so these properties apply only to instances of it and
        /// not to the base header.
        /// </summary>
        public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register("IsActive", typeof(bool), typeof(NORSANEX.CSharp.Windows.Controls.GridViewColumnHeader), new PropertyMetadata(false));
        public bool IsActive {
            get { return (bool)GetValue(IsActiveProperty); }
            set { SetValue(IsActiveProperty, value); }
        }
        public static readonly DependencyProperty ShowsMouseVisualFeedbackProperty = DependencyProperty.Register("ShowsMouseVisualFeedback", typeof(bool), typeof(NORSANEX.CSharp.Windows.Controls.GridViewColumnHeader), new PropertyMetadata(true));
        public bool ShowsMouseVisualFeedback {
            get { return (bool)GetValue(ShowsMouseVisualFeedbackProperty); }
            set { SetValue(ShowsMouseVisualFeedbackProperty, value); }
        }

    }
}
