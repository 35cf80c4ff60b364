// ViewKit stand-in (the maker's UI library is not served by any registry): a window with the plain system frame,
// whose title bar can be drawn dark.
using System;
using System.Runtime.InteropServices;
using System.Windows.Interop;

namespace ViewKit
{
    public class SquareWindow : Window
    {
        private bool _forceDarkTopBar;

        public SquareWindow()
        {
            SourceInitialized += (o, e) => ApplyTopBar();
        }

        /// <summary>Draws the system title bar dark whatever the appearance.</summary>
        public bool ForceDarkTopBar
        {
            get => _forceDarkTopBar;
            set { _forceDarkTopBar = value; ApplyTopBar(); }
        }

        private void ApplyTopBar()
        {
            IntPtr handle = new WindowInteropHelper(this).Handle;
            if (handle == IntPtr.Zero)
                return;
            int dark = _forceDarkTopBar ? 1 : 0;
            try
            {
                DwmSetWindowAttribute(handle, DWMWA_USE_IMMERSIVE_DARK_MODE, ref dark, sizeof(int));
            }
            catch (DllNotFoundException)
            {
            }
            catch (EntryPointNotFoundException)
            {
            }
        }

        private const int DWMWA_USE_IMMERSIVE_DARK_MODE = 20;

        [DllImport("dwmapi.dll")]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attribute, ref int value, int size);
    }
}
