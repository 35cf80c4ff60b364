/*
 * Pairs a native target object with a member action that takes no arguments; invokeAction asks the
 * native side to run that action on the target. target() reads the target back as a new non-owning
 * CoreObject wrapper each time. Disposal deletes the native ButtonData when it is owned, then
 * defers to CoreObject's Dispose.
 */
namespace NORSANEX {
  /// <summary>
  /// A class wrapping a CoreObject and an action without arguments or return
  /// value that can be invoked on it.
  /// </summary>
  public class ButtonData : CoreObject {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal ButtonData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.ButtonData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ButtonData obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ButtonData() {
    Dispose();
  }

  public ButtonData() : this(NORSANEXToolKitPINVOKE.new_ButtonData__SWIG_0(), true) {
  }

  /// <summary>
  /// The action goes to native code as a member pointer from getCMemberPtr, together with the
  /// target's handle, and the new native object is owned by this wrapper.
  /// </summary>
  public ButtonData(CoreObject target, SWIGTYPE_m_Core__Object__f_void__void action) : this(NORSANEXToolKitPINVOKE.new_ButtonData__SWIG_1(CoreObject.getCPtr(target), SWIGTYPE_m_Core__Object__f_void__void.getCMemberPtr(action)), true) {
  }

  /// <summary>
  /// Returns null when the native target pointer is zero. The returned wrapper never deletes the
  /// target.
  /// </summary>
  public CoreObject target() {
    global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.ButtonData_target(swigCPtr);
    CoreObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new CoreObject(cPtr, false);
    return ret;
  }

  public void invokeAction() {
    NORSANEXToolKitPINVOKE.ButtonData_invokeAction(swigCPtr);
  }

  /// <summary>
  /// swigCMemOwn is inherited from the base class and is already false when base.Dispose runs,
  /// whether or not this call deleted anything.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NORSANEXToolKitPINVOKE.delete_ButtonData(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  }
}
