/*
 * Wraps a native dialog description behind a managed class. Each instance accessor passes the
 * native pointer in swigCPtr to a NORSANEXToolKitPINVOKE entry point, converting Kind and Style to
 * and from int on the way. The setAs* methods fill several fields in one native call for one kind
 * of dialog, while the paired get/set methods read or change one field at a time. After each call
 * that passes a string or a map, an exception the native side left pending is thrown here as a
 * managed exception. Static members fetch key strings, run a space check and show an overwrite
 * prompt without an instance.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class DialogBoxData : CoreObject {
  /// <summary>
  /// Pointer to the native DialogBoxData itself, while the base class is handed the upcast pointer,
  /// so the two may differ. HandleRef keeps this wrapper from being collected while a native call
  /// that uses the pointer is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer and the ownership flag go to CoreObject first, and this level then keeps
  /// the underived pointer. The public parameterless constructor passes true here, so Dispose
  /// deletes the object it created.
  /// </summary>
  internal DialogBoxData(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.DialogBoxData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so callers can hand a missing object to native code
  /// without checking for null first.
  /// </summary>
  internal static HandleRef getCPtr(DialogBoxData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Covers wrappers that were never disposed. Dispose calls GC.SuppressFinalize, so an explicit
  /// Dispose keeps this from running later.
  /// </summary>
  ~DialogBoxData() {
    Dispose();
  }

  /// <summary>
  /// The lock makes the finalizer and other threads run this one at a time. Ownership is cleared
  /// before delete_DialogBoxData, so a second call skips the delete. The pointer is zeroed even
  /// when this wrapper never owned it, and after that every instance accessor passes a zero
  /// pointer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_DialogBoxData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Called on every Dispose, including repeats where the pointer was already zero, so the
      // CoreObject level is released after this level.
      base.Dispose();
    }
  }

  /// <summary>
  /// Each of these four static properties asks native code for the string on every read, and
  /// nothing is cached on the managed side.
  /// </summary>
  public static string ErrorDomain { get {
      return NORSANEXToolKitPINVOKE.DialogBoxData_ErrorDomain_get();
	  } 
  }

  public static string NotificationUserInteraction { get {
      return NORSANEXToolKitPINVOKE.DialogBoxData_NotificationUserInteraction_get();
	  } 
  }

  public static string NotificationInfoKeyDialogBoxData { get {
      return NORSANEXToolKitPINVOKE.DialogBoxData_NotificationInfoKeyDialogBoxData_get();
	  } 
  }

  public static string NotificationInfoKeySender { get {
      return NORSANEXToolKitPINVOKE.DialogBoxData_NotificationInfoKeySender_get();
	  } 
  }

  /// <summary>
  /// The native int is cast to Kind without a range check, so a value outside 0 to 6 comes back as
  /// an unnamed Kind and does not throw.
  /// </summary>
  public Kind kind() {
    return (Kind)NORSANEXToolKitPINVOKE.DialogBoxData_kind__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// The enum goes across as its int value. Like the other bool, uint and enum setters, this one
  /// returns without checking for a pending native exception.
  /// </summary>
  public void kind(Kind value) {
    NORSANEXToolKitPINVOKE.DialogBoxData_kind__SWIG_1(swigCPtr, (int)value);
  }

  /// <summary>
  /// The cast is unchecked here as well, so any int outside 0 to 3 yields an unnamed Style.
  /// </summary>
  public Style style() {
    return (Style)NORSANEXToolKitPINVOKE.DialogBoxData_style__SWIG_0(swigCPtr);
  }

  public void style(Style value) {
    NORSANEXToolKitPINVOKE.DialogBoxData_style__SWIG_1(swigCPtr, (int)value);
  }

  public string title() {
    return NORSANEXToolKitPINVOKE.DialogBoxData_title__SWIG_0(swigCPtr);
  }

  public void title(string value) {
    // The value is stored natively first, and only after that is a pending exception retrieved and
    // thrown. The same order is kept by every string setter below.
    NORSANEXToolKitPINVOKE.DialogBoxData_title__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string messageText() {
    return NORSANEXToolKitPINVOKE.DialogBoxData_messageText__SWIG_0(swigCPtr);
  }

  public void messageText(string value) {
    NORSANEXToolKitPINVOKE.DialogBoxData_messageText__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string image() {
    return NORSANEXToolKitPINVOKE.DialogBoxData_image__SWIG_0(swigCPtr);
  }

  public void image(string value) {
    NORSANEXToolKitPINVOKE.DialogBoxData_image__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string checkBoxText() {
    return NORSANEXToolKitPINVOKE.DialogBoxData_checkBoxText__SWIG_0(swigCPtr);
  }

  public void checkBoxText(string value) {
    NORSANEXToolKitPINVOKE.DialogBoxData_checkBoxText__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool checkBoxValue() {
    return NORSANEXToolKitPINVOKE.DialogBoxData_checkBoxValue__SWIG_0(swigCPtr);
  }

  public void checkBoxValue(bool value) {
    NORSANEXToolKitPINVOKE.DialogBoxData_checkBoxValue__SWIG_1(swigCPtr, value);
  }

  public bool bezel() {
    return NORSANEXToolKitPINVOKE.DialogBoxData_bezel__SWIG_0(swigCPtr);
  }

  public void bezel(bool value) {
    NORSANEXToolKitPINVOKE.DialogBoxData_bezel__SWIG_1(swigCPtr, value);
  }

  public string promptTextValue() {
    return NORSANEXToolKitPINVOKE.DialogBoxData_promptTextValue__SWIG_0(swigCPtr);
  }

  public void promptTextValue(string value) {
    NORSANEXToolKitPINVOKE.DialogBoxData_promptTextValue__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string promptTextSecondValue() {
    return NORSANEXToolKitPINVOKE.DialogBoxData_promptTextSecondValue__SWIG_0(swigCPtr);
  }

  public void promptTextSecondValue(string value) {
    NORSANEXToolKitPINVOKE.DialogBoxData_promptTextSecondValue__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string promptTextThirdValue() {
    return NORSANEXToolKitPINVOKE.DialogBoxData_promptTextThirdValue__SWIG_0(swigCPtr);
  }

  public void promptTextThirdValue(string value) {
    NORSANEXToolKitPINVOKE.DialogBoxData_promptTextThirdValue__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned and stored as an unsigned 32-bit value with no managed-side validation.
  /// </summary>
  public uint clickedButton() {
    return NORSANEXToolKitPINVOKE.DialogBoxData_clickedButton__SWIG_0(swigCPtr);
  }

  public void clickedButton(uint value) {
    NORSANEXToolKitPINVOKE.DialogBoxData_clickedButton__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// Sets style, title and message in one call. It is the only setAs* method that takes no buttons
  /// map.
  /// </summary>
  public void setAsMessageBox(Style style, string title, string messageText) {
    NORSANEXToolKitPINVOKE.DialogBoxData_setAsMessageBox(swigCPtr, (int)style, title, messageText);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAsButtonsBox(Style style, string title, string messageText, UInt32_String_Map buttons) {
    // The map is passed by its native pointer through getCPtr, so the buttons wrapper must not be
    // disposed before this call returns.
    NORSANEXToolKitPINVOKE.DialogBoxData_setAsButtonsBox(swigCPtr, (int)style, title, messageText, UInt32_String_Map.getCPtr(buttons));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds checkbox text and its initial state to the arguments of setAsButtonsBox. It uses its own
  /// native entry point.
  /// </summary>
  public void setAsButtonsBoxWithCheckbox(Style style, string title, string messageText, UInt32_String_Map buttons, string checkBoxText, bool checkBoxValue) {
    NORSANEXToolKitPINVOKE.DialogBoxData_setAsButtonsBoxWithCheckbox(swigCPtr, (int)style, title, messageText, UInt32_String_Map.getCPtr(buttons), checkBoxText, checkBoxValue);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a single prompt value and a buttons map, but no checkbox arguments.
  /// </summary>
  public void setAsPromptBox(Style style, string title, string messageText, string promptTextValue, UInt32_String_Map buttons) {
    NORSANEXToolKitPINVOKE.DialogBoxData_setAsPromptBox(swigCPtr, (int)style, title, messageText, promptTextValue, UInt32_String_Map.getCPtr(buttons));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four setAsPasswordBox overloads drop trailing arguments one at a time: first
  /// displayCheckBox, then checkBoxValue, then checkBoxText. Each calls a separate native entry
  /// point, so the native declaration supplies the omitted values.
  /// </summary>
  public void setAsPasswordBox(Style style, string title, string messageText, string promptTextValue, UInt32_String_Map buttons, string checkBoxText, bool checkBoxValue, bool displayCheckBox) {
    NORSANEXToolKitPINVOKE.DialogBoxData_setAsPasswordBox__SWIG_0(swigCPtr, (int)style, title, messageText, promptTextValue, UInt32_String_Map.getCPtr(buttons), checkBoxText, checkBoxValue, displayCheckBox);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAsPasswordBox(Style style, string title, string messageText, string promptTextValue, UInt32_String_Map buttons, string checkBoxText, bool checkBoxValue) {
    NORSANEXToolKitPINVOKE.DialogBoxData_setAsPasswordBox__SWIG_1(swigCPtr, (int)style, title, messageText, promptTextValue, UInt32_String_Map.getCPtr(buttons), checkBoxText, checkBoxValue);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAsPasswordBox(Style style, string title, string messageText, string promptTextValue, UInt32_String_Map buttons, string checkBoxText) {
    NORSANEXToolKitPINVOKE.DialogBoxData_setAsPasswordBox__SWIG_2(swigCPtr, (int)style, title, messageText, promptTextValue, UInt32_String_Map.getCPtr(buttons), checkBoxText);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAsPasswordBox(Style style, string title, string messageText, string promptTextValue, UInt32_String_Map buttons) {
    NORSANEXToolKitPINVOKE.DialogBoxData_setAsPasswordBox__SWIG_3(swigCPtr, (int)style, title, messageText, promptTextValue, UInt32_String_Map.getCPtr(buttons));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three overloads follow the same pattern as setAsPasswordBox: the checkbox value, then the
  /// checkbox text, are left to the native side.
  /// </summary>
  public void setAsNewPasswordBox(Style style, string title, string messageText, string promptTextValue, UInt32_String_Map buttons, string checkBoxText, bool checkBoxValue) {
    NORSANEXToolKitPINVOKE.DialogBoxData_setAsNewPasswordBox__SWIG_0(swigCPtr, (int)style, title, messageText, promptTextValue, UInt32_String_Map.getCPtr(buttons), checkBoxText, checkBoxValue);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAsNewPasswordBox(Style style, string title, string messageText, string promptTextValue, UInt32_String_Map buttons, string checkBoxText) {
    NORSANEXToolKitPINVOKE.DialogBoxData_setAsNewPasswordBox__SWIG_1(swigCPtr, (int)style, title, messageText, promptTextValue, UInt32_String_Map.getCPtr(buttons), checkBoxText);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAsNewPasswordBox(Style style, string title, string messageText, string promptTextValue, UInt32_String_Map buttons) {
    NORSANEXToolKitPINVOKE.DialogBoxData_setAsNewPasswordBox__SWIG_2(swigCPtr, (int)style, title, messageText, promptTextValue, UInt32_String_Map.getCPtr(buttons));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes a second prompt value after the first. The three overloads drop checkBoxValue and then
  /// checkBoxText from the end.
  /// </summary>
  public void setAsChangePasswordBox(Style style, string title, string messageText, string promptTextValue, string promptTextSecondValue, UInt32_String_Map buttons, string checkBoxText, bool checkBoxValue) {
    NORSANEXToolKitPINVOKE.DialogBoxData_setAsChangePasswordBox__SWIG_0(swigCPtr, (int)style, title, messageText, promptTextValue, promptTextSecondValue, UInt32_String_Map.getCPtr(buttons), checkBoxText, checkBoxValue);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAsChangePasswordBox(Style style, string title, string messageText, string promptTextValue, string promptTextSecondValue, UInt32_String_Map buttons, string checkBoxText) {
    NORSANEXToolKitPINVOKE.DialogBoxData_setAsChangePasswordBox__SWIG_1(swigCPtr, (int)style, title, messageText, promptTextValue, promptTextSecondValue, UInt32_String_Map.getCPtr(buttons), checkBoxText);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAsChangePasswordBox(Style style, string title, string messageText, string promptTextValue, string promptTextSecondValue, UInt32_String_Map buttons) {
    NORSANEXToolKitPINVOKE.DialogBoxData_setAsChangePasswordBox__SWIG_2(swigCPtr, (int)style, title, messageText, promptTextValue, promptTextSecondValue, UInt32_String_Map.getCPtr(buttons));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes username and password as separate strings along with a buttons map and a checkbox
  /// state, but no checkbox text.
  /// </summary>
  public void setAsLoginBox(Style style, string title, string messageText, string username, string password, UInt32_String_Map buttons, bool checkBoxValue) {
    NORSANEXToolKitPINVOKE.DialogBoxData_setAsLoginBox(swigCPtr, (int)style, title, messageText, username, password, UInt32_String_Map.getCPtr(buttons), checkBoxValue);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same arguments as setAsLoginBox except the buttons map, which this call does not
  /// pass.
  /// </summary>
  public void setAsAppleIDLoginBox(Style style, string title, string messageText, string username, string password, bool checkBoxValue) {
    NORSANEXToolKitPINVOKE.DialogBoxData_setAsAppleIDLoginBox(swigCPtr, (int)style, title, messageText, username, password, checkBoxValue);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// availableSpace is signed and requiredSpace is unsigned, and both reach native code unchanged,
  /// where the result is computed. fsFormat crosses as its int value.
  /// </summary>
  public static bool checkAvailableSpace(string title, long availableSpace, ulong requiredSpace, LocalFileSystem.FileSystemFormat fsFormat) {
    bool ret = NORSANEXToolKitPINVOKE.DialogBoxData_checkAvailableSpace__SWIG_0(title, availableSpace, requiredSpace, (int)fsFormat);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above, but without a file system format argument. It calls a separate
  /// native entry point.
  /// </summary>
  public static bool checkAvailableSpace(string title, long availableSpace, ulong requiredSpace) {
    bool ret = NORSANEXToolKitPINVOKE.DialogBoxData_checkAvailableSpace__SWIG_1(title, availableSpace, requiredSpace);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes only the item name. The returned bool is whatever native code reports, read
  /// only after the pending-exception check.
  /// </summary>
  public static bool showOverwriteDialogBox(string itemName) {
    bool ret = NORSANEXToolKitPINVOKE.DialogBoxData_showOverwriteDialogBox(itemName);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes this object's pointer and the sender's native pointer. No pending-exception check
  /// follows, since no string crosses.
  /// </summary>
  public void sendNotificationUserInteraction(CoreObject sender) {
    NORSANEXToolKitPINVOKE.DialogBoxData_sendNotificationUserInteraction(swigCPtr, CoreObject.getCPtr(sender));
  }

  /// <summary>
  /// Creates a new native object and takes ownership, so Dispose or the finalizer deletes it.
  /// </summary>
  public DialogBoxData() : this(NORSANEXToolKitPINVOKE.new_DialogBoxData(), true) {
  }

  public UInt32_String_Map buttons() {
    // The returned wrapper is built with the ownership flag set to true, the same flag the public
    // constructor uses for an object it creates.
    return new UInt32_String_Map(NORSANEXToolKitPINVOKE.DialogBoxData_buttons(swigCPtr), true);
  }

  /// <summary>
  /// Members take the implicit values 0 to 6 in declaration order and are exchanged with native
  /// code as int. Reordering or inserting members changes the numbers native code receives.
  /// </summary>
  public enum Kind {
    KindMessage,
    KindMultipleChoice,
    KindPrompt,
    KindPassword,
    KindNewPassword,
    KindChangePassword,
    KindLogin
  }

  /// <summary>
  /// Values run 0 to 3 in declaration order and cross to native code as int, so their order must
  /// stay as it is.
  /// </summary>
  public enum Style {
    StyleInformation,
    StyleQuestion,
    StyleAlert,
    StyleCritical
  }

  public bool preferNotifications() {
    return NORSANEXToolKitPINVOKE.DialogBoxData_preferNotifications__SWIG_0(swigCPtr);
  }

  public void preferNotifications(bool value) {
    NORSANEXToolKitPINVOKE.DialogBoxData_preferNotifications__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// Getter only, with no matching setter. The answer comes from native code on each call.
  /// </summary>
  public bool canBeAutomaticallyDismissed() {
    return NORSANEXToolKitPINVOKE.DialogBoxData_canBeAutomaticallyDismissed(swigCPtr);
  }

  /// <summary>
  /// Forwards the flag to native code and returns nothing. No pending-exception check follows.
  /// </summary>
  public void wait(bool value) {
    NORSANEXToolKitPINVOKE.DialogBoxData_wait(swigCPtr, value);
  }

}

}
