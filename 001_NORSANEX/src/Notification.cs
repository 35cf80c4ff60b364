/*
 * Wraps a native notification handle and exposes its name, sender and info map as managed
 * properties. Sender and each Infos value pass through Convert, which tests the object with
 * TypeHelper checks and re-wraps it as the most specific type it recognizes. Dispose releases the
 * native memory only when swigCMemOwn is set.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Notification : IDisposable {
  private System.Collections.Generic.Dictionary<string, NORSANEX.CoreObject> _Infos;
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Read from the native object on every access and never cached.
  /// </summary>
  public string Name { get { return name(); } }
  /// <summary>
  /// The sender wrapper is created without ownership, so disposing it never deletes the native
  /// sender.
  /// </summary>
  public CoreObject Sender { get { return Convert(sender()); } }
  public System.Collections.Generic.Dictionary<string, NORSANEX.CoreObject> Infos {
    get {
      // The dictionary is built on the first read and cached, so later reads return it unchanged
      // even if the native map changes.
      if (_Infos == null) {
        _Infos = new System.Collections.Generic.Dictionary<string, NORSANEX.CoreObject>();
        foreach (System.Collections.Generic.KeyValuePair<string, NORSANEX.CoreObject> pair in infos()) {
          _Infos[pair.Key] = Convert(pair.Value);
        }
      }
      return _Infos;
    }
  }

  /// <summary>
  /// The checks run in order and the first match decides the returned type, so an object that
  /// passes several checks gets the earliest one. A null input yields null, and an object that
  /// matches none is returned as given.
  /// </summary>
  public static NORSANEX.CoreObject Convert(NORSANEX.CoreObject o) {
    if (o == null)
      return null;

    if (TypeHelper.isStringObject(o))
      return o.convertToType<NORSANEX.StringObject>();

    if (TypeHelper.isErrorObject(o))
      return o.convertToType<NORSANEX.ErrorObject>();

    if (TypeHelper.isNumberObject(o))
      return o.convertToType<NORSANEX.NumberObject>();

    if (TypeHelper.isiOSPairingDevice(o))
      return o.convertToType<NORSANEX.iOSPairingDevice>();

    if (TypeHelper.isiOSDevice(o))
      return o.convertToType<NORSANEX.iOSDevice>();

    if (TypeHelper.isDevice(o))
      return o.convertToType<NORSANEX.Device>();

    if (TypeHelper.isLegacyOperation(o))
      return o.convertToType<NORSANEX.LegacyOperation>();

    if (TypeHelper.isMediaOperationImportIniTunesData(o))
      return o.convertToType<NORSANEX.MediaOperationImportIniTunesData>();

    if (TypeHelper.isDialogBoxData(o))
      return o.convertToType<NORSANEX.DialogBoxData>();

    if (TypeHelper.isHintData(o))
      return o.convertToType<NORSANEX.HintData>();

    if (TypeHelper.isScreenData(o))
      return o.convertToType<NORSANEX.ScreenData>();

    if (TypeHelper.isStringVectorGenericObject(o))
      return o.convertToType<NORSANEX.String_Vector_GenericObject>();
    return o;
  }

  internal Notification(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which reaches native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(Notification obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Notification() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before the delete stops a second Dispose from deleting the same
          // native object.
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Notification(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization stops the finalizer from calling Dispose again after an explicit
      // dispose.
      GC.SuppressFinalize(this);
    }
  }

  private string name() {
    return NORSANEXToolKitPINVOKE.Notification_name__SWIG_0(swigCPtr);
  }

  private CoreObject sender() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.Notification_sender__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new CoreObject(cPtr, false);
  }

  private String_Object_Map infos() {
    // The map wrapper owns the native map it is given, so that map is deleted when the wrapper is
    // disposed.
    return new String_Object_Map(NORSANEXToolKitPINVOKE.Notification_infos__SWIG_0(swigCPtr), true);
  }

  private void name(string name) {
    NORSANEXToolKitPINVOKE.Notification_name__SWIG_1(swigCPtr, name);
    // An error recorded by the native call is rethrown here as a managed exception.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  private void sender(CoreObject sender) {
    NORSANEXToolKitPINVOKE.Notification_sender__SWIG_1(swigCPtr, CoreObject.getCPtr(sender));
  }

  private void infos(String_Object_Map infos) {
    NORSANEXToolKitPINVOKE.Notification_infos__SWIG_1(swigCPtr, String_Object_Map.getCPtr(infos));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
