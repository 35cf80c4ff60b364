namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The toolkit's access to the computer's own contacts (the Windows contacts and their .contact
/// files), which the contacts sync window offers to copy to the device.
/// </summary>
public class ContactAPI : CoreObject {
  private HandleRef swigCPtr;

  internal ContactAPI(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.ContactAPI_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(ContactAPI obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ContactAPI() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ContactAPI(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The shared instance; null where the computer has no contacts store.
  /// </summary>
  public static ContactAPI getInstance() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.ContactAPI_getInstance();
    return (cPtr == IntPtr.Zero) ? null : new ContactAPI(cPtr, false);
  }

  /// <summary>
  /// The computer's contacts, read on behalf of the named application.
  /// </summary>
  public Contact_ObjectVector getContacts(string applicationName, string applicationVersion) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.ContactAPI_getContacts(swigCPtr, applicationName, applicationVersion);
    return (cPtr == IntPtr.Zero) ? null : new Contact_ObjectVector(cPtr, true);
  }

  public Contact_SafePointer ContactFromIContactFile(string path) {
    return new Contact_SafePointer(NORSANEXToolKitPINVOKE.ContactAPI_ContactFromIContactFile(swigCPtr, path), true);
  }

}

}
