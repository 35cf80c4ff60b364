/*
 * Specializes the iPod manager for photos by overriding root-item creation, directory listing,
 * copy and remove; other operations resolve to the base classes. Its pointer is upcast to the iPod
 * manager, which upcasts again to the storage manager, so each level holds a pointer of its own
 * type. Dispose runs from this class down through each base in turn. Because the ownership flag is
 * shared and cleared at the first level, only this level deletes the native object.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class StorageiPodPhotoManager : StorageiPodManager {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast happens here and again inside the iPod manager's constructor, so each of the two
  /// levels of conversion matches its class.
  /// </summary>
  internal StorageiPodPhotoManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.StorageiPodPhotoManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StorageiPodPhotoManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StorageiPodPhotoManager() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_StorageiPodPhotoManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Being static, this hides rather than overrides the iPod manager's ErrorDomain, so which value
  /// is read depends on the class named at the call site.
  /// </summary>
  public static string ErrorDomain {
    get {
      return NORSANEXToolKitPINVOKE.StorageiPodPhotoManager_ErrorDomain_get();
    } 
  }

  public override StorageItem_SafePointer createRootItem() {
    // This overrides the iPod manager's version, so callers holding a StorageiPodManager reference
    // to this object still reach this native entry point.
    return new StorageItem_SafePointer(NORSANEXToolKitPINVOKE.StorageiPodPhotoManager_createRootItem(swigCPtr), true);
  }

  public override StorageItem_ObjectVector getDirectoryChildrenSync(StorageItem_SafePointer item, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    // The item and error handles are passed as given, and the returned vector is owned and freed
    // when disposed.
    StorageItem_ObjectVector ret = new StorageItem_ObjectVector(NORSANEXToolKitPINVOKE.StorageiPodPhotoManager_getDirectoryChildrenSync(swigCPtr, StorageItem_SafePointer.getCPtr(item), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override LegacyOperation_SafePointer copy(StorageItem_ObjectVector items, StorageItem_SafePointer destinationItem, LegacyOperation.RunType runType) {
    // Copies to destinationItem through this class's native entry point. The two-argument form
    // below leaves out the run type.
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageiPodPhotoManager_copy__SWIG_0(swigCPtr, StorageItem_ObjectVector.getCPtr(items), StorageItem_SafePointer.getCPtr(destinationItem), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override LegacyOperation_SafePointer copy(StorageItem_ObjectVector items, StorageItem_SafePointer destinationItem) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageiPodPhotoManager_copy__SWIG_1(swigCPtr, StorageItem_ObjectVector.getCPtr(items), StorageItem_SafePointer.getCPtr(destinationItem)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override LegacyOperation_SafePointer remove(StorageItem_ObjectVector items, LegacyOperation.RunType runType) {
    // A native error recorded during removal is raised here, after the operation wrapper has been
    // made.
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageiPodPhotoManager_remove__SWIG_0(swigCPtr, StorageItem_ObjectVector.getCPtr(items), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override LegacyOperation_SafePointer remove(StorageItem_ObjectVector items) {
    // Like the overload above, except that no run type is passed to the native call.
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageiPodPhotoManager_remove__SWIG_1(swigCPtr, StorageItem_ObjectVector.getCPtr(items)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
