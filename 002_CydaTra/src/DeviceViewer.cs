using NORSANEX;

namespace CydaTra
{
    /// <summary>
    /// A view that shows one device: the main window asks it for the device and scheme on screen,
    /// and hands it the screens and hints the native side sends for that device.
    /// </summary>
    public interface DeviceViewer
    {
        string DeviceID { get; }
        string LocationScheme { get; }
        void ShowScreen(ScreenData data);
        /// <summary>
        /// Returns false when the view has no place for the hint.
        /// </summary>
        bool ShowHint(HintData data);
    }
}
