/*
 * Wraps a native filesystem manager object so managed code can query storage (capacity, free
 * space, item type, times, sizes, child counts) and start file operations such as open, remove,
 * rename and directory creation. Each public method forwards its arguments, with this instance's
 * native pointer, to a matching NORSANEXToolKitPINVOKE entry point and converts the result into a
 * managed value or wrapper. Path-based calls then check the interop layer's pending-exception slot
 * and rethrow any native exception as a managed one. Native memory is released through Dispose,
 * which the finalizer also reaches, and only when this wrapper was created as the owner.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

/// <summary>
/// Derives from CoreObject, so a single native object is reachable through two pointers: the base
/// keeps the upcast pointer and this class keeps the FSManager pointer that every call below passes
/// on.
/// </summary>
public class FSManager : CoreObject {
  /// <summary>
  /// Native pointer for this wrapper. HandleRef also refers to this managed object, so the wrapper
  /// cannot be collected while a native call is still using the pointer. It becomes a zero handle
  /// after Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. The base gets the pointer
  /// converted to the CoreObject view, while this class stores the unconverted pointer. Because the
  /// two can differ, each pointer has to be used only with its own type's entry points.
  /// </summary>
  internal FSManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.FSManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  internal static HandleRef getCPtr(FSManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs when the wrapper is collected without an explicit Dispose. This is what frees an owned
  /// native object that callers forgot to dispose.
  /// </summary>
  ~FSManager() {
    Dispose();
  }

  /// <summary>
  /// Can be called more than once. After the first call the handle is zero, so the delete branch is
  /// skipped, but base.Dispose still runs on every call.
  /// </summary>
  public override void Dispose() {
    // The lock keeps an explicit Dispose and a second Dispose call from both passing the handle
    // check and deleting the same native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before delete_FSManager runs. If deletion re-enters
        // Dispose, or Dispose is called again, the flag stays false and no second delete happens.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_FSManager(swigCPtr);
        }
        // The handle is reset even when this wrapper was not the owner. Later calls therefore pass
        // a null pointer instead of a pointer to memory owned elsewhere.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After an explicit Dispose the finalizer has nothing left to do, so it is removed from the
      // finalization queue.
      GC.SuppressFinalize(this);
      // Base cleanup runs last, after this class has given up its own pointer, so the base can
      // handle the upcast pointer it holds.
      base.Dispose();
    }
  }

  /// <summary>
  /// Static and read from native code on every access, whereas the ErrorCode values at the end of
  /// the class are read once and cached.
  /// </summary>
  public static string ErrorDomain {
    get {
      return NORSANEXToolKitPINVOKE.FSManager_ErrorDomain_get();
    } 
  }

  /// <summary>
  /// Returns the native string directly, without checking for a pending native exception
  /// afterwards.
  /// </summary>
  public string rootPath() {
    return NORSANEXToolKitPINVOKE.FSManager_rootPath(swigCPtr);
  }

  /// <summary>
  /// The error holder's native pointer is passed in so the native side can record an error in it.
  /// The return value comes straight from the native call, with no pending-exception check.
  /// </summary>
  public virtual long totalBytes(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    return NORSANEXToolKitPINVOKE.FSManager_totalBytes__SWIG_0(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
  }

  /// <summary>
  /// Calls a separate native overload that takes no error holder, so the caller receives only the
  /// byte count.
  /// </summary>
  public virtual long totalBytes() {
    return NORSANEXToolKitPINVOKE.FSManager_totalBytes__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Follows the same pattern as totalBytes: the optional error holder is passed through and there
  /// is no pending-exception check.
  /// </summary>
  public virtual long freeBytes(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    return NORSANEXToolKitPINVOKE.FSManager_freeBytes__SWIG_0(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
  }

  public virtual long freeBytes() {
    return NORSANEXToolKitPINVOKE.FSManager_freeBytes__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// filePaths is passed as a native vector pointer, and runType is cast to int at the boundary.
  /// The enum's numeric values must therefore match what the native side expects.
  /// </summary>
  public virtual LegacyOperation_SafePointer open(String_Vector filePaths, LegacyOperation.RunType runType) {
    // The returned wrapper is built with ownership set to true, so the caller's wrapper is
    // responsible for freeing the native result.
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.FSManager_open__SWIG_0(swigCPtr, String_Vector.getCPtr(filePaths), (int)runType), true);
    // This check runs after the wrapper is built. If it throws, ret is never returned, and its
    // native memory is released only when that wrapper is finalized.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits runType and calls a different native entry point, so whatever run type the native side
  /// uses by default applies.
  /// </summary>
  public virtual LegacyOperation_SafePointer open(String_Vector filePaths) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.FSManager_open__SWIG_1(swigCPtr, String_Vector.getCPtr(filePaths)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single-path removal. The string is marshalled by the interop layer, and failures surface
  /// through the pending-exception check rather than through the return value.
  /// </summary>
  public virtual LegacyOperation_SafePointer remove(string path, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.FSManager_remove__SWIG_0(swigCPtr, path, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual LegacyOperation_SafePointer remove(string path) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.FSManager_remove__SWIG_1(swigCPtr, path), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector overload for removing several paths in one operation. Null paths map to a zero native
  /// pointer through String_Vector.getCPtr, assuming it follows the same pattern as getCPtr above.
  /// </summary>
  public virtual LegacyOperation_SafePointer remove(String_Vector paths, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.FSManager_remove__SWIG_2(swigCPtr, String_Vector.getCPtr(paths), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual LegacyOperation_SafePointer remove(String_Vector paths) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.FSManager_remove__SWIG_3(swigCPtr, String_Vector.getCPtr(paths)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The source and target strings are passed in order. As with the other operation methods, the
  /// native side reports the result through the returned operation object or through a pending
  /// exception.
  /// </summary>
  public virtual LegacyOperation_SafePointer rename(string sourcePath, string targetPath, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.FSManager_rename__SWIG_0(swigCPtr, sourcePath, targetPath, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual LegacyOperation_SafePointer rename(string sourcePath, string targetPath) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.FSManager_rename__SWIG_1(swigCPtr, sourcePath, targetPath), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bulk rename from a string-to-string map handed over as a single native pointer. Which side of
  /// each pair is the source and which the target is decided natively.
  /// </summary>
  public virtual LegacyOperation_SafePointer rename(String_String_Map paths, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.FSManager_rename__SWIG_2(swigCPtr, String_String_Map.getCPtr(paths), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual LegacyOperation_SafePointer rename(String_String_Map paths) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.FSManager_rename__SWIG_3(swigCPtr, String_String_Map.getCPtr(paths)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the new directory's name and the path it goes under as separate arguments. The
  /// two-argument string overloads below accept only a path.
  /// </summary>
  public virtual LegacyOperation_SafePointer createDirectory(string directoryName, string path, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.FSManager_createDirectory__SWIG_0(swigCPtr, directoryName, path, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual LegacyOperation_SafePointer createDirectory(string directoryName, string path) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.FSManager_createDirectory__SWIG_1(swigCPtr, directoryName, path), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single-path form of directory creation, which calls its own native entry point (SWIG_2),
  /// separate from the name-plus-path form.
  /// </summary>
  public virtual LegacyOperation_SafePointer createDirectory(string path, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.FSManager_createDirectory__SWIG_2(swigCPtr, path, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual LegacyOperation_SafePointer createDirectory(string path) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.FSManager_createDirectory__SWIG_3(swigCPtr, path), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector form for creating several directories in one operation. Ownership of the result passes
  /// to the caller, the same as the other overloads.
  /// </summary>
  public virtual LegacyOperation_SafePointer createDirectory(String_Vector paths, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.FSManager_createDirectory__SWIG_4(swigCPtr, String_Vector.getCPtr(paths), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual LegacyOperation_SafePointer createDirectory(String_Vector paths) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.FSManager_createDirectory__SWIG_5(swigCPtr, String_Vector.getCPtr(paths)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a wrapper that owns a native storage item for path. Failures can be recorded in the
  /// optional error holder or raised through the pending-exception check.
  /// </summary>
  public virtual StorageItem_SafePointer storageItem(string path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    StorageItem_SafePointer ret = new StorageItem_SafePointer(NORSANEXToolKitPINVOKE.FSManager_storageItem__SWIG_0(swigCPtr, path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual StorageItem_SafePointer storageItem(string path) {
    StorageItem_SafePointer ret = new StorageItem_SafePointer(NORSANEXToolKitPINVOKE.FSManager_storageItem__SWIG_1(swigCPtr, path), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a native vector of storage items for the children of path, wrapped with ownership, so
  /// disposing the vector frees the native list.
  /// </summary>
  public virtual StorageItem_ObjectVector directoryChildrenWithInfo(string path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    StorageItem_ObjectVector ret = new StorageItem_ObjectVector(NORSANEXToolKitPINVOKE.FSManager_directoryChildrenWithInfo__SWIG_0(swigCPtr, path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual StorageItem_ObjectVector directoryChildrenWithInfo(string path) {
    StorageItem_ObjectVector ret = new StorageItem_ObjectVector(NORSANEXToolKitPINVOKE.FSManager_directoryChildrenWithInfo__SWIG_1(swigCPtr, path), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The existence check and the three type checks that follow share one shape. Each returns the
  /// native bool, takes an optional error holder, and then checks for a pending exception.
  /// </summary>
  public virtual bool exists(string path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    bool ret = NORSANEXToolKitPINVOKE.FSManager_exists__SWIG_0(swigCPtr, path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool exists(string path) {
    bool ret = NORSANEXToolKitPINVOKE.FSManager_exists__SWIG_1(swigCPtr, path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// isDirectory, isRegularFile and isSymlink are separate native queries. A path can answer each
  /// one independently, and this wrapper does not combine the results.
  /// </summary>
  public virtual bool isDirectory(string path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    bool ret = NORSANEXToolKitPINVOKE.FSManager_isDirectory__SWIG_0(swigCPtr, path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isDirectory(string path) {
    bool ret = NORSANEXToolKitPINVOKE.FSManager_isDirectory__SWIG_1(swigCPtr, path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isRegularFile(string path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    bool ret = NORSANEXToolKitPINVOKE.FSManager_isRegularFile__SWIG_0(swigCPtr, path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isRegularFile(string path) {
    bool ret = NORSANEXToolKitPINVOKE.FSManager_isRegularFile__SWIG_1(swigCPtr, path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSymlink(string path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    bool ret = NORSANEXToolKitPINVOKE.FSManager_isSymlink__SWIG_0(swigCPtr, path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSymlink(string path) {
    bool ret = NORSANEXToolKitPINVOKE.FSManager_isSymlink__SWIG_1(swigCPtr, path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native time value as a long. Its unit and epoch are whatever the native side uses,
  /// since no conversion happens here.
  /// </summary>
  public virtual long modificationTime(string path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    long ret = NORSANEXToolKitPINVOKE.FSManager_modificationTime__SWIG_0(swigCPtr, path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long modificationTime(string path) {
    long ret = NORSANEXToolKitPINVOKE.FSManager_modificationTime__SWIG_1(swigCPtr, path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as modificationTime, but reads the creation time through its own native entry
  /// point.
  /// </summary>
  public virtual long creationTime(string path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    long ret = NORSANEXToolKitPINVOKE.FSManager_creationTime__SWIG_0(swigCPtr, path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long creationTime(string path) {
    long ret = NORSANEXToolKitPINVOKE.FSManager_creationTime__SWIG_1(swigCPtr, path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sizes come back as ulong, so they cannot be negative. Callers converting to long must allow
  /// for values above long.MaxValue.
  /// </summary>
  public virtual ulong itemSize(string path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    ulong ret = NORSANEXToolKitPINVOKE.FSManager_itemSize__SWIG_0(swigCPtr, path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ulong itemSize(string path) {
    ulong ret = NORSANEXToolKitPINVOKE.FSManager_itemSize__SWIG_1(swigCPtr, path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector overload that returns a single ulong for all the given paths. How the total is computed
  /// is left to the native side.
  /// </summary>
  public virtual ulong itemSize(String_Vector paths, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    ulong ret = NORSANEXToolKitPINVOKE.FSManager_itemSize__SWIG_2(swigCPtr, String_Vector.getCPtr(paths), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ulong itemSize(String_Vector paths) {
    ulong ret = NORSANEXToolKitPINVOKE.FSManager_itemSize__SWIG_3(swigCPtr, String_Vector.getCPtr(paths));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Map overload that measures the paths held in a string-to-string map and returns a single
  /// ulong.
  /// </summary>
  public virtual ulong itemSize(String_String_Map paths, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    ulong ret = NORSANEXToolKitPINVOKE.FSManager_itemSize__SWIG_4(swigCPtr, String_String_Map.getCPtr(paths), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ulong itemSize(String_String_Map paths) {
    ulong ret = NORSANEXToolKitPINVOKE.FSManager_itemSize__SWIG_5(swigCPtr, String_String_Map.getCPtr(paths));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Child count for one path, returned as ulong. The optional error holder separates a failed
  /// query from a real count of zero.
  /// </summary>
  public virtual ulong childrenCount(string path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    ulong ret = NORSANEXToolKitPINVOKE.FSManager_childrenCount__SWIG_0(swigCPtr, path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ulong childrenCount(string path) {
    ulong ret = NORSANEXToolKitPINVOKE.FSManager_childrenCount__SWIG_1(swigCPtr, path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes filePath to native code and returns the string it produces. There is no error holder
  /// here, so problems show up only as a pending exception rethrown below.
  /// </summary>
  public virtual string getNextAvailableFilePath(string filePath) {
    string ret = NORSANEXToolKitPINVOKE.FSManager_getNextAvailableFilePath(swigCPtr, filePath);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These codes are read from native code once, during static initialization, and then cached. If
  /// that native read throws, the .NET runtime surfaces it as a TypeInitializationException the
  /// first time the type is used.
  /// </summary>
  public readonly static int ErrorCodeOpenFailed = NORSANEXToolKitPINVOKE.FSManager_ErrorCodeOpenFailed_get();
  public readonly static int ErrorCodeReadFailed = NORSANEXToolKitPINVOKE.FSManager_ErrorCodeReadFailed_get();
  public readonly static int ErrorCodeWriteFailed = NORSANEXToolKitPINVOKE.FSManager_ErrorCodeWriteFailed_get();
  public readonly static int ErrorCodeCloseFailed = NORSANEXToolKitPINVOKE.FSManager_ErrorCodeCloseFailed_get();
  public readonly static int ErrorCodeSeekFailed = NORSANEXToolKitPINVOKE.FSManager_ErrorCodeSeekFailed_get();
}
}
