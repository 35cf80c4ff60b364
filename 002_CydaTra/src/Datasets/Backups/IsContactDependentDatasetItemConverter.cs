/*
 * A one-way binding converter that yields true when the bound DatasetItem is in the shared static
 * CurrentDatasetItemsList, and false for any other value or when the list is null. Because
 * DatasetItem does not override Equals, the membership test compares references.
 */
using System;
using System.Collections.Generic; //List
using System.Windows.Data;
using System.Globalization;

namespace CydaTra.Datasets.Backups
{
    public class IsContactDependentDatasetItemConverter : IValueConverter
    {
        /// <summary>
        /// This is shared by every instance of the converter and must be set before bindings are
        /// evaluated.
        /// </summary>
        public static List<DatasetItem> CurrentDatasetItemsList;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            DatasetItem currentDatasetItem = value as DatasetItem;
            if (currentDatasetItem != null && CurrentDatasetItemsList != null)
            {
                return CurrentDatasetItemsList.Contains(currentDatasetItem);
            }
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
