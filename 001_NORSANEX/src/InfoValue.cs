namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A value of a notification's or an operation's info: a string, number, boolean, object or list.
/// </summary>
public class InfoValue : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal InfoValue(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(InfoValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~InfoValue() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_InfoValue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public InfoValue(string value) : this(NORSANEXToolKitPINVOKE.new_InfoValue__SWIG_0(value), true) {
  }

  public InfoValue(bool value) : this(NORSANEXToolKitPINVOKE.new_InfoValue__SWIG_1(value), true) {
  }

  public string stringValue() {
    return NORSANEXToolKitPINVOKE.InfoValue_stringValue(swigCPtr);
  }

  public bool boolValue() {
    return NORSANEXToolKitPINVOKE.InfoValue_boolValue(swigCPtr);
  }

  public long int64Value() {
    return NORSANEXToolKitPINVOKE.InfoValue_int64Value(swigCPtr);
  }

  public ulong uint64Value() {
    return NORSANEXToolKitPINVOKE.InfoValue_uint64Value(swigCPtr);
  }

  public CoreObject objectValue() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.InfoValue_objectValue(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new CoreObject(cPtr, false);
  }

  public uint listCount() {
    return NORSANEXToolKitPINVOKE.InfoValue_listCount(swigCPtr);
  }

  public InfoValue listValueAt(uint index) {
    return new InfoValue(NORSANEXToolKitPINVOKE.InfoValue_listValueAt(swigCPtr, index), true);
  }

  public string stringValueOr(string defaultValue) {
    return NORSANEXToolKitPINVOKE.InfoValue_stringValueOr(swigCPtr, defaultValue);
  }

  #region CPP inline members

  public string StringValue { get { return stringValue(); } }
  public bool BoolValue { get { return boolValue(); } }
  public long Int64Value { get { return int64Value(); } }
  public ulong UInt64Value { get { return uint64Value(); } }
  public CoreObject ObjectValue { get { return objectValue(); } }

  public System.Collections.Generic.List<InfoValue> ListValue {
    get {
      var values = new System.Collections.Generic.List<InfoValue>();
      for (uint i = 0; i < listCount(); i++)
        values.Add(listValueAt(i));
      return values;
    }
  }

  #endregion

}

}
