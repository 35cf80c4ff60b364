/*
 * Chooses the list item template: shortcut datasets get the resource keyed "Shortcut" and all
 * other items "Dataset", looked up from the container. A missing resource, or a container that is
 * not a FrameworkElement, falls back to the base selection.
 */
using System.Windows;
using System.Windows.Controls;

namespace CydaTra {
    public class DeviceDataViewTemplateSelector : DataTemplateSelector {

        public override DataTemplate SelectTemplate(object item, DependencyObject container) {
            if(!(container is FrameworkElement element)) { return base.SelectTemplate(item, container); }
            if (item is DatasetShortcut shortcutItem) {
                return element.TryFindResource("Shortcut") as DataTemplate??base.SelectTemplate(item, container);
            } else {
                return element.TryFindResource("Dataset") as DataTemplate??base.SelectTemplate(item, container);
            }
        }
    }
}
