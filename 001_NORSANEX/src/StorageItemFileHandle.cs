/*
 * Wraps a native file-handle object and exposes its item, file offset, error and data buffer to
 * managed code. The lowercase methods call straight into NORSANEXToolKitPINVOKE, while the
 * capitalised properties first check HasSwigHandle() and otherwise return null or zero. Buffer
 * copies the native bytes into a reused managed array that only grows. Dispose deletes the native
 * object only when this wrapper owns it.
 */
namespace NORSANEX {
using System;
using System.Runtime.InteropServices;

public class StorageItemFileHandle : CoreObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer while swigCPtr keeps the original one, so the calls in
  /// this class use this type's own address.
  /// </summary>
  internal StorageItemFileHandle(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.StorageItemFileHandle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StorageItemFileHandle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

	~StorageItemFileHandle() {
		Dispose();
	}
	
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete, so no later Dispose can delete the same native
          // object again.
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_StorageItemFileHandle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StorageItemFileHandle() : this(IntPtr.Zero, true) {
  }

  public StorageItem item() {
    IntPtr cPtr = NORSANEXToolKitPINVOKE.StorageItemFileHandle_item(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new StorageItem(cPtr, false);
  }

  public ulong fileOffset() {
    ulong ret = NORSANEXToolKitPINVOKE.StorageItemFileHandle_fileOffset(swigCPtr);
    return ret;
  }

  public Error error() {
    Error ret = new Error(NORSANEXToolKitPINVOKE.StorageItemFileHandle_error(swigCPtr), true);
    return ret;
  }

  public IntPtr buffer() {
    IntPtr ret = NORSANEXToolKitPINVOKE.StorageItemFileHandle_buffer(swigCPtr);
    return ret;
  }

  public uint bufferLength() {
    uint ret = NORSANEXToolKitPINVOKE.StorageItemFileHandle_bufferLength(swigCPtr);
    return ret;
  }


  public StorageItem Item {
    get { return HasSwigHandle() ? item() : null; }
  }
  public ulong FileOffset {
    get { return HasSwigHandle() ? fileOffset() : 0; }
  }
  public Error Error {
    get { return HasSwigHandle() ? error() : null; }
  }
  private byte[] _Buffer = new byte[0];
  public byte[] Buffer {
    get {
      // The array only grows. With lengths 16 then 8, the 16-byte array is kept and only 8 bytes
      // are copied, so BufferLength, not Buffer.Length, gives the count of valid bytes.
      if (BufferLength > _Buffer.Length) {
        _Buffer = new byte[BufferLength];
      }
      if (HasSwigHandle()) {
        IntPtr ptr = buffer();
        if ( ptr != IntPtr.Zero ){
          Marshal.Copy(ptr, _Buffer, 0, (int) BufferLength);
        } else {
          Debug.Log("buffer() did return 'null'...");
        }
      }
      return _Buffer;
    }
  }

  public uint BufferLength {
    get { return HasSwigHandle() ? bufferLength() : 0; }
  } }
}
