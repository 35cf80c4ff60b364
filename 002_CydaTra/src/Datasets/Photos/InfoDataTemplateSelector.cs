/*
 * Chooses a WPF data template for each photo info item by mapping the item's type to a resource
 * key and looking that key up from the container. A container that is not a FrameworkElement, an
 * item that is not a PhotoInfoDataItem, or an unmapped type falls back to the base selector.
 */
using System.Windows;
using System.Windows.Controls;
using NORSANEX;

#nullable enable
namespace CydaTra.Datasets.Photos
{
    public class InfoDataTemplateSelector : DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // Resource lookup starts at this element and walks up its tree to the application
            // resources.
            var frameworkElement = container as FrameworkElement;
            if (frameworkElement == null) {
                return base.SelectTemplate(item, container);
            }

            var infoDataItem = item as PhotoInfoDataItem;
            if (infoDataItem == null) {
                return base.SelectTemplate(item, container);
            }

            // Node items get a tree-node key without the Photos prefix.
            string resourceKey;
            switch (infoDataItem?.ItemType) {
                case PhotoInfoDataItem.InfoDataItemType.Node: resourceKey = "InfoViewTreeNodeDataTemplate"; break;
                case PhotoInfoDataItem.InfoDataItemType.SingleLine: resourceKey = "PhotosInfoViewSingleLineDataTemplate"; break;
                case PhotoInfoDataItem.InfoDataItemType.MultiLine: resourceKey = "PhotosInfoViewMultiLineDataTemplate"; break;
                case PhotoInfoDataItem.InfoDataItemType.Assets: resourceKey = "PhotosInfoViewAssetsDataTemplate"; break;
                case PhotoInfoDataItem.InfoDataItemType.Space: resourceKey = "PhotosInfoViewSpaceDataTemplate"; break;
                case PhotoInfoDataItem.InfoDataItemType.Separator: resourceKey = "PhotosInfoViewSeparatorDataTemplate"; break;
                case PhotoInfoDataItem.InfoDataItemType.Map: resourceKey = "PhotosInfoViewMapDataTemplate"; break;
                default:
                    return base.SelectTemplate(item, container);
            }
            // The fallback runs only for a resource that exists but is not a DataTemplate, because
            // FindResource throws when the key is absent.
            if (frameworkElement.FindResource(resourceKey) is not DataTemplate dataTemplate) {
                return base.SelectTemplate(item, container);
            }
            return dataTemplate;
        }
    }
}
