/*
 * Picks the icon-view template for a PhotoDisplayItem from the container's resources: a
 * no-thumbnail template, a progress template while the cached thumbnail path is missing, or the
 * regular item template. Other items, or containers that are not FrameworkElements, go to the base
 * selector.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using NORSANEX;

namespace CydaTra.Datasets.Photos
{
    public class IconListViewTemplateSelector : DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            FrameworkElement element;
            PhotoDisplayItem displayItem;
            if ((element = container as FrameworkElement) == null || (displayItem = item as PhotoDisplayItem) == null)
            {
                return base.SelectTemplate(item, container);
            }

            // While the thumbnail path is null, a one-shot handler waits for CacheThumbnailPath to
            // change. It detaches itself, then clears and reassigns the presenter's
            // ContentTemplateSelector so that the property really changes and WPF calls
            // SelectTemplate again, replacing the progress template.
            if (displayItem.CacheThumbnailPath == null)
            {
                // Declared before it is assigned so the lambda can refer to itself when it
                // unsubscribes.
                PropertyChangedEventHandler propertyChangedEventHandler = null;
                propertyChangedEventHandler = (object o, PropertyChangedEventArgs args) =>
                {
                    if (args.PropertyName == "CacheThumbnailPath")
                    {
                        displayItem.PropertyChanged -= propertyChangedEventHandler;

                        ContentPresenter presenter;
                        if ((presenter = container as ContentPresenter) != null)
                        {
                            presenter.ContentTemplateSelector = null;
                            presenter.ContentTemplateSelector = this;
                        }
                    }
                };
                displayItem.PropertyChanged += propertyChangedEventHandler;
            }

            string templateKey = null;

            // HasThumbnail is checked first, so an item without a thumbnail gets the no-thumbnail
            // template even while its path is null.
            if (!displayItem.HasThumbnail)
            {
                templateKey = "PhotosIconListViewNoTumbnailTemplate";
            } else if (displayItem.CacheThumbnailPath == null)
            {
                templateKey = "PhotosIconListViewProgressTemplate";            
            } else {
                templateKey = "PhotosIconListViewItemTemplate";
            }

            // A resource that is not a DataTemplate falls back to the base selector.
            DataTemplate template = element.FindResource(templateKey) as DataTemplate;
            if (template == null)
            {
                return base.SelectTemplate(item, container);
            }

            return template;
        }
    }
}
