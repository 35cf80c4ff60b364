// DevKit stand-in (the maker's library is not served by any registry): plain stand-in for the telemetry service; it keeps the
// user's tracking choice and sends nothing.
namespace DevKit.AppCenter
{
    public class AppCenter
    {
        public enum TrackingOptions
        {
            Off,
            On,
            Enabled = On
        }

        public static AppCenter Shared { get; } = new AppCenter();

        public TrackingOptions TrackingMode { get; private set; } = TrackingOptions.On;

        public void Setup(string installId, string appSecret)
        {
        }

        public void SetTrackingEnabled(bool enabled)
        {
            TrackingMode = enabled ? TrackingOptions.On : TrackingOptions.Off;
        }
    }
}
