/*
 * Picks each menu entry's data template: the "TemplateManage" resource for a
 * BackupNavigationManageMenuItem and "TemplateSnapshot" for anything else, searched from the
 * container element. It falls back to the base selector when the container is not a
 * FrameworkElement or the resource is missing.
 */
using System.Windows;
using System.Windows.Controls;

namespace CydaTra
{
    public class BackupNavigationTemplateSelector : DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (!(container is FrameworkElement element))
                return base.SelectTemplate(item, container);

            if (item is BackupNavigationManageMenuItem)
                return element.TryFindResource("TemplateManage") as DataTemplate ?? base.SelectTemplate(item, container);

            return element.TryFindResource("TemplateSnapshot") as DataTemplate ?? base.SelectTemplate(item, container);
        }
    }
}
