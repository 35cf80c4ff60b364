// DevKit stand-in (the maker's library is not served by any registry): plain stand-in for the telemetry service; it keeps the
// user's tracking choice between launches (a file in the user's application data folder) and sends nothing.
using System;
using System.IO;
using System.Reflection;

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

        private static readonly string ChoicePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Name, "TrackingMode");

        public static AppCenter Shared { get; } = new AppCenter();

        /// <summary>The user's last choice, read from its file; on until the user turns it off.</summary>
        public TrackingOptions TrackingMode { get; private set; } =
            File.Exists(ChoicePath) && File.ReadAllText(ChoicePath) == nameof(TrackingOptions.Off) ? TrackingOptions.Off : TrackingOptions.On;

        public void Setup(string installId, string appSecret)
        {
        }

        public void SetTrackingEnabled(bool enabled)
        {
            TrackingMode = enabled ? TrackingOptions.On : TrackingOptions.Off;
            Directory.CreateDirectory(Path.GetDirectoryName(ChoicePath));
            File.WriteAllText(ChoicePath, enabled ? nameof(TrackingOptions.On) : nameof(TrackingOptions.Off));
        }
    }
}
