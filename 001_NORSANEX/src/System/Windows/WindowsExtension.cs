using System.Windows;

/// <summary>
/// Extension methods for classes in the System.Windows namespace.
/// </summary>
namespace System.Windows
{
    /// <summary>
    /// Static extension methods for exposing additional Window functionality in our context.
    /// </summary>
    public static class WindowsExtension
    {
        /// <summary>
        /// Extension method for the System.Windows.Window class that allows us to find
        /// the NORSANEX.CSharp.Windows.Screen instance of the screen where most of the Window's
        /// frame resides.
        /// 
        /// Just call .Screen() on your Windows instance (it is an extension method): "MyWindow.Screen()"
        /// </summary>
        public static NORSANEX.CSharp.Windows.Screen Screen(this Window source)
        {
            // Delegates to Screen.FromWindow, so the result is whatever that method picks for this
            // window.
            return NORSANEX.CSharp.Windows.Screen.FromWindow(source);
        }

        /// <summary>
        /// Extension method for the System.Windows.Window class that allows us to determine whether
        /// there is a Window with an identical instance in the Application.Current windows collection.
        /// 
        /// If so, the Window is opened.
        /// </summary>
        public static bool IsOpened(this Window source)
        {
            // Compares by reference against Application.Current.Windows, so a closed window or one
            // from another Application never matches; needs Application.Current to be non-null.
            foreach (Window w in Application.Current.Windows)
            {
                if (w == source)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
