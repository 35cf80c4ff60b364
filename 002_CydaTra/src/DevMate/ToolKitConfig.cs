using Externals.Configuration;
using CydaTra.Properties;

namespace CydaTra.Base
{
    /// <summary>
    /// The application's toolkit configuration over its settings. It starts unregistered; the
    /// activation check sets AppRegistered.
    /// </summary>
    internal class ToolKitConfig : ToolKitConfigBase<Settings>
    {
        public static ToolKitConfig Instance { get; } = new ToolKitConfig();

        private ToolKitConfig() : base(Settings.Default)
        {
            AppRegistered = false;
        }
    }
}
