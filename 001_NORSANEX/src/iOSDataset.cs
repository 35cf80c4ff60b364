namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class iOSDataset : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal iOSDataset(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iOSDataset obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~iOSDataset() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_iOSDataset(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  [Flags]
  public enum Dataset {
    Main = 1 << 0,
    Apps = 1 << 1,
    DocumentsApp = 1 << 2,
    Shortcut = 1 << 3,
    Photos = 1 << 4,
    Music = 1 << 5,
    Videos = 1 << 6,
    Podcasts = 1 << 7,
    Books = 1 << 8,
    Ringtones = 1 << 9,
    Messages = 1 << 10,
    WhatsApp = 1 << 11,
    WhatsAppSMB = 1 << 12,
    CallHistory = 1 << 13,
    VoiceMails = 1 << 14,
    VoiceMemos = 1 << 15,
    Contacts = 1 << 16,
    Calendars = 1 << 17,
    Notes = 1 << 18,
    SafariHistory = 1 << 19,
    SafariBookmarks = 1 << 20,
    SafariReadingList = 1 << 21,
    Profiles = 1 << 22
  }

  public static iOSDataset iOSDatasetForDataset(Dataset dataset) {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSDataset_iOSDatasetForDataset((int)dataset);
    return (cPtr == IntPtr.Zero) ? null : new iOSDataset(cPtr, false);
  }

  public static iOSDataset_Vector iOSDatasetsForDatasets(uint datasets) {
    return new iOSDataset_Vector(NORSANEXToolKitPINVOKE.iOSDataset_iOSDatasetsForDatasets(datasets), true);
  }

  public Dataset datasetFlag() {
    return (Dataset)NORSANEXToolKitPINVOKE.iOSDataset_datasetFlag(swigCPtr);
  }

  public string localizedTitle() {
    return NORSANEXToolKitPINVOKE.iOSDataset_localizedTitle(swigCPtr);
  }

  public string defaultIconName() {
    return NORSANEXToolKitPINVOKE.iOSDataset_defaultIconName(swigCPtr);
  }

  public bool isInBackup() {
    return NORSANEXToolKitPINVOKE.iOSDataset_isInBackup(swigCPtr);
  }

  public bool onlyInEncryptedBackup() {
    return NORSANEXToolKitPINVOKE.iOSDataset_onlyInEncryptedBackup(swigCPtr);
  }

  public bool mustRestore() {
    return NORSANEXToolKitPINVOKE.iOSDataset_mustRestore(swigCPtr);
  }

}

}
