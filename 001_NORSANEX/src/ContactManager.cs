/*
 * Wraps a native contact manager object in a managed class and forwards each call through
 * NORSANEXToolKitPINVOKE, using the native pointer held in swigCPtr. The collection getters return
 * new owning wrappers around maps keyed by Int64. The open, copy, export and delete methods return
 * a LegacyOperation_SafePointer that the caller owns. Methods taking a vector or a vCard string
 * check SWIGPendingException after the native call and rethrow any error recorded there. The
 * error-domain and notification names are read from native code on every access. Dispose releases
 * the native object once, and only when this wrapper owns it, then runs the base class Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

/** A general manager that lets you manage and access device and desktop contacts, contact groups and contact stores.
 */

public class ContactManager : DatasetMobileManager {
  /// <summary>
  /// Pointer to the native object typed as this class, kept apart from the upcast pointer given to
  /// the base; HandleRef keeps this wrapper from being collected while a native call that receives
  /// it is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by ContactManager_SWIGUpcast to its own type, plus the
  /// ownership flag, while this class keeps the original pointer; both refer to the same native
  /// object.
  /// </summary>
  internal ContactManager(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.ContactManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native code; a null argument becomes a zero handle, so
  /// native code receives a null pointer instead of a managed exception being thrown here.
  /// </summary>
  internal static HandleRef getCPtr(ContactManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose if the caller never did, so an owned native object is still freed when the
  /// wrapper is collected.
  /// </summary>
  ~ContactManager() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the wrapper serializes concurrent Dispose calls, so the ownership check and the
    // delete cannot interleave.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The native delete runs only when this wrapper owns the object; a wrapper built with
        // cMemoryOwn false just drops its handle.
        if (swigCMemOwn) {
          // The inherited flag is cleared before the delete, so by the time base.Dispose runs
          // below, swigCMemOwn no longer marks the object as owned.
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_ContactManager(swigCPtr);
        }
        // Zeroing the handle makes a second Dispose skip this whole block, and any later forwarded
        // call passes a null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The native side has been released by this point, so the finalizer is cancelled.
      GC.SuppressFinalize(this);
      // Runs inside the same lock, after this level has let go of its own pointer.
      base.Dispose();
    }
  }

  /// <summary>
  /// Each access calls into native code and marshals a new string; nothing is cached on the managed
  /// side, and the two notification names below behave the same way.
  /// </summary>
  public static string ErrorDomain {
    get {
      return NORSANEXToolKitPINVOKE.ContactManager_ErrorDomain_get();
    } 
  }

  public static string NotificationContactsUpdate {
    get {
      return NORSANEXToolKitPINVOKE.ContactManager_NotificationContactsUpdate_get();
    } 
  }

  public static string NotificationLocalContactsUpdate {
    get {
      return NORSANEXToolKitPINVOKE.ContactManager_NotificationLocalContactsUpdate_get();
    } 
  }

  /// <summary>
  /// Overrides the base clearData, so a caller holding a DatasetMobileManager reference reaches
  /// this class's native entry point.
  /// </summary>
  public override void clearData() {
    NORSANEXToolKitPINVOKE.ContactManager_clearData(swigCPtr);
  }

  public void clearLocalData() {
    NORSANEXToolKitPINVOKE.ContactManager_clearLocalData(swigCPtr);
  }

  /// <summary>
  /// doLock, unlock and isLocked forward straight to native code, with no managed-side state or
  /// checks.
  /// </summary>
  public void doLock() {
    NORSANEXToolKitPINVOKE.ContactManager_doLock(swigCPtr);
  }

  public void unlock() {
    NORSANEXToolKitPINVOKE.ContactManager_unlock(swigCPtr);
  }

  public bool isLocked() {
    return NORSANEXToolKitPINVOKE.ContactManager_isLocked(swigCPtr);
  }

  /// <summary>
  /// Every call builds a fresh wrapper with ownership set, so the caller must dispose it; its
  /// native map is freed when that wrapper is disposed or finalized.
  /// </summary>
  public Int64_ContactStore_ObjectMap stores() {
    return new Int64_ContactStore_ObjectMap(NORSANEXToolKitPINVOKE.ContactManager_stores(swigCPtr), true);
  }

  /// <summary>
  /// Follows the same ownership rule as stores.
  /// </summary>
  public Int64_ContactGroup_ObjectMap groups() {
    return new Int64_ContactGroup_ObjectMap(NORSANEXToolKitPINVOKE.ContactManager_groups(swigCPtr), true);
  }

  public Int64_Contact_ObjectMap contacts() {
    return new Int64_Contact_ObjectMap(NORSANEXToolKitPINVOKE.ContactManager_contacts(swigCPtr), true);
  }

  /// <summary>
  /// Returns no value, unlike getLocalContactsSync, which hands back an owning map of contacts.
  /// </summary>
  public void getLocalContactsASync() {
    NORSANEXToolKitPINVOKE.ContactManager_getLocalContactsASync(swigCPtr);
  }

  /// <summary>
  /// Passes the native pointer of the error out-parameter wrapper; the returned map is owned by the
  /// caller, as with the other getters.
  /// </summary>
  public Int64_Contact_ObjectMap getLocalContactsSync(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    return new Int64_Contact_ObjectMap(NORSANEXToolKitPINVOKE.ContactManager_getLocalContactsSync__SWIG_0(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
  }

  /// <summary>
  /// Calls a separate native entry point that takes no error argument.
  /// </summary>
  public Int64_Contact_ObjectMap getLocalContactsSync() {
    return new Int64_Contact_ObjectMap(NORSANEXToolKitPINVOKE.ContactManager_getLocalContactsSync__SWIG_1(swigCPtr), true);
  }

  public void getContactsASync() {
    NORSANEXToolKitPINVOKE.ContactManager_getContactsASync(swigCPtr);
  }

  public Int64_Contact_ObjectMap getContactsSync(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    return new Int64_Contact_ObjectMap(NORSANEXToolKitPINVOKE.ContactManager_getContactsSync__SWIG_0(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
  }

  public Int64_Contact_ObjectMap getContactsSync() {
    return new Int64_Contact_ObjectMap(NORSANEXToolKitPINVOKE.ContactManager_getContactsSync__SWIG_1(swigCPtr), true);
  }

  /// <summary>
  /// runType is cast to int for marshalling, so the enum values must match the native numbering.
  /// </summary>
  public LegacyOperation_SafePointer open(long item, LegacyOperation.RunType runType) {
    return new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.ContactManager_open__SWIG_0(swigCPtr, item, (int)runType), true);
  }

  /// <summary>
  /// Without runType, a different native overload runs and chooses the run type itself. No
  /// pending-exception check follows either single-item form.
  /// </summary>
  public LegacyOperation_SafePointer open(long item) {
    return new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.ContactManager_open__SWIG_1(swigCPtr, item), true);
  }

  /// <summary>
  /// After the native call, an error recorded in SWIGPendingException is thrown here; the result
  /// wrapper is already built at that point and goes unreferenced.
  /// </summary>
  public LegacyOperation_SafePointer open(Int64_Vector items, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.ContactManager_open__SWIG_2(swigCPtr, Int64_Vector.getCPtr(items), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer open(Int64_Vector items) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.ContactManager_open__SWIG_3(swigCPtr, Int64_Vector.getCPtr(items)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// destinationPath is marshalled as a string. The returned pointer wrapper is owned by the
  /// caller, as with every method here that returns LegacyOperation_SafePointer.
  /// </summary>
  public LegacyOperation_SafePointer copyToComputerAsVCard(Int64_Vector items, string destinationPath, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.ContactManager_copyToComputerAsVCard__SWIG_0(swigCPtr, Int64_Vector.getCPtr(items), destinationPath, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer copyToComputerAsVCard(Int64_Vector items, string destinationPath) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.ContactManager_copyToComputerAsVCard__SWIG_1(swigCPtr, Int64_Vector.getCPtr(items), destinationPath), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer copyToComputerAsCSV(Int64_Vector items, string destinationPath, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.ContactManager_copyToComputerAsCSV__SWIG_0(swigCPtr, Int64_Vector.getCPtr(items), destinationPath, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the vCard and CSV copies, the XLS copy has only this overload, so runType is always
  /// required.
  /// </summary>
  public LegacyOperation_SafePointer copyToComputerAsXLS(Int64_Vector items, string destinationPath, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.ContactManager_copyToComputerAsXLS(swigCPtr, Int64_Vector.getCPtr(items), destinationPath, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer copyToComputerAsCSV(Int64_Vector items, string destinationPath) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.ContactManager_copyToComputerAsCSV__SWIG_1(swigCPtr, Int64_Vector.getCPtr(items), destinationPath), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two-argument overload below calls its own native entry point and leaves the run type to
  /// native code.
  /// </summary>
  public LegacyOperation_SafePointer copyToDesktopContactApp(Int64_Vector items, string destinationPath, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.ContactManager_copyToDesktopContactApp__SWIG_0(swigCPtr, Int64_Vector.getCPtr(items), destinationPath, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer copyToDesktopContactApp(Int64_Vector items, string destinationPath) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.ContactManager_copyToDesktopContactApp__SWIG_1(swigCPtr, Int64_Vector.getCPtr(items), destinationPath), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The export forms take no destination path, unlike the copyToComputer methods.
  /// </summary>
  public LegacyOperation_SafePointer exportAsVCard(Int64_Vector items, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.ContactManager_exportAsVCard__SWIG_0(swigCPtr, Int64_Vector.getCPtr(items), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer exportAsVCard(Int64_Vector items) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.ContactManager_exportAsVCard__SWIG_1(swigCPtr, Int64_Vector.getCPtr(items)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer exportAsCSV(Int64_Vector items, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.ContactManager_exportAsCSV__SWIG_0(swigCPtr, Int64_Vector.getCPtr(items), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer exportAsCSV(Int64_Vector items) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.ContactManager_exportAsCSV__SWIG_1(swigCPtr, Int64_Vector.getCPtr(items)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two booleans pass straight through. Each shorter overload calls its own native entry
  /// point, leaving the omitted arguments to native defaults.
  /// </summary>
  public LegacyOperation_SafePointer copyToDevice(String_Vector paths, LegacyOperation.RunType runType, bool notShownInPopover, bool doNotCheckTrial) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.ContactManager_copyToDevice__SWIG_0(swigCPtr, String_Vector.getCPtr(paths), (int)runType, notShownInPopover, doNotCheckTrial), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer copyToDevice(String_Vector paths, LegacyOperation.RunType runType, bool notShownInPopover) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.ContactManager_copyToDevice__SWIG_1(swigCPtr, String_Vector.getCPtr(paths), (int)runType, notShownInPopover), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer copyToDevice(String_Vector paths, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.ContactManager_copyToDevice__SWIG_2(swigCPtr, String_Vector.getCPtr(paths), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer copyToDevice(String_Vector paths) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.ContactManager_copyToDevice__SWIG_3(swigCPtr, String_Vector.getCPtr(paths)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same overload set as the String_Vector forms, but taking a Contact_ObjectVector.
  /// </summary>
  public LegacyOperation_SafePointer copyToDevice(Contact_ObjectVector contacts, LegacyOperation.RunType runType, bool notShownInPopover, bool doNotCheckTrial) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.ContactManager_copyToDevice__SWIG_4(swigCPtr, Contact_ObjectVector.getCPtr(contacts), (int)runType, notShownInPopover, doNotCheckTrial), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer copyToDevice(Contact_ObjectVector contacts, LegacyOperation.RunType runType, bool notShownInPopover) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.ContactManager_copyToDevice__SWIG_5(swigCPtr, Contact_ObjectVector.getCPtr(contacts), (int)runType, notShownInPopover), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer copyToDevice(Contact_ObjectVector contacts, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.ContactManager_copyToDevice__SWIG_6(swigCPtr, Contact_ObjectVector.getCPtr(contacts), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer copyToDevice(Contact_ObjectVector contacts) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.ContactManager_copyToDevice__SWIG_7(swigCPtr, Contact_ObjectVector.getCPtr(contacts)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// data is the vCard content passed as a string, not a path.
  /// </summary>
  public LegacyOperation_SafePointer copyToDeviceFromVCardData(string data, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.ContactManager_copyToDeviceFromVCardData__SWIG_0(swigCPtr, data, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer copyToDeviceFromVCardData(string data) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.ContactManager_copyToDeviceFromVCardData__SWIG_1(swigCPtr, data), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Items are identified by the same Int64 values used by open and the export methods.
  /// </summary>
  public LegacyOperation_SafePointer deleteFromDevice(Int64_Vector items, LegacyOperation.RunType runType) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.ContactManager_deleteFromDevice__SWIG_0(swigCPtr, Int64_Vector.getCPtr(items), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_SafePointer deleteFromDevice(Int64_Vector items) {
    LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.ContactManager_deleteFromDevice__SWIG_1(swigCPtr, Int64_Vector.getCPtr(items)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
