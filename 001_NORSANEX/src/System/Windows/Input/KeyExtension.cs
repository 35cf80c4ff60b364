/*
 * Converts a WPF Key into the character the current keyboard layout and key state would type,
 * using the Win32 functions GetKeyboardState, MapVirtualKey and ToUnicode. A space is returned
 * when the key produces no character.
 */
using System;
using System.Text;
using System.Windows.Input;
using System.Runtime.InteropServices;

/// <summary>
/// Extension methods for classes in the System.Windows.Input namespace.
/// </summary>
namespace System.Windows.Input
{
    public static class KeyExtension
    {
        /// <summary>
        /// Example: Key.A with no modifiers held gives "a", with Shift held gives "A", and a key
        /// that gives no character, such as an arrow key, gives " ".
        /// </summary>
        public static string ConvertToString(this Key source)
        {
            return _NativeMethods.GetCharFromKey(source).ToString();
        }

        #region Native Methods

        private static class _NativeMethods
        {
            /// Return Type: BOOL->int
            ///lpKeyState: PBYTE->BYTE*
            [DllImportAttribute("user32.dll", EntryPoint = "GetKeyboardState")]
            public static extern bool GetKeyboardState(byte[] lpKeyState);
            /// <summary>
            /// Only MAPVK_VK_TO_VSC is used below, to turn a virtual key into a scan code.
            /// </summary>
            public enum MapType : uint
            {
                MAPVK_VK_TO_VSC = 0x0,
                MAPVK_VSC_TO_VK = 0x1,
                MAPVK_VK_TO_CHAR = 0x2,
                MAPVK_VSC_TO_VK_EX = 0x3,
            }

            /// Return Type: UINT->unsigned int
            ///uCode: UINT->unsigned int
            ///uMapType: UINT->unsigned int
            [DllImportAttribute("user32.dll", EntryPoint = "MapVirtualKey")]
            public static extern uint MapVirtualKey(uint uCode, MapType uMapType);


            /// Return Type: int
            ///wVirtKey: UINT->unsigned int
            ///wScanCode: UINT->unsigned int
            ///lpKeyState: BYTE*
            ///pwszBuff: LPWSTR->WCHAR*
            ///cchBuff: int
            ///wFlags: UINT->unsigned int
            [DllImportAttribute("user32.dll", EntryPoint = "ToUnicode")]
            public static extern int ToUnicode(uint wVirtKey, uint wScanCode, byte[] lpKeyState, [Out] [MarshalAs(UnmanagedType.LPWStr)] System.Text.StringBuilder pwszBuff, int cchBuff, uint wFlags);

            /// <summary>
            /// The result depends on the modifier state that GetKeyboardState reports for the
            /// calling thread when the call is made.
            /// </summary>
            public static char GetCharFromKey(Key key)
            {
                // Default used for the -1 and 0 results, where no character is copied out.
                char ch = ' ';

                int virtualKey = KeyInterop.VirtualKeyFromKey(key);
                // GetKeyboardState fills one byte for each of the 256 virtual keys, so the array
                // must have this size.
                byte[] keyboardState = new byte[256];
                // The return value is ignored; if the call fails, the all-zero array is read as no
                // modifiers held.
                _NativeMethods.GetKeyboardState(keyboardState);

                uint scanCode = _NativeMethods.MapVirtualKey((uint)virtualKey, _NativeMethods.MapType.MAPVK_VK_TO_VSC);
                // ToUnicode may write more than one UTF-16 unit, and the capacity of 2 is passed
                // as the buffer length.
                StringBuilder stringBuilder = new StringBuilder(2);

                int result = _NativeMethods.ToUnicode((uint)virtualKey, scanCode, keyboardState, stringBuilder, stringBuilder.Capacity, 0);
                // A negative result is a dead key and 0 means no translation, so both keep the
                // space; 1 or more means characters were written, and only the first one is
                // returned.
                switch (result)
                {
                    case -1:
                        break;
                    case 0:
                        break;
                    case 1:
                        {
                            ch = stringBuilder[0];
                            break;
                        }
                    default:
                        {
                            ch = stringBuilder[0];
                            break;
                        }
                }
                return ch;
            }
        }

        #endregion
    }
}
