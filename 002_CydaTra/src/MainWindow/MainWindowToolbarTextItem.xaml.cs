/*
 * Toolbar item that shows text, with the icon and text colour held as string dependency properties
 * that its XAML can bind to. It gives the ToolbarItem base class its inner button through an
 * override.
 */
using System.Windows;
using NORSANEX.UICustom;

namespace CydaTra.MainWindow
{
    /// <summary>
    /// Interaction logic for MainWindowToolbarTextItem.xaml
    /// </summary>
    public partial class MainWindowToolbarTextItem : ToolbarItem
    {
        /// <summary>
        /// Both properties default to an empty string rather than null, so they always hold a
        /// string until set.
        /// </summary>
        public static DependencyProperty ButtonIconProperty = DependencyProperty.Register(
                "ButtonIcon",
                typeof (string),
                typeof (MainWindowToolbarTextItem),
                new PropertyMetadata(string.Empty));

        public static DependencyProperty ButtonTextColorProperty = DependencyProperty.Register(
                "ButtonTextColor",
                typeof (string),
                typeof (MainWindowToolbarTextItem),
                new PropertyMetadata(string.Empty));

        public MainWindowToolbarTextItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the button named in this item's XAML, so code that works through the ToolbarItem
        /// base class reaches this item's actual button.
        /// </summary>
        public override System.Windows.Controls.Button Button
        {
            get { return _Button; }
        }

        public string ButtonIcon
        {
            get
            {
                return (string) GetValue(ButtonIconProperty);
            }
            set
            {
                SetValue(ButtonIconProperty, value);
            }
        }

        public string ButtonTextColor
        {
            get
            {
                return (string) GetValue(ButtonTextColorProperty);
            }
            set
            {
                SetValue(ButtonTextColorProperty, value);
            }
        }
    }
}
