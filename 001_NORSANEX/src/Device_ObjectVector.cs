/*
 * Wraps a native vector of Device objects. The base class holds the upcast handle, and this class
 * keeps its own handle for its native delete. Building from an enumerable first creates an empty,
 * owned native vector and then adds each item in order.
 */
namespace NORSANEX
{
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class Device_ObjectVector : Device_Vector_ObjectSequence {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the native upcast, while swigCPtr keeps the
  /// original.
  /// </summary>
  internal Device_ObjectVector(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Device_ObjectVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Device_ObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Device_ObjectVector() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Device_ObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base Dispose runs after the ownership flag has been cleared here.
      base.Dispose();
    }
  }

  /// <summary>
  /// An empty sequence gives an empty vector, and a null one throws in the foreach.
  /// </summary>
  public Device_ObjectVector(IEnumerable<Device> l) : this()  {
    foreach (Device item in l)
      addObject(item);
  }

 public Device_ObjectVector() : this(NORSANEXToolKitPINVOKE.new_Device_ObjectVector(), true) {
  }

}

}
