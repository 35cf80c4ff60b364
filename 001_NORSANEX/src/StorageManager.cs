/*
 * Wraps a native storage manager and forwards each instance call to NORSANEXToolKitPINVOKE,
 * passing swigCPtr and the native pointers of its arguments. Operations such as open, copy, move,
 * remove, rename and createDirectory come in overload families. They take a
 * StorageItem_SafePointer, a StorageItem_ObjectVector, a URL string or a String_Vector, with or
 * without a LegacyOperation.RunType, and return an owning LegacyOperation_SafePointer. Every
 * method that takes arguments checks SWIGPendingException after the native call and rethrows
 * before returning. Dispose follows the same ownership rule as the other wrappers: it deletes only
 * when owning, clears the handle, then calls the base class.
 */
namespace NORSANEX {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class is built from the upcast pointer, so DatasetManager and this class may hold
/// different addresses for the same native object. Calls declared here must keep using swigCPtr.
/// </summary>
public class StorageManager : DatasetManager {
  /// <summary>
  /// This is the native address of the StorageManager itself. After Dispose it is a zero handle, so
  /// any later call passes a null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Builds the wrapper around an existing native pointer. cMemoryOwn decides whether Dispose
  /// deletes that object or only forgets it.
  /// </summary>
  internal StorageManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.StorageManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used when this manager is passed as an argument to native code. A null wrapper becomes a zero
  /// handle instead of throwing, so the native function receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(StorageManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

	/// <summary>
	/// Runs Dispose only if the wrapper was never disposed explicitly, because Dispose calls
	/// GC.SuppressFinalize.
	/// </summary>
	~StorageManager() {
		Dispose();
	}
	
  public override void Dispose() {
    // The lock on the instance serialises concurrent Dispose calls, so the ownership test, the
    // delete and the handle reset happen as one step.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // When the wrapper does not own the object (cMemoryOwn false), only the handle is cleared
        // and the native object stays alive.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_StorageManager(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so every later Dispose skips
        // this block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // base.Dispose() runs last and inside the lock, after this class has released its own
      // handle.
      base.Dispose();
    }
  }

  /// <summary>
  /// Each get reads the value from native code. Because the property is static, no StorageManager
  /// instance or handle is needed, and nothing is cached here.
  /// </summary>
  public static string ErrorDomain {
    get {
      return NORSANEXToolKitPINVOKE.StorageManager_ErrorDomain_get();
    } 
  }

  /// <summary>
  /// Also fetched from native code on every access, with no instance involved.
  /// </summary>
  public static string NotificationStorageUpdate {
    get {
      return NORSANEXToolKitPINVOKE.StorageManager_NotificationStorageUpdate_get();
    } 
  }

  public static string NotificationInfoKeyStorageItem {
    get {
      return NORSANEXToolKitPINVOKE.StorageManager_NotificationInfoKeyStorageItem_get();
    } 
  }

  /// <summary>
  /// The result is wrapped with ownership set to true, so the returned StorageItem_SafePointer is
  /// responsible for the native value. No pending-exception check follows here, since the call
  /// takes no arguments beyond the manager.
  /// </summary>
  public StorageItem_SafePointer rootItem() {
    StorageItem_SafePointer ret = new StorageItem_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_rootItem(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// This is virtual, while rootItem() is not. A subclass can change how a root item is created but
  /// not how the existing root is read.
  /// </summary>
  public virtual StorageItem_SafePointer createRootItem() {
    StorageItem_SafePointer ret = new StorageItem_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_createRootItem(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Overrides the DatasetManager method and calls the StorageManager native entry with this
  /// class's own pointer, not the base pointer.
  /// </summary>
  public override void stopLoading() {
    NORSANEXToolKitPINVOKE.StorageManager_stopLoading(swigCPtr);
  }

  /// <summary>
  /// Returns nothing, so the listed children are not delivered through this call. Only errors
  /// raised during the call reach the caller, through the check below.
  /// </summary>
  public void getDirectoryChildrenASync(StorageItem_SafePointer item) {
    NORSANEXToolKitPINVOKE.StorageManager_getDirectoryChildrenASync__SWIG_0(swigCPtr, StorageItem_SafePointer.getCPtr(item));
    // Native errors are stored as pending rather than thrown across the P/Invoke boundary.
    // Retrieve() hands back the stored exception so it is thrown on the calling thread right after
    // the call.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The URL form calls its own native entry (_SWIG_1) instead of resolving the item in managed
  /// code.
  /// </summary>
  public void getDirectoryChildrenASync(string url) {
    NORSANEXToolKitPINVOKE.StorageManager_getDirectoryChildrenASync__SWIG_1(swigCPtr, url);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Blocking form that returns the children as an owning StorageItem_ObjectVector. The error
  /// argument is passed as a native pointer through getCPtr, so a null wrapper sends a null
  /// pointer.
  /// </summary>
  public virtual StorageItem_ObjectVector getDirectoryChildrenSync(StorageItem_SafePointer item, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    StorageItem_ObjectVector ret = new StorageItem_ObjectVector(NORSANEXToolKitPINVOKE.StorageManager_getDirectoryChildrenSync__SWIG_0(swigCPtr, StorageItem_SafePointer.getCPtr(item), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
    // The result wrapper is created before this check. If an exception is pending, ret is never
    // returned and its owning wrapper is left for the garbage collector.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload calls its own native entry (_SWIG_1) rather than forwarding to the two-argument
  /// version. Overriding one of the two does not change the other.
  /// </summary>
  public virtual StorageItem_ObjectVector getDirectoryChildrenSync(StorageItem_SafePointer item) {
    StorageItem_ObjectVector ret = new StorageItem_ObjectVector(NORSANEXToolKitPINVOKE.StorageManager_getDirectoryChildrenSync__SWIG_1(swigCPtr, StorageItem_SafePointer.getCPtr(item)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The URL-based forms (_SWIG_2, _SWIG_3) are not virtual. A URL call never routes through an
  /// overridden item overload.
  /// </summary>
  public StorageItem_ObjectVector getDirectoryChildrenSync(string url, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    StorageItem_ObjectVector ret = new StorageItem_ObjectVector(NORSANEXToolKitPINVOKE.StorageManager_getDirectoryChildrenSync__SWIG_2(swigCPtr, url, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StorageItem_ObjectVector getDirectoryChildrenSync(string url) {
    StorageItem_ObjectVector ret = new StorageItem_ObjectVector(NORSANEXToolKitPINVOKE.StorageManager_getDirectoryChildrenSync__SWIG_3(swigCPtr, url), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// runType is cast to int because the native function takes the enum as a plain integer, so the
  /// managed enum values must match the native ones.
  /// </summary>
  public virtual LegacyOperation_SafePointer open(StorageItem_SafePointer item, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_open__SWIG_0(swigCPtr, StorageItem_SafePointer.getCPtr(item), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without runType, the choice of run type is left to the separate native overload _SWIG_1.
  /// </summary>
  public virtual LegacyOperation_SafePointer open(StorageItem_SafePointer item) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_open__SWIG_1(swigCPtr, StorageItem_SafePointer.getCPtr(item)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the vector's native pointer, so the vector's contents are read by native code during
  /// the call, not copied here beforehand.
  /// </summary>
  public virtual LegacyOperation_SafePointer open(StorageItem_ObjectVector items, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_open__SWIG_2(swigCPtr, StorageItem_ObjectVector.getCPtr(items), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All four open overloads are virtual, unlike most other families in this class, where only the
  /// item-based forms are.
  /// </summary>
  public virtual LegacyOperation_SafePointer open(StorageItem_ObjectVector items) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_open__SWIG_3(swigCPtr, StorageItem_ObjectVector.getCPtr(items)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The sources come as an item vector and the target as a single item pointer. As with every
  /// operation here, the returned LegacyOperation_SafePointer owns the native result.
  /// </summary>
  public virtual LegacyOperation_SafePointer copy(StorageItem_ObjectVector items, StorageItem_SafePointer destinationItem, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_copy__SWIG_0(swigCPtr, StorageItem_ObjectVector.getCPtr(items), StorageItem_SafePointer.getCPtr(destinationItem), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual LegacyOperation_SafePointer copy(StorageItem_ObjectVector items, StorageItem_SafePointer destinationItem) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_copy__SWIG_1(swigCPtr, StorageItem_ObjectVector.getCPtr(items), StorageItem_SafePointer.getCPtr(destinationItem)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The single-item copy forms are not virtual, so overriding the vector overloads does not affect
  /// calls made with one item.
  /// </summary>
  public LegacyOperation_SafePointer copy(StorageItem_SafePointer item, StorageItem_SafePointer destinationItem, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_copy__SWIG_2(swigCPtr, StorageItem_SafePointer.getCPtr(item), StorageItem_SafePointer.getCPtr(destinationItem), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer copy(StorageItem_SafePointer item, StorageItem_SafePointer destinationItem) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_copy__SWIG_3(swigCPtr, StorageItem_SafePointer.getCPtr(item), StorageItem_SafePointer.getCPtr(destinationItem)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both url and destinationURL go to native code as strings, and the runType cast follows the
  /// same rule as in the item forms.
  /// </summary>
  public LegacyOperation_SafePointer copy(string url, string destinationURL, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_copy__SWIG_4(swigCPtr, url, destinationURL, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer copy(string url, string destinationURL) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_copy__SWIG_5(swigCPtr, url, destinationURL), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A String_Vector carries several source URLs, sharing one destinationURL string.
  /// </summary>
  public LegacyOperation_SafePointer copy(String_Vector urls, string destinationURL, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_copy__SWIG_6(swigCPtr, String_Vector.getCPtr(urls), destinationURL, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer copy(String_Vector urls, string destinationURL) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_copy__SWIG_7(swigCPtr, String_Vector.getCPtr(urls), destinationURL), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes item and targetItem as two separate pointers. A null wrapper for either becomes a null
  /// native pointer rather than an exception.
  /// </summary>
  public virtual LegacyOperation_SafePointer saveLocalModification(StorageItem_SafePointer item, StorageItem_SafePointer targetItem, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_saveLocalModification__SWIG_0(swigCPtr, StorageItem_SafePointer.getCPtr(item), StorageItem_SafePointer.getCPtr(targetItem), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same call without runType, through the native entry _SWIG_1.
  /// </summary>
  public virtual LegacyOperation_SafePointer saveLocalModification(StorageItem_SafePointer item, StorageItem_SafePointer targetItem) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_saveLocalModification__SWIG_1(swigCPtr, StorageItem_SafePointer.getCPtr(item), StorageItem_SafePointer.getCPtr(targetItem)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The remove family has eight overloads: item vector, single item, URL and URL vector, each with
  /// and without runType. Only the two item-vector forms are virtual.
  /// </summary>
  public virtual LegacyOperation_SafePointer remove(StorageItem_ObjectVector items, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_remove__SWIG_0(swigCPtr, StorageItem_ObjectVector.getCPtr(items), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual LegacyOperation_SafePointer remove(StorageItem_ObjectVector items) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_remove__SWIG_1(swigCPtr, StorageItem_ObjectVector.getCPtr(items)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The single-item remove calls native _SWIG_2 directly, so it does not pass through the virtual
  /// vector overloads.
  /// </summary>
  public LegacyOperation_SafePointer remove(StorageItem_SafePointer item, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_remove__SWIG_2(swigCPtr, StorageItem_SafePointer.getCPtr(item), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer remove(StorageItem_SafePointer item) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_remove__SWIG_3(swigCPtr, StorageItem_SafePointer.getCPtr(item)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The URL string is passed as is. Any parsing or validation happens natively.
  /// </summary>
  public LegacyOperation_SafePointer remove(string url, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_remove__SWIG_4(swigCPtr, url, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer remove(string url) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_remove__SWIG_5(swigCPtr, url), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The URL-vector form passes the String_Vector pointer, so an empty vector still reaches native
  /// code.
  /// </summary>
  public LegacyOperation_SafePointer remove(String_Vector urls, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_remove__SWIG_6(swigCPtr, String_Vector.getCPtr(urls), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer remove(String_Vector urls) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_remove__SWIG_7(swigCPtr, String_Vector.getCPtr(urls)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// newName is passed as a plain string next to the item pointer. Only the item-based rename forms
  /// are virtual.
  /// </summary>
  public virtual LegacyOperation_SafePointer rename(StorageItem_SafePointer item, string newName, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_rename__SWIG_0(swigCPtr, StorageItem_SafePointer.getCPtr(item), newName, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual LegacyOperation_SafePointer rename(StorageItem_SafePointer item, string newName) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_rename__SWIG_1(swigCPtr, StorageItem_SafePointer.getCPtr(item), newName), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The URL rename forms (_SWIG_2, _SWIG_3) are not virtual and bypass any overridden item
  /// overload.
  /// </summary>
  public LegacyOperation_SafePointer rename(string url, string newName, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_rename__SWIG_2(swigCPtr, url, newName, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer rename(string url, string newName) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_rename__SWIG_3(swigCPtr, url, newName), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Moves mirror the copy family argument for argument. The vector forms are virtual and the
  /// single-item and URL forms are not.
  /// </summary>
  public virtual LegacyOperation_SafePointer move(StorageItem_ObjectVector items, StorageItem_SafePointer destinationItem, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_move__SWIG_0(swigCPtr, StorageItem_ObjectVector.getCPtr(items), StorageItem_SafePointer.getCPtr(destinationItem), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual LegacyOperation_SafePointer move(StorageItem_ObjectVector items, StorageItem_SafePointer destinationItem) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_move__SWIG_1(swigCPtr, StorageItem_ObjectVector.getCPtr(items), StorageItem_SafePointer.getCPtr(destinationItem)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The single-item move calls native _SWIG_2 directly rather than wrapping the item in a vector.
  /// </summary>
  public LegacyOperation_SafePointer move(StorageItem_SafePointer item, StorageItem_SafePointer destinationItem, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_move__SWIG_2(swigCPtr, StorageItem_SafePointer.getCPtr(item), StorageItem_SafePointer.getCPtr(destinationItem), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer move(StorageItem_SafePointer item, StorageItem_SafePointer destinationItem) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_move__SWIG_3(swigCPtr, StorageItem_SafePointer.getCPtr(item), StorageItem_SafePointer.getCPtr(destinationItem)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// String sources and destinations are passed unchanged to native code.
  /// </summary>
  public LegacyOperation_SafePointer move(string url, string destinationURL, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_move__SWIG_4(swigCPtr, url, destinationURL, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer move(string url, string destinationURL) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_move__SWIG_5(swigCPtr, url, destinationURL), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A String_Vector of sources goes with one destination URL. The version without runType uses
  /// _SWIG_7.
  /// </summary>
  public LegacyOperation_SafePointer move(String_Vector urls, string destinationURL, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_move__SWIG_6(swigCPtr, String_Vector.getCPtr(urls), destinationURL, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer move(String_Vector urls, string destinationURL) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_move__SWIG_7(swigCPtr, String_Vector.getCPtr(urls), destinationURL), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only the destination item, and its pointer comes from getCPtr, so null becomes a zero
  /// handle. The item-based forms are virtual.
  /// </summary>
  public virtual LegacyOperation_SafePointer createDirectory(StorageItem_SafePointer destinationItem, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_createDirectory__SWIG_0(swigCPtr, StorageItem_SafePointer.getCPtr(destinationItem), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual LegacyOperation_SafePointer createDirectory(StorageItem_SafePointer destinationItem) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_createDirectory__SWIG_1(swigCPtr, StorageItem_SafePointer.getCPtr(destinationItem)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The URL forms of createDirectory are not virtual.
  /// </summary>
  public LegacyOperation_SafePointer createDirectory(string destinationURL, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_createDirectory__SWIG_2(swigCPtr, destinationURL, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer createDirectory(string destinationURL) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.StorageManager_createDirectory__SWIG_3(swigCPtr, destinationURL), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native flag directly. Because the pending-exception check comes first, a raised
  /// error means the caller never sees the flag.
  /// </summary>
  public virtual bool openFile(StorageItem_SafePointer item) {
    bool ret = NORSANEXToolKitPINVOKE.StorageManager_openFile(swigCPtr, StorageItem_SafePointer.getCPtr(item));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// length and fileOffset are passed unchanged as 32-bit and 64-bit unsigned values. The data
  /// comes back in an owning opaque wrapper, which is built before the exception check.
  /// </summary>
  public virtual SWIGTYPE_p_CF__Data readFile(StorageItem_SafePointer item, uint length, ulong fileOffset) {
    SWIGTYPE_p_CF__Data ret = new SWIGTYPE_p_CF__Data(NORSANEXToolKitPINVOKE.StorageManager_readFile(swigCPtr, StorageItem_SafePointer.getCPtr(item), length, fileOffset), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// buffer is a raw pointer passed as is, so the memory must be valid for at least length bytes
  /// during the call. For example, a pinned 4096-byte array suits length 4096.
  /// </summary>
  public virtual void writeFile(StorageItem_SafePointer item, IntPtr buffer, uint length, ulong fileOffset) {
    NORSANEXToolKitPINVOKE.StorageManager_writeFile(swigCPtr, StorageItem_SafePointer.getCPtr(item), buffer, length, fileOffset);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only the item pointer and returns nothing, so failures show up only as a pending
  /// exception thrown here.
  /// </summary>
  public virtual void closeFile(StorageItem_SafePointer item) {
    NORSANEXToolKitPINVOKE.StorageManager_closeFile(swigCPtr, StorageItem_SafePointer.getCPtr(item));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native open state as a bool after the same exception check as the other calls.
  /// </summary>
  public virtual bool isFileOpened(StorageItem_SafePointer item) {
    bool ret = NORSANEXToolKitPINVOKE.StorageManager_isFileOpened(swigCPtr, StorageItem_SafePointer.getCPtr(item));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// modificationTime is a signed 64-bit value passed unchanged. Its unit and reference point are
  /// defined on the native side.
  /// </summary>
  public virtual bool setModificationTime(StorageItem_SafePointer item, long modificationTime) {
    bool ret = NORSANEXToolKitPINVOKE.StorageManager_setModificationTime(swigCPtr, StorageItem_SafePointer.getCPtr(item), modificationTime);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } }
}
