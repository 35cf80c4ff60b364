using NORSANEX;

namespace CydaTra
{
    /// <summary>
    /// A view showing one device: it names the device and location shown, and may take the screens
    /// and hints the toolkit sends for it.
    /// </summary>
    public interface DeviceViewer
    {
        string DeviceID { get; }
        string LocationScheme { get; }
        void ShowScreen(ScreenData data);
        /// <summary>Returns true when the view shows the hint itself.</summary>
        bool ShowHint(HintData data);
    }
}
