/*
 * Exposes a native localization manager through a disposable wrapper that holds a HandleRef and an
 * ownership flag. Strings, table names and paths pass straight to NORSANEXToolKitPINVOKE, and
 * after each call any pending exception recorded during it is rethrown as a managed exception.
 * Tables are registered with addTable, optionally with a LookupOrder, and looked up by key through
 * valueForKey with an optional table and fallback. defaultManager returns a non-owning wrapper, so
 * disposing it leaves the native object alone. Instances built with new own their native object.
 */
namespace NORSANEX {
using System;
using System.Runtime.InteropServices;

public class LocalizationManager : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LocalizationManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LocalizationManager obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~LocalizationManager() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only if this wrapper owns it, then zeroes the handle so a second
  /// call does nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_LocalizationManager(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public static LocalizationManager defaultManager() {
    // Ownership is false, so Dispose and the finalizer never delete this shared native instance.
    return new LocalizationManager(NORSANEXToolKitPINVOKE.LocalizationManager_defaultManager(), false);
  }

  public LocalizationManager() : this(NORSANEXToolKitPINVOKE.new_LocalizationManager__SWIG_0(), true) {
  }

  /// <summary>
  /// Copying goes through native code, and the copy is owned by the new wrapper.
  /// </summary>
  public LocalizationManager(LocalizationManager o) : this(NORSANEXToolKitPINVOKE.new_LocalizationManager__SWIG_1(LocalizationManager.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool addTable(string name, string path, LocalizationManager.LookupOrder lookupOrder) {
    // LookupOrder is passed as its int value: First is 0 and Last is 1.
    bool ret = NORSANEXToolKitPINVOKE.LocalizationManager_addTable__SWIG_0(swigCPtr, name, path, (int)lookupOrder);
    // The bool result is read before the pending-exception check, but the check still throws
    // before anything is returned.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addTable(string name, string path) {
    // This overload omits the order argument, so native code picks its own ordering.
    bool ret = NORSANEXToolKitPINVOKE.LocalizationManager_addTable__SWIG_1(swigCPtr, name, path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string valueForKey(string key, string table, string valueIfNotFound) {
    // The fallback string goes to native code along with the key and table.
    string ret = NORSANEXToolKitPINVOKE.LocalizationManager_valueForKey__SWIG_0(swigCPtr, key, table, valueIfNotFound);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string valueForKey(string key, string table) {
    string ret = NORSANEXToolKitPINVOKE.LocalizationManager_valueForKey__SWIG_1(swigCPtr, key, table);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string valueForKey(string key) {
    // Only the key is sent; the table and fallback are left to native code.
    string ret = NORSANEXToolKitPINVOKE.LocalizationManager_valueForKey__SWIG_2(swigCPtr, key);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fileProvider(SWIGTYPE_p_std__functionT_std__mapT_std__string_std__string_std__lessT_std__string_t_t_fstd__string_const_RF_t provider) {
    // Only the provider's native handle crosses over; the provider object itself is not kept in
    // this wrapper.
    NORSANEXToolKitPINVOKE.LocalizationManager_fileProvider(swigCPtr, SWIGTYPE_p_std__functionT_std__mapT_std__string_std__string_std__lessT_std__string_t_t_fstd__string_const_RF_t.getCPtr(provider));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Numbered from zero in declaration order, and those numbers are what addTable sends.
  /// </summary>
  public enum LookupOrder {
    First,
    Last
  }

}

}
