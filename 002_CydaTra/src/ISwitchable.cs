using System;

namespace CydaTra
{
    /// <summary>
    /// A settings page whose switch takes effect at once; it calls back when its status changes so
    /// the sidebar icon follows without a save.
    /// </summary>
    public interface ISwitchable
    {
        void OnStatusChanged(Action callback);
    }
}
