/*
 * Maps a screen name to a new USB or Wi-Fi connection view controller, which is given the screen's
 * device pointer. Any other name returns null.
 */
using NORSANEX;

namespace CydaTra 
{
    public static class ScreenDataExtension
    {
        public static System.Windows.Controls.UserControl CreateController(this ScreenData self)        
        {            
            if (self.screenName() == "connectionUSBScreen")
                return new ConnectScreenUSBViewController { Device = self.device().unsafePointer() };            
            else if (self.screenName() == "connectionWiFiScreen")
                return new ConnectScreenWiFiViewController { Device = self.device().unsafePointer() };
            return null;
        }
    }
}
