/*
 * Exposes a native photo-storage manager to managed code. It lists a directory's children, makes
 * the root item, and starts open, copy, save, create-directory, rename, move and remove
 * operations. Each operation comes in two forms: one passes a run type as an int, and one leaves
 * the run type out. Each operation returns an owning pointer to the started operation, and a
 * native error recorded during the call is rethrown as a managed exception. Disposal frees this
 * manager, then hands cleanup to the base manager.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class StorageiOSPhotoManager : StorageiOSManager {
  /// <summary>
  /// The pointer is typed as this class, while the base classes keep their own upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base constructor before this field is set, so base members
  /// address the object through their own type.
  /// </summary>
  internal StorageiOSPhotoManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.StorageiOSPhotoManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StorageiOSPhotoManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StorageiOSPhotoManager() {
    Dispose();
  }

  /// <summary>
  /// The lock makes a Dispose that races with the finalizer free the native object only once.
  /// base.Dispose takes the same lock again, which is allowed because the same thread already holds
  /// it.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_StorageiOSPhotoManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Read from the native side on every access and never cached.
  /// </summary>
  public static string ErrorDomain {
    get {
      return NORSANEXToolKitPINVOKE.StorageiOSPhotoManager_ErrorDomain_get();
    } 
  }

  /// <summary>
  /// Values follow declaration order, 0 for KindCameraRoll and 1 for KindPhotoLibrary. They must
  /// match the native numbering for the cast in kind() to be meaningful.
  /// </summary>
  public enum Kind {
    KindCameraRoll,
    KindPhotoLibrary
  }

  public Kind kind() {
    // An integer outside 0..1 still casts without error and yields an unnamed Kind value.
    return (Kind)NORSANEXToolKitPINVOKE.StorageiOSPhotoManager_kind(swigCPtr);
  }

  public override void clearData() {
    NORSANEXToolKitPINVOKE.StorageiOSPhotoManager_clearData(swigCPtr);
  }

  public override StorageItem_SafePointer createRootItem() {
    // The returned pointer is built with ownership true, so it frees its native copy when
    // disposed.
    return new StorageItem_SafePointer(NORSANEXToolKitPINVOKE.StorageiOSPhotoManager_createRootItem(swigCPtr), true);
  }

  /// <summary>
  /// A null error argument is passed as a zero handle, and the returned vector owns its native
  /// storage.
  /// </summary>
  public override StorageItem_ObjectVector getDirectoryChildrenSync(StorageItem_SafePointer item, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    StorageItem_ObjectVector ret = new StorageItem_ObjectVector(NORSANEXToolKitPINVOKE.StorageiOSPhotoManager_getDirectoryChildrenSync(swigCPtr, StorageItem_SafePointer.getCPtr(item), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
    // The vector wrapper is built before this check, so on a native error it is left for its
    // finalizer to free.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override LegacyOperation_SafePointer open(StorageItem_ObjectVector items, LegacyOperation.RunType runType) {
    // runType is cast to int because the native entry point takes the enum's integer value. This
    // overload reaches _SWIG_0, and the one-argument form below reaches _SWIG_1 without a run
    // type.
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageiOSPhotoManager_open__SWIG_0(swigCPtr, StorageItem_ObjectVector.getCPtr(items), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override LegacyOperation_SafePointer open(StorageItem_ObjectVector items) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageiOSPhotoManager_open__SWIG_1(swigCPtr, StorageItem_ObjectVector.getCPtr(items)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override LegacyOperation_SafePointer copy(StorageItem_ObjectVector items, StorageItem_SafePointer destinationItem, LegacyOperation.RunType runType) {
    // Both the item list and the destination go in as raw handles, so a null destination becomes a
    // zero handle.
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageiOSPhotoManager_copy__SWIG_0(swigCPtr, StorageItem_ObjectVector.getCPtr(items), StorageItem_SafePointer.getCPtr(destinationItem), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override LegacyOperation_SafePointer copy(StorageItem_ObjectVector items, StorageItem_SafePointer destinationItem) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageiOSPhotoManager_copy__SWIG_1(swigCPtr, StorageItem_ObjectVector.getCPtr(items), StorageItem_SafePointer.getCPtr(destinationItem)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override LegacyOperation_SafePointer saveLocalModification(StorageItem_SafePointer item, StorageItem_SafePointer targetItem, LegacyOperation.RunType runType) {
    // Follows the same pattern as copy: the result owns the operation pointer, and a native error
    // recorded during the call is thrown after the call returns.
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageiOSPhotoManager_saveLocalModification__SWIG_0(swigCPtr, StorageItem_SafePointer.getCPtr(item), StorageItem_SafePointer.getCPtr(targetItem), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override LegacyOperation_SafePointer saveLocalModification(StorageItem_SafePointer item, StorageItem_SafePointer targetItem) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageiOSPhotoManager_saveLocalModification__SWIG_1(swigCPtr, StorageItem_SafePointer.getCPtr(item), StorageItem_SafePointer.getCPtr(targetItem)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override LegacyOperation_SafePointer createDirectory(StorageItem_SafePointer destinationItem, LegacyOperation.RunType runType) {
    // A null destinationItem reaches the native call as a zero handle, because no check happens in
    // this wrapper.
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageiOSPhotoManager_createDirectory__SWIG_0(swigCPtr, StorageItem_SafePointer.getCPtr(destinationItem), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override LegacyOperation_SafePointer createDirectory(StorageItem_SafePointer destinationItem) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageiOSPhotoManager_createDirectory__SWIG_1(swigCPtr, StorageItem_SafePointer.getCPtr(destinationItem)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override LegacyOperation_SafePointer rename(StorageItem_SafePointer item, string newName, LegacyOperation.RunType runType) {
    // newName goes to the native call unchanged, with no check here for null or empty names.
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageiOSPhotoManager_rename__SWIG_0(swigCPtr, StorageItem_SafePointer.getCPtr(item), newName, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override LegacyOperation_SafePointer rename(StorageItem_SafePointer item, string newName) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageiOSPhotoManager_rename__SWIG_1(swigCPtr, StorageItem_SafePointer.getCPtr(item), newName), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override LegacyOperation_SafePointer move(StorageItem_ObjectVector items, StorageItem_SafePointer destinationItem, LegacyOperation.RunType runType) {
    // The items vector is passed by handle and is not consumed, so the caller still owns and
    // disposes it.
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageiOSPhotoManager_move__SWIG_0(swigCPtr, StorageItem_ObjectVector.getCPtr(items), StorageItem_SafePointer.getCPtr(destinationItem), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override LegacyOperation_SafePointer move(StorageItem_ObjectVector items, StorageItem_SafePointer destinationItem) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageiOSPhotoManager_move__SWIG_1(swigCPtr, StorageItem_ObjectVector.getCPtr(items), StorageItem_SafePointer.getCPtr(destinationItem)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override LegacyOperation_SafePointer remove(StorageItem_ObjectVector items, LegacyOperation.RunType runType) {
    // The caller's items vector stays owned by the caller, and the returned operation is a
    // separate owned object.
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageiOSPhotoManager_remove__SWIG_0(swigCPtr, StorageItem_ObjectVector.getCPtr(items), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override LegacyOperation_SafePointer remove(StorageItem_ObjectVector items) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageiOSPhotoManager_remove__SWIG_1(swigCPtr, StorageItem_ObjectVector.getCPtr(items)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
