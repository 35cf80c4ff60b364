/*
 * Both methods ignore the given screen data and return false, so no alert is shown or removed.
 */
using NORSANEX;
using CydaTra.Properties;

namespace CydaTra
{
    public class GenericScreenAlert
    {
        public static bool ShowScreenDataAsAlert(ScreenData data)
        {
            return false;
        }

        public static bool RemoveAlert(ScreenData data)
        {
            return false;
        }
    }
}
