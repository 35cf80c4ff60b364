/*
 * Picks a template by item type: TemplateScreen for GenericScreenItem, TemplateShowDevice for
 * ShowDeviceItem and TemplateOperation for anything else, looked up from the container's
 * resources. When the container is not a FrameworkElement, or the resource is missing or not a
 * DataTemplate, the base selector decides.
 */
using System;
using System.Windows.Controls;
using System.Windows;

namespace CydaTra {
    public class OperationTemplateSelector : DataTemplateSelector {
       
        public override DataTemplate SelectTemplate(Object item, DependencyObject container) {
            var element = container as FrameworkElement;
            if (element == null) {
                return base.SelectTemplate(item, container);
            }
            if (item is GenericScreenItem) {
                return element.TryFindResource("TemplateScreen") as DataTemplate ?? base.SelectTemplate(item, container);
            } else if (item is ShowDeviceItem) {
                return element.TryFindResource("TemplateShowDevice") as DataTemplate ?? base.SelectTemplate(item, container);
            } else {
                return element.TryFindResource("TemplateOperation") as DataTemplate ?? base.SelectTemplate(item, container);
            }
        }
    }
}
