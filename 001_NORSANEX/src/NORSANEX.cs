/*
 * Wraps raw native pointers in opaque managed handle classes so other code can pass them back into
 * native calls without reading or changing what they point to. Each class follows the same
 * pattern: an internal constructor stores the pointer in a HandleRef paired with the wrapper, and
 * the static getCPtr reads it back for a call, substituting a zero pointer when the wrapper itself
 * is null. The classes offer no operations on the pointed-to data, keep no shared state and have
 * no finalizer or Dispose, so nothing here frees native memory.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {

/// <summary>
/// Opaque handle class; its members are repeated unchanged in every class below, so the notes given
/// here apply to all of them.
/// </summary>
public class SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaPlaylist_p_std__lessT_long_long_t_t {
  /// <summary>
  /// Private and assigned only in the constructors, so once a wrapper is built its pointer never
  /// changes, not even from a subclass.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Pairs the pointer with this wrapper so the garbage collector keeps the wrapper alive while a
  /// native call that received the HandleRef is still running. futureUse is ignored: true and false
  /// give the same object. cPtr is not checked, so IntPtr.Zero is accepted as is.
  /// </summary>
  internal SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaPlaylist_p_std__lessT_long_long_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The wrapper slot is null and the pointer is zero, and the field is private, so any subclass
  /// built through this constructor always hands out a zero pointer.
  /// </summary>
  protected SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaPlaylist_p_std__lessT_long_long_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Static, so a null argument is allowed: null becomes a zero handle, for example
  /// getCPtr(null).Handle == IntPtr.Zero, so native code receives a null pointer instead of the
  /// call throwing. HandleRef is a struct, so the caller gets a copy of the field.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaPlaylist_p_std__lessT_long_long_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque pattern as above; equality is by reference only, so two wrappers holding one pointer
/// are not equal.
/// </summary>
public class SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaTrack_p_std__lessT_long_long_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaTrack_p_std__lessT_long_long_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaTrack_p_std__lessT_long_long_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaTrack_p_std__lessT_long_long_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque pattern; outside this assembly the type can only be subclassed, which leaves the
/// pointer at zero.
/// </summary>
public class SWIGTYPE_p_std__mapT_long_long_NORSANEX__PhotoAlbum_p_std__lessT_long_long_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_long_long_NORSANEX__PhotoAlbum_p_std__lessT_long_long_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_long_long_NORSANEX__PhotoAlbum_p_std__lessT_long_long_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_long_long_NORSANEX__PhotoAlbum_p_std__lessT_long_long_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque pattern; a wrapper built from IntPtr.Zero and a null wrapper give identical results
/// from getCPtr.
/// </summary>
public class SWIGTYPE_p_std__mapT_long_long_NORSANEX__Photo_p_std__lessT_long_long_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_long_long_NORSANEX__Photo_p_std__lessT_long_long_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_long_long_NORSANEX__Photo_p_std__lessT_long_long_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_long_long_NORSANEX__Photo_p_std__lessT_long_long_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque pattern; the native memory behind the pointer must be released by whatever code owns
/// it, since this class holds no release logic.
/// </summary>
public class SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMail_p_std__lessT_long_long_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMail_p_std__lessT_long_long_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMail_p_std__lessT_long_long_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMail_p_std__lessT_long_long_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque pattern; the stored HandleRef keeps only this wrapper alive, not the native object
/// it points to.
/// </summary>
public class SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMemo_p_std__lessT_long_long_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMemo_p_std__lessT_long_long_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMemo_p_std__lessT_long_long_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMemo_p_std__lessT_long_long_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque pattern; the futureUse flag of the internal constructor has no effect here either.
/// </summary>
public class SWIGTYPE_p_std__mapT_std__string_NORSANEX__Backup_p_std__lessT_std__string_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_std__string_NORSANEX__Backup_p_std__lessT_std__string_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_std__string_NORSANEX__Backup_p_std__lessT_std__string_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_std__string_NORSANEX__Backup_p_std__lessT_std__string_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque pattern; getCPtr is the only way to read the pointer, and it is internal to this
/// assembly.
/// </summary>
public class SWIGTYPE_p_std__mapT_std__string_NORSANEX__ButtonData_p_std__lessT_std__string_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_std__string_NORSANEX__ButtonData_p_std__lessT_std__string_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_std__string_NORSANEX__ButtonData_p_std__lessT_std__string_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_std__string_NORSANEX__ButtonData_p_std__lessT_std__string_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque pattern; no members read or write through the pointer, so its target is only
/// reachable from native code.
/// </summary>
public class SWIGTYPE_p_std__mapT_std__string_NORSANEX__Caller_p_std__lessT_std__string_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_std__string_NORSANEX__Caller_p_std__lessT_std__string_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_std__string_NORSANEX__Caller_p_std__lessT_std__string_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_std__string_NORSANEX__Caller_p_std__lessT_std__string_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque pattern; letting the wrapper be collected leaves the native memory untouched.
/// </summary>
public class SWIGTYPE_p_std__mapT_std__string_NORSANEX__Device_p_std__lessT_std__string_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_std__string_NORSANEX__Device_p_std__lessT_std__string_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_std__string_NORSANEX__Device_p_std__lessT_std__string_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_std__string_NORSANEX__Device_p_std__lessT_std__string_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque pattern; the pointer is fixed at construction, so reusing a wrapper for another
/// native object needs a new instance.
/// </summary>
public class SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSApp_p_std__lessT_std__string_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSApp_p_std__lessT_std__string_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSApp_p_std__lessT_std__string_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSApp_p_std__lessT_std__string_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque pattern; a wrapper made by the protected constructor is treated as null by getCPtr.
/// </summary>
public class SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSBackupDevice_p_std__lessT_std__string_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSBackupDevice_p_std__lessT_std__string_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSBackupDevice_p_std__lessT_std__string_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSBackupDevice_p_std__lessT_std__string_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque pattern; two wrappers around one pointer both keep working, since neither frees it.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__Backup_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__Backup_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__Backup_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__Backup_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque pattern; no validation happens on construction, so a stale pointer is stored and
/// passed on unchanged.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__Book_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__Book_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__Book_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__Book_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque pattern; nothing here ties the wrapper to the lifetime of the native object it
/// points to.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__ButtonData_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__ButtonData_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__ButtonData_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__ButtonData_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque pattern; calling getCPtr has no side effects, so it may be called any number of
/// times.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__Caller_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__Caller_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__Caller_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__Caller_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque pattern; the class holds one field and no other state.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__Call_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__Call_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__Call_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__Call_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque pattern; a null wrapper passed to getCPtr yields a HandleRef whose wrapper and
/// pointer are both empty.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__ContactDetail_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__ContactDetail_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__ContactDetail_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__ContactDetail_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque pattern; outside code cannot create a usable instance because the pointer-taking
/// constructor is internal.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__ContactGroup_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__ContactGroup_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__ContactGroup_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__ContactGroup_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque pattern; this type cannot stand in for any other handle type here, since the classes
/// share no base class.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__ContactStore_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__ContactStore_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__ContactStore_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__ContactStore_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque pattern; the wrapper adds no reference counting, so copies of the pointer are not
/// tracked.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__Contact_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__Contact_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__Contact_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__Contact_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque pattern; zero and non-zero pointers are stored alike, and telling them apart is left
/// to the caller.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__Device_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__Device_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__Device_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__Device_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque pattern; garbage collection only keeps the wrapper alive during a call that uses its
/// HandleRef.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__INoteDocument_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__INoteDocument_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__INoteDocument_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__INoteDocument_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque pattern; a subclass inherits getCPtr but, using the protected constructor, only ever
/// yields a zero pointer.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__iOSApp_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__iOSApp_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__iOSApp_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__iOSApp_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque pattern; holding a wrapper does not keep the native data alive, so its owner must
/// outlive every use.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__iOSBackupDevice_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__iOSBackupDevice_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__iOSBackupDevice_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__iOSBackupDevice_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque pattern, the last in the namespace; like the rest it holds only a pointer and
/// exposes no operations on it.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__iOSDevice_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__iOSDevice_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__iOSDevice_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__iOSDevice_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
