namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public enum AMDeviceNotificationMessage {
  ADNCI_MSG_CONNECTED = 1,
  ADNCI_MSG_DISCONNECTED = 2,
  ADNCI_MSG_UNKNOWN = 3
}

}
