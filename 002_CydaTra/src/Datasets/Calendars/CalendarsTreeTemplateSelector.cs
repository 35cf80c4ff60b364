/*
 * Chooses the tree template for a Calendar item: CalendarItemTemplate when IsCalendar is true,
 * otherwise CalendarStoreTemplate, found as a resource from the container. The base selector is
 * used for any non-Calendar item, for a container that is not a FrameworkElement, and when the
 * resource is missing.
 */
using System.Windows.Controls;
using System.Windows;
using NORSANEX;

namespace CydaTra.Datasets.Calendars
{
    public class CalendarsTreeTemplateSelector : DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            FrameworkElement element;

            if ((element = container as FrameworkElement) == null || !(item is NORSANEX.Calendar calendar))
            {
                return base.SelectTemplate(item, container);
            }

            string templateName = calendar.IsCalendar ? "CalendarItemTemplate" : "CalendarStoreTemplate";

            if (!(element.FindResource(templateName) is DataTemplate template))
            {
                return base.SelectTemplate(item, container);
            }

            return template;
        }
    }
}
