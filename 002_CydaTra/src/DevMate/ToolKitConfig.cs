using Externals.Configuration;
using CydaTra.Properties;

namespace CydaTra.Base
{
    /// <summary>
    /// The application's toolkit configuration over its settings. AppRegistered starts as the
    /// native toolkit's own answer, which alone decides the licence.
    /// </summary>
    internal class ToolKitConfig : ToolKitConfigBase<Settings>
    {
        public static ToolKitConfig Instance { get; } = new ToolKitConfig();

        private ToolKitConfig() : base(Settings.Default)
        {
            AppRegistered = NORSANEX.Config.getInstance().appRegistered();
        }
    }
}
