/*
 * Exposes native note management to .NET. Each method forwards this object's pointer to a matching
 * native call and wraps any returned native object in a managed type that takes ownership of it.
 * Notes come either synchronously as a map keyed by Int64, or through getNotesASync, which itself
 * returns nothing. open, copyToComputer and exportAsText return a handle to a native operation,
 * and their overloads that take a vector rethrow in .NET any exception the native call left
 * pending. Disposal deletes the derived native object first and then runs the base class disposal.
 */
namespace NORSANEX {
using System;
using System.Runtime.InteropServices;

public class NoteManager : DatasetMobileManager {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted to its own type, while this class keeps the
  /// original pointer. Both parts share the inherited swigCMemOwn flag.
  /// </summary>
  internal NoteManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.NoteManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NoteManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NoteManager() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Because this clears the shared ownership flag after deleting the native object,
        // base.Dispose below sees the flag already false.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_NoteManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static string ErrorDomain {
    get {
      return NORSANEXToolKitPINVOKE.NoteManager_ErrorDomain_get();
    } 
  }

  public static string NotificationNotesUpdate {
    get {
      return NORSANEXToolKitPINVOKE.NoteManager_NotificationNotesUpdate_get();
    } 
  }

  public override void clearData() {
    NORSANEXToolKitPINVOKE.NoteManager_clearData(swigCPtr);
  }

  /// <summary>
  /// The returned map wrapper is marked as the owner of the native map it receives, so disposing
  /// the map frees that native map and not the manager.
  /// </summary>
  public Int64_INoteDocument_ObjectMap notes() {
    Int64_INoteDocument_ObjectMap ret = new Int64_INoteDocument_ObjectMap(NORSANEXToolKitPINVOKE.NoteManager_notes(swigCPtr), true);
    return ret;
  }

  public void getNotesASync() {
    NORSANEXToolKitPINVOKE.NoteManager_getNotesASync(swigCPtr);
  }

  /// <summary>
  /// The trial count of the notes of one device: the number of the selected items allowed.
  /// </summary>
  public ulong checkTrialModeMaxItemsExceeded(ulong selectedItems, bool decreaseCounter, string deviceUDID) {
    return NORSANEXToolKitPINVOKE.NoteManager_checkTrialModeMaxItemsExceeded(swigCPtr, selectedItems, decreaseCounter, deviceUDID);
  }

  /// <summary>
  /// The error argument is an optional out parameter. The overload without it uses a separate
  /// native entry point instead of passing a null pointer.
  /// </summary>
  public Int64_INoteDocument_ObjectMap getNotesSync(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    Int64_INoteDocument_ObjectMap ret = new Int64_INoteDocument_ObjectMap(NORSANEXToolKitPINVOKE.NoteManager_getNotesSync__SWIG_0(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
    return ret;
  }

  public Int64_INoteDocument_ObjectMap getNotesSync() {
    Int64_INoteDocument_ObjectMap ret = new Int64_INoteDocument_ObjectMap(NORSANEXToolKitPINVOKE.NoteManager_getNotesSync__SWIG_1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// runType is sent as its integer value, so the order of the RunType members has to match what
  /// the native side expects.
  /// </summary>
  public LegacyOperation_SafePointer open(long item, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.NoteManager_open__SWIG_0(swigCPtr, item, (int)runType), true);
    return ret;
  }

  public LegacyOperation_SafePointer open(long item) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.NoteManager_open__SWIG_1(swigCPtr, item), true);
    return ret;
  }

  public LegacyOperation_SafePointer open(Int64_Vector items, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.NoteManager_open__SWIG_2(swigCPtr, Int64_Vector.getCPtr(items), (int)runType), true);
    // Only the overloads that take a vector check for a pending native exception. The result has
    // already been wrapped by the time the exception is rethrown.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer open(Int64_Vector items) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.NoteManager_open__SWIG_3(swigCPtr, Int64_Vector.getCPtr(items)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The destination path string is marshalled as given. The runType overload and the shorter
  /// overload call different native entry points.
  /// </summary>
  public LegacyOperation_SafePointer copyToComputer(Int64_Vector items, string destinationPath, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.NoteManager_copyToComputer__SWIG_0(swigCPtr, Int64_Vector.getCPtr(items), destinationPath, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer copyToComputer(Int64_Vector items, string destinationPath) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.NoteManager_copyToComputer__SWIG_1(swigCPtr, Int64_Vector.getCPtr(items), destinationPath), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer exportAsText(Int64_Vector items, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.NoteManager_exportAsText__SWIG_0(swigCPtr, Int64_Vector.getCPtr(items), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer exportAsText(Int64_Vector items) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.NoteManager_exportAsText__SWIG_1(swigCPtr, Int64_Vector.getCPtr(items)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDatasetRemainingItems() {
    NORSANEXToolKitPINVOKE.NoteManager_setDatasetRemainingItems(swigCPtr);
  }

  /// <summary>
  /// Unlike the other item methods, this returns an Operation_AutoPointer and performs no
  /// pending-exception check after the call.
  /// </summary>
  public Operation_AutoPointer exportAttachments(Int64_Vector items, string path) {
    return new Operation_AutoPointer(NORSANEXToolKitPINVOKE.NoteManager_exportAttachments(swigCPtr, Int64_Vector.getCPtr(items), path), true);
  }

}

}
