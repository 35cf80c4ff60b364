/*
 * Picks the DataTemplate for each shortcut widget entry by the item's runtime type. It looks up
 * the resource keys "More", "DatasetShortcut" or "Dataset" from the container, and falls back to
 * the base selector when the container is not a FrameworkElement or the lookup finds no template.
 */
using System.Windows;
using System.Windows.Controls;

namespace CydaTra
{
    /// <summary>
    /// Selects the item template used by the shortcut widget
    /// </summary>
    public class ShortcutWidgetTemplateSelector : DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (!(container is FrameworkElement element))
            {
                return base.SelectTemplate(item, container);
            }

            // ShortcutWidgetMoreItem derives from Dataset, so this test must come before the final
            // branch or the more entry would get the plain dataset template.
            if (item is ShortcutWidgetMoreItem)
            {
                return element.TryFindResource("More") as DataTemplate ?? base.SelectTemplate(item, container);
            }
            else if (item is DatasetShortcut)
            {
                return element.TryFindResource("DatasetShortcut") as DataTemplate ?? base.SelectTemplate(item, container);
            }
            else
            {
                return element.TryFindResource("Dataset") as DataTemplate ?? base.SelectTemplate(item, container);
            }
        }
    }
}
