using System;
using System.Linq;
using System.Windows.Controls;

namespace NORSANEX.Helpers
{
    /// <summary>
    /// Type-select on a list: the first item one of whose values starts with the typed text (case
    /// ignored) is selected, brought into view and focused.
    /// </summary>
    public abstract class ListBoxTypeSelectListener : TypeSelectListener<ListBox>
    {
        protected ListBoxTypeSelectListener(ListBox listBox, double delay) : base(listBox, delay)
        {
        }
    }

    public class ListBoxTypeSelectListener<T> : ListBoxTypeSelectListener where T : class
    {
        /// <summary>
        /// The values of an item the typed text is compared with.
        /// </summary>
        public Func<T, string[]> ItemValueGetter { get; set; }

        public ListBoxTypeSelectListener(ListBox listBox, double delay = 600d) : base(listBox, delay)
        {
        }

        protected override bool SelectMatchingItem(string typedText)
        {
            if (ItemValueGetter == null)
                return false;

            foreach (var item in Element.Items.OfType<T>())
            {
                var values = ItemValueGetter(item);
                if (values == null || !values.Any(value => value != null && value.StartsWith(typedText, StringComparison.CurrentCultureIgnoreCase)))
                    continue;

                Element.SelectedItem = item;
                Element.ScrollIntoView(item);
                (Element.ItemContainerGenerator.ContainerFromItem(item) as ListBoxItem)?.Focus();
                return true;
            }
            return false;
        }
    }
}
