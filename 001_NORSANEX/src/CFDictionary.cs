namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class CFDictionary : CFType, System.Collections.Generic.IEnumerable<CFPair> {
  private HandleRef swigCPtr;

  internal CFDictionary(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.CFDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CFDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFDictionary() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_CFDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CFDictionary() : this(NORSANEXToolKitPINVOKE.new_CFDictionary__SWIG_0(), true) {
  }

  public CFDictionary(CFType value) : this(NORSANEXToolKitPINVOKE.new_CFDictionary__SWIG_1(CFType.getCPtr(value)), true) {
  }

  public uint Count() {
    return NORSANEXToolKitPINVOKE.CFDictionary_Count(swigCPtr);
  }

  public CFPair PairAtIndex(uint index) {
    return new CFPair(NORSANEXToolKitPINVOKE.CFDictionary_PairAtIndex(swigCPtr, index), true);
  }

  public void AddValue(string key, CFType value) {
    NORSANEXToolKitPINVOKE.CFDictionary_AddValue(swigCPtr, key, CFType.getCPtr(value));
  }

  public CFType ValueForKey(string key) {
    return new CFType(NORSANEXToolKitPINVOKE.CFDictionary_ValueForKey(swigCPtr, key), true);
  }

  #region CPP inline members

  /// <summary>
  /// The value of key read as a T, or null when the key is missing or holds another type.
  /// </summary>
  public T ValueOrNULL<T>(string key) where T : CFType {
    CFType value = ValueForKey(key);
    if (!value.IsValid())
      return null;
    T typed = (T)Activator.CreateInstance(typeof(T), value);
    return typed.IsValid() ? typed : null;
  }

  public System.Collections.Generic.IEnumerator<CFPair> GetEnumerator() {
    for (uint i = 0; i < Count(); i++)
      yield return PairAtIndex(i);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

  #endregion

}

}
