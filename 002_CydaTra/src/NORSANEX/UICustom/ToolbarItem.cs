/*
 * Abstract base for toolbar user controls. It exposes an image, a title, button text, a command
 * with its parameter, a border flag and a click handler as dependency properties that derived
 * controls can bind. Each derived class supplies the actual Button, and a Click value is
 * subscribed to that Button when the property is set.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace NORSANEX.UICustom
{
    public abstract class ToolbarItem : UserControl
    {
        public static DependencyProperty ImageProperty = DependencyProperty.Register("Image", typeof(ImageSource), typeof(ToolbarItem), new PropertyMetadata(default(ImageSource)));
        public static DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(ToolbarItem), new PropertyMetadata(string.Empty));
        public static DependencyProperty ButtonTextProperty = DependencyProperty.Register("ButtonText", typeof(string), typeof(ToolbarItem), new PropertyMetadata(string.Empty));
        public static DependencyProperty CommandProperty = DependencyProperty.Register("Command", typeof(RoutedCommand), typeof(ToolbarItem), new PropertyMetadata(default(RoutedCommand)));
        public static DependencyProperty CommandParameterProperty = DependencyProperty.Register("CommandParameter", typeof(object), typeof(ToolbarItem), new PropertyMetadata(default(object)));
        /// <summary>
        /// Items are bordered unless Bordered is set to false.
        /// </summary>
        public static DependencyProperty BorderedProperty = DependencyProperty.Register("Bordered", typeof(bool), typeof(ToolbarItem), new PropertyMetadata(true));
        /// <summary>
        /// On each change to a non-null value, the new handler is subscribed to Button.Click. If
        /// the derived class's Button is still null at that moment, nothing is attached. Setting
        /// the value to null subscribes nothing.
        /// </summary>
        public static DependencyProperty ClickProperty = DependencyProperty.Register("Click", typeof(RoutedEventHandler), typeof(ToolbarItem), new PropertyMetadata(null, (o, e) => 
        {
            var toolbarItem = o as ToolbarItem;
            if (toolbarItem is null || toolbarItem.Button is null)
                return;

            if (e.NewValue is not null)
                toolbarItem.Button.Click += e.NewValue as RoutedEventHandler;
        }));
        public ImageSource Image
        {
            get => (ImageSource)GetValue(ImageProperty);
            set => SetValue(ImageProperty, value);
        }

        public string ButtonText
        {
            get => (string)GetValue(ButtonTextProperty);
            set => SetValue(ButtonTextProperty, value);
        }

        public string Title
        {
            get => (string) GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public RoutedCommand Command
        {
            get => (RoutedCommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        public bool Bordered
        {
            get => (bool)GetValue(BorderedProperty);
            set => SetValue(BorderedProperty, value);
        }

        public RoutedEventHandler Click
        {
            get => (RoutedEventHandler)GetValue(ClickProperty);
            set => SetValue(ClickProperty, value);
        }

        /// <summary>
        /// The Click property callback relies on this returning the real button once the value is
        /// set.
        /// </summary>
        public abstract Button Button { get; }
    }
}
