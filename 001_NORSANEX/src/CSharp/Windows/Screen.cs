/*
 * Wraps Windows Forms Screen objects behind a class of the same name, passing the instance
 * properties through to the wrapped screen. All wrappers are built together on first use and
 * cached. Every static lookup asks Windows Forms for a screen and maps the answer back to its
 * cached wrapper, so the same monitor always yields the same instance.
 */
using System;
using System.Windows;
using System.Windows.Interop;

using System.Windows.Forms;    // For Screen
using System.Drawing;          // For Rectangle

namespace NORSANEX.CSharp.Windows
{
	public class Screen
	{
		// Properties...
		public int BitsPerPixel { get { return _WindowsFormsScreen.BitsPerPixel; } }
		
		public Rectangle Bounds { get { return _WindowsFormsScreen.Bounds; } }
		
		public String DeviceName { get { return _WindowsFormsScreen.DeviceName; } }
		
		public Boolean Primary { get { return _WindowsFormsScreen.Primary; } }
		
		public Rectangle WorkingArea { get { return _WindowsFormsScreen.WorkingArea; } }
		// Properties...
		
		// Statics...
		public static Screen[] AllScreens
		{
			get
			{
				// The wrappers are built once on first access and reused afterwards, so each call
				// returns the same array and the same objects.
				if (_AllScreens == null)
				{
					var systemScreens = System.Windows.Forms.Screen.AllScreens;
					var count = systemScreens.Length;
					
					_AllScreens = new Screen[count];
					
					int i = 0;
					foreach (var systemScreen in systemScreens)
					{
						_AllScreens[i++] = new Screen(systemScreen);
					}
				}
				
				return _AllScreens;
			}
		}
		
		public static Screen FromWindow(Window window)
		{
			if (window == null)
			{
				return null;
			}
			
			// Resolves the screen from the window's Win32 handle; a null window gives null.
			return _ScreenFromWindowsFormsScreen(System.Windows.Forms.Screen.FromHandle(new WindowInteropHelper(window).Handle));
		}
		
		public static Screen PrimaryScreen
		{
			get { return _ScreenFromWindowsFormsScreen(System.Windows.Forms.Screen.PrimaryScreen); }
		}
		
		public static Screen FromHandle(IntPtr hwnd)
		{
			return _ScreenFromWindowsFormsScreen(System.Windows.Forms.Screen.FromHandle(hwnd));
		}
		
		public static Screen FromPoint(System.Drawing.Point point)
		{
			return _ScreenFromWindowsFormsScreen(System.Windows.Forms.Screen.FromPoint(point));
		}
		
		public static Screen FromRectangle(System.Drawing.Rectangle rect)
		{
			return _ScreenFromWindowsFormsScreen(System.Windows.Forms.Screen.FromRectangle(rect));
		}
		
		
		/// <summary>
		/// GetBounds and GetWorkingArea return the Windows Forms rectangles directly, not wrappers.
		/// </summary>
		public static System.Drawing.Rectangle GetBounds(System.Drawing.Point point)
		{
			return System.Windows.Forms.Screen.GetBounds(point);
		}
		
		public static System.Drawing.Rectangle GetBounds(System.Drawing.Rectangle rect)
		{
			return System.Windows.Forms.Screen.GetBounds(rect);
		}
		
		public static System.Drawing.Rectangle GetWorkingArea(System.Drawing.Rectangle rect)
		{
			return System.Windows.Forms.Screen.GetWorkingArea(rect);
		}
		
		// Protected...
		protected static Screen _ScreenFromWindowsFormsScreen(System.Windows.Forms.Screen windowsFormsScreen)
		{
			// Returns the cached wrapper whose inner screen equals the given one, or null if no
			// wrapper matches.
			foreach (var screen in AllScreens)
			{
				if (screen._WindowsFormsScreen.Equals(windowsFormsScreen))
				{
					return screen;
				}
			}
			
			return null;
		}
		// Protected...
		
		// Privates...
		protected static Screen[] _AllScreens;
		// Privates...
		// Statics...
		
		// Privates...
		protected System.Windows.Forms.Screen _WindowsFormsScreen;
		// Privates...
		
		// Ctor/Dtor...
		protected Screen()
		{
			
		}
		protected Screen(System.Windows.Forms.Screen screen)
		{
			_WindowsFormsScreen = screen;
		}
		// Ctor/Dtor...
		
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			
			// A wrapper compares equal to another wrapper, or directly to a Windows Forms Screen,
			// by comparing the inner screens.
			if (obj is Screen)
			{
				return (obj as Screen)._WindowsFormsScreen.Equals(_WindowsFormsScreen);
			}
			
			if (obj is System.Windows.Forms.Screen)
			{
				return (obj as System.Windows.Forms.Screen).Equals(_WindowsFormsScreen);
			}
			
			return false;
		}
		
		/// <summary>
		/// The hash comes from the inner screen, matching the rule Equals uses.
		/// </summary>
		public override int GetHashCode()
		{ return _WindowsFormsScreen.GetHashCode();                              }
		
		public override string ToString()
		{ return _WindowsFormsScreen.ToString();                                 }
	}
}
