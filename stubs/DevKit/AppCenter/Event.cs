// DevKit stand-in (the maker's library is not served by any registry): plain stand-in for telemetry events: tracked events go to
// the debug output while tracking is on, nowhere else.
using System.Collections.Generic;
using System.Linq;

namespace DevKit.AppCenter
{
    public static class Event
    {
        public static void Track(string name) => Track(name, null);

        public static void Track(string name, Dictionary<string, string> properties)
        {
            if (AppCenter.Shared.TrackingMode == AppCenter.TrackingOptions.Off)
                return;
            string details = properties == null ? "" : " " + string.Join(", ", properties.Select(p => p.Key + "=" + p.Value));
            System.Diagnostics.Debug.WriteLine("Event: " + name + details);
        }
    }
}
