/*
 * Describes an overwrite prompt by type and option flags, and asks the native side for the choice
 * made for a named item. Both the constructor and show rethrow any exception the native call left
 * pending. show returns the native integer cast to Result.
 */
namespace NORSANEX {
using System;
using System.Runtime.InteropServices;

public class OverwriteDialogBoxData : DialogBoxData {
  private HandleRef swigCPtr;

  internal OverwriteDialogBoxData(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.OverwriteDialogBoxData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OverwriteDialogBoxData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OverwriteDialogBoxData() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_OverwriteDialogBoxData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// type is passed as its int value: Normal is 0, Merge is 1 and KeepBoth is 2. Options go through
  /// as a native flags object, not as the Options enum.
  /// </summary>
  public OverwriteDialogBoxData(Type type, SWIGTYPE_p_NORSANEX__Core__FlagsT_NORSANEX__OverwriteDialogBoxData__Options_t options) : this(NORSANEXToolKitPINVOKE.new_OverwriteDialogBoxData((int)type, SWIGTYPE_p_NORSANEX__Core__FlagsT_NORSANEX__OverwriteDialogBoxData__Options_t.getCPtr(options)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Result show(string itemName) {
    int ret = NORSANEXToolKitPINVOKE.OverwriteDialogBoxData_show(swigCPtr, itemName);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    // The cast does not check the range. 0 becomes Stop, 1 Replace, 2 Skip, 3 Merge and 4
    // KeepBoth, and any other value passes through as an undeclared Result.
    return (Result)ret;
  }

  /// <summary>
  /// MultipleItems, with value 1, is the only flag declared here.
  /// </summary>
  public enum Options {
    MultipleItems = 0x1
  }

  public enum Result {
    Stop = 0,
    Replace,
    Skip,
    Merge,
    KeepBoth
  }
  public enum Type {
    Normal,
    Merge,
    KeepBoth
  }

}

}
