// DevKit stand-in (the maker's library is not served by any registry): shows an error to the user in a message box.
using System;
using System.Windows;

namespace DevKit.Alert
{
    public static class Box
    {
        public static void Show(Exception exception)
        {
            if (exception == null)
                return;
            MessageBox.Show(exception.Message, exception.GetType().Name, MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }
}
