/*
 * Chooses images and colours for operation items. Refresh, called per item, looks up the device's
 * lock-screen icon once per instance and caches it. It then prefers
 * OperationHelper.ImageForOperation for the represented object, falling back to the cached device
 * icon and then a named image. The static Status and StatusColor overloads map an operation's
 * outcome: cancelled or stopped gives attention and deep orange, success gives checkmark and
 * green, failure gives remove and red, and anything else gives null and HTMLColor.
 */
using NORSANEX;
using ViewKit;
using System.Windows.Media;
using ViewKit.Text;

namespace CydaTra.Shared.Operations
{
	internal class OperationIcon
	{
		bool DidRequestDeviceImage;
		ImageSource DeviceIcon;

		public ImageSource Refresh(IOperationItem item)
		{
			var uid = item.DeviceUID;
			// The flag is set before the lookup, so a missing device or a null icon is not
			// retried. Later refreshes reuse whatever DeviceIcon already holds.
			if (uid != null && !DidRequestDeviceImage) {
				DidRequestDeviceImage = true;
				var device = DeviceManager.getInstance()?.deviceForUID(uid).unsafePointer();
				if (device != null) {
					var im = CydaTra.DeviceIcon.Icon(device, CydaTra.DeviceIcon.ScreenshotType.LockScreen);
					if (im != null) {
						DeviceIcon = im;
					}
				}
			}
			var rep = item.RepresentedObject;
			if (rep != null) {
				var res = OperationHelper.ImageForOperation(rep);
				if (res != null) {
					return res;
				}
			}
			// The device icon is used only when the operation itself yields no image; otherwise
			// the named image is used.
			return DeviceIcon ?? Image.ImageNamed("iMazing3");
		}

		public static ImageSource Status(Operation operation)
		{
			// Cancellation is checked first, so a cancelled operation that also finished with an
			// error shows the attention symbol.
			if (operation.cancelled()) {
				return UISymbols.Attention_Color.Image.Value;
			} else if (operation.finished() && operation.error().success()) {
				return UISymbols.Checkmark_Color.Image.Value;
			} else if (operation.finished() && operation.error().failure()) {
				return UISymbols.Remove_Color.Image.Value;
			}
			return null;
		}

		public static ImageSource Status(LegacyOperation operation)
		{
			// Stopped takes precedence over the status value, so a stopped operation marked failed
			// still shows the attention symbol.
			if (operation.stopped()) {
				return UISymbols.Attention_Color.Image.Value;
			} else if (operation.status() == LegacyOperation.Status.StatusSuccess) {
				return UISymbols.Checkmark_Color.Image.Value;
			} else if (operation.status() == LegacyOperation.Status.StatusFailed) {
				return UISymbols.Remove_Color.Image.Value;
			}
			return null;
		}

		public static ColorStyle StatusColor(Operation operation)
		{
			// The same precedence as Status applies, so a cancelled operation gets deep orange
			// even if it finished with an error.
			if (operation.cancelled()) {
				return ColorStyle.HTMLDeepOrange;
			} else if (operation.finished() && operation.error().success()) {
				return ColorStyle.System_Green;
			} else if (operation.finished() && operation.error().failure()) {
				return ColorStyle.System_Red;
			}
			return ColorStyle.HTMLColor;
		}

		public static ColorStyle StatusColor(LegacyOperation operation)
		{
			if (operation.stopped()) {
				return ColorStyle.HTMLDeepOrange;
			} else if (operation.status() == LegacyOperation.Status.StatusSuccess) {
				return ColorStyle.System_Green;
			} else if (operation.status() == LegacyOperation.Status.StatusFailed) {
				return ColorStyle.System_Red;
			}
			return ColorStyle.HTMLColor;
		}
	}
}
