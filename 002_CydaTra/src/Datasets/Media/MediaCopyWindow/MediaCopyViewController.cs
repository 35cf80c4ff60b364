/*
 * Base page for the media-copy wizard views, holding the MediaCopyOptions passed at construction
 * and the page controller that subclasses call to navigate.
 */
using System.Windows.Controls;

namespace CydaTra.Datasets.Media.MediaCopyWindow
{
	public class MediaCopyViewController : Page
	{
		#region Fields and Properties

		protected Button _CloseButton;
		protected Button _PreviousButton;
		protected Button _NextButton;

		protected MediaCopyOptions _Options;

		public MediaCopyPageController MediaCopyPageController { get; set; }

		#endregion

		public MediaCopyViewController(MediaCopyOptions options)
		{
			_Options = options;
		}


		protected virtual void UpdateDisplay()
		{}
    }
}
