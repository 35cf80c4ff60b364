/*
 * Wraps a native network interface, known by name and index, behind a handle whose ownership
 * decides whether Dispose deletes it. Instances come from the two public constructors, and
 * activeInterfaces returns a map of them.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {
    
public class NetworkInterface : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal NetworkInterface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NetworkInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NetworkInterface() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_NetworkInterface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Static, so no handle is needed; the map is created with ownership true.
  /// </summary>
  public static String_NetworkInterface_Map activeInterfaces() {
    return new String_NetworkInterface_Map(NORSANEXToolKitPINVOKE.NetworkInterface_activeInterfaces(), true);
  }

  public NetworkInterface() : this(NORSANEXToolKitPINVOKE.new_NetworkInterface__SWIG_0(), true) {
  }

  public NetworkInterface(string name, uint interfaceIndex) : this(NORSANEXToolKitPINVOKE.new_NetworkInterface__SWIG_1(name, interfaceIndex), true) {
    // The native constructor reports errors as a pending exception, which is rethrown here after
    // the handle is already stored.
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// After Dispose the handle is zero, and that zero handle is what this passes to native code.
  /// </summary>
  public string name() {
    return NORSANEXToolKitPINVOKE.NetworkInterface_name(swigCPtr);
  }

  public uint interfaceIndex() {
    return NORSANEXToolKitPINVOKE.NetworkInterface_interfaceIndex(swigCPtr);
  }

}

}
