/*
 * Lets .NET code receive native notifications by overriding handleNotification. The public
 * constructor creates a native observer and, when a subclass overrides handleNotification, gives
 * the native side a delegate that calls back into that override. A .NET call to handleNotification
 * goes to the native explicit entry point when the method is overridden, and to the native default
 * otherwise. In both cases a pending native exception is rethrown afterwards.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Observer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Observer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Observer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Observer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Observer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void handleNotification(Notification notification) {
    // When an override calls base.handleNotification, the explicit native entry point runs the
    // native base behaviour instead of coming back through the delegate.
    if (SwigDerivedClassHasMethod("handleNotification", swigMethodTypes0)) NORSANEXToolKitPINVOKE.Observer_handleNotificationSwigExplicitObserver(swigCPtr, Notification.getCPtr(notification)); else NORSANEXToolKitPINVOKE.Observer_handleNotification(swigCPtr, Notification.getCPtr(notification));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public Observer() : this(NORSANEXToolKitPINVOKE.new_Observer(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // Without an override swigDelegate0 stays null, and director_connect receives that null.
    if (SwigDerivedClassHasMethod("handleNotification", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateObserver_0(SwigDirectorhandleNotification);
    NORSANEXToolKitPINVOKE.Observer_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the method by its exact parameter types on the runtime type. If it is declared on
    // Observer itself, IsSubclassOf is false and no override is reported.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Observer));
    return hasDerivedMethod;
  }

  private void SwigDirectorhandleNotification(IntPtr notification) {
    // The Notification wrapper does not own the pointer, so collecting it does not delete the
    // native notification.
    handleNotification(new Notification(notification, false));
  }

  public delegate void SwigDelegateObserver_0(IntPtr notification);

  /// <summary>
  /// Held in a field so the delegate given to native code is not garbage collected while the native
  /// side can still call it.
  /// </summary>
  private SwigDelegateObserver_0 swigDelegate0;
  private static Type[] swigMethodTypes0 = new Type[]{typeof(Notification)};
}

}
