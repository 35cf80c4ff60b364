/*
 * Wraps a native map from string keys to devices, and gives back each looked-up device as its more
 * specific managed subclass. ObjectForKey calls the base lookup, then narrows the result by the
 * type the device reports. Dispose frees the native map only when this wrapper owns it, then
 * disposes the base.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX
{
using System;
using System.Runtime.InteropServices;

public class String_Device_ObjectMap : String_Device_Map_ObjectDictionary {
  private HandleRef swigCPtr;

  public override Device ObjectForKey(string key)
  {
    Device device = base.ObjectForKey(key);
    // A missing key's null result passes through unchanged, because a null type equals neither
    // case. Devices of any other type come back as a plain Device.
    if ( device?.type() == Device.Type.iOS )
    {
      device = device.convertToType<iOSDevice>();
    }
    else if ( device?.type() == Device.Type.iPod )
    {
        device = device.convertToType<iPodDevice>();
    }

    return device;
  }

  internal String_Device_ObjectMap(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.String_Device_ObjectMap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(String_Device_ObjectMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~String_Device_ObjectMap() {
    this.Dispose();
  }

   public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_String_Device_ObjectMap(swigCPtr);
        }
        // Clearing the handle makes a repeated Dispose skip the native delete.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public String_Device_ObjectMap() : this(NORSANEXToolKitPINVOKE.new_String_Device_ObjectMap(), true) {
  }

}

}
