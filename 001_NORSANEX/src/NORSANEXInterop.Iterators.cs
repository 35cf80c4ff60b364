/*
 * Wraps raw native pointers in small, typed .NET handle classes so that pointers belonging to
 * different native types cannot be mixed up at compile time. Every class has the same shape: a
 * private HandleRef field set once in a constructor, and a static getCPtr that turns a wrapper, or
 * null, back into a HandleRef for interop calls. Code in the same assembly creates wrappers by
 * passing in an IntPtr, and later unwraps them with getCPtr. The classes share no base class and
 * keep no state beyond that one field, so each behaves on its own.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque holder for one native pointer. It has no public members, so outside code can only store
/// it and pass it back into members of this assembly that call getCPtr.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__Core__Object_p_t__iterator {
  /// <summary>
  /// Pairs the pointer with the wrapper that owns it. It is written only by a constructor and read
  /// only by getCPtr, so it never changes during the object's life.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Passing this as the HandleRef wrapper means the marshaler keeps this object reachable until
  /// any platform invoke call that receives the handle has returned. The constructor is internal,
  /// so only this assembly can make wrappers around real pointers.
  /// </summary>
  internal SWIGTYPE_p_std__vectorT_NORSANEX__Core__Object_p_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets derived classes build an instance with no pointer. Its handle has a null wrapper and
  /// IntPtr.Zero, the same value getCPtr returns for a null argument.
  /// </summary>
  protected SWIGTYPE_p_std__vectorT_NORSANEX__Core__Object_p_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Maps a null reference to a zero handle so native code receives a null pointer instead of the
  /// call throwing. Example: getCPtr(null) gives Handle == IntPtr.Zero, while a wrapper built from
  /// pointer p gives Handle == p.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__Core__Object_p_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same layout as the wrapper above. Because each class is a separate type with no shared base, a
/// handle of one class cannot be passed where another class is expected.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__Device_p_t__const_iterator {
  private HandleRef swigCPtr;

  /// <summary>
  /// Stores whatever pointer it is given. A zero IntPtr produces a wrapper whose getCPtr result
  /// cannot be told apart from the result for null.
  /// </summary>
  internal SWIGTYPE_p_std__vectorT_NORSANEX__Device_p_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__Device_p_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// HandleRef is a struct, so the caller gets a copy. The copy still points at the same wrapper
  /// and the same native address.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__Device_p_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// No member releases the native memory, so when this wrapper is collected the object it points to
/// is left untouched.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__Device_p_t__iterator {
  private HandleRef swigCPtr;

  /// <summary>
  /// Nothing writes the field after this constructor returns, so these classes need no locking
  /// around reads.
  /// </summary>
  internal SWIGTYPE_p_std__vectorT_NORSANEX__Device_p_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__Device_p_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Returns the stored handle itself for a non-null argument, without checking whether the pointer
  /// inside is zero.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__Device_p_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// The class does not override Equals or GetHashCode. Two wrappers over the same address therefore
/// compare as different objects.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__INoteDocument_p_t__const_iterator {
  private HandleRef swigCPtr;

  /// <summary>
  /// The boolean parameter does not affect the stored handle.
  /// </summary>
  internal SWIGTYPE_p_std__vectorT_NORSANEX__INoteDocument_p_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__INoteDocument_p_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Used by interop code in this assembly to pass the wrapped address to native functions.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__INoteDocument_p_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Identical in behaviour to the const variant above. Only the type name separates them, so the
/// compiler keeps them apart.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__INoteDocument_p_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__INoteDocument_p_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__INoteDocument_p_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Handles null the same way as every other getCPtr in this namespace.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__INoteDocument_p_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Another typed holder with the same fields and members. Any change to this pattern has to be
/// copied by hand into each class.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__iOSApp_p_t__const_iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__iOSApp_p_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__iOSApp_p_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Works as a static method so it can accept null, which an instance method could not be called
  /// on.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__iOSApp_p_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Holds a single pointer; there is no way to advance, compare or read through it from managed
/// code.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__iOSApp_p_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__iOSApp_p_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A subclass created through this constructor is still treated by getCPtr as holding a null
  /// pointer.
  /// </summary>
  protected SWIGTYPE_p_std__vectorT_NORSANEX__iOSApp_p_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__iOSApp_p_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same structure as the other wrappers; the stored handle is fixed for the object's lifetime.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__iOSBackupDevice_p_t__const_iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__iOSBackupDevice_p_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__iOSBackupDevice_p_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__iOSBackupDevice_p_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Distinct type from the const variant, even though both store only an IntPtr.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__iOSBackupDevice_p_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__iOSBackupDevice_p_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__iOSBackupDevice_p_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__iOSBackupDevice_p_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Wrapper with the same two-constructor and getCPtr layout.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__iOSDevice_p_t__const_iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__iOSDevice_p_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__iOSDevice_p_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__iOSDevice_p_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Keeps its pointer private; getCPtr is the only path out.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__iOSDevice_p_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__iOSDevice_p_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__iOSDevice_p_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__iOSDevice_p_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Only a const variant of this wrapper appears here, so no mutable counterpart type is available
/// in this namespace.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__const_iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__MediaPlaylist_p_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Like the class above, this type exists only in a const variant.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__const_iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__MediaTrack_p_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same handle pattern. A wrapper passed to getCPtr is kept alive by the returned HandleRef for as
/// long as an interop call uses that handle.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__MessageGroup_p_t__const_iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__MessageGroup_p_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__MessageGroup_p_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__MessageGroup_p_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Mutable-named counterpart of the previous class, with identical code.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__MessageGroup_p_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__MessageGroup_p_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__MessageGroup_p_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__MessageGroup_p_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque holder; the class adds no behaviour beyond storing and returning the handle.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__MessagePiece_p_t__const_iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__MessagePiece_p_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__MessagePiece_p_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__MessagePiece_p_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same pattern; the internal constructor means outside code cannot forge a wrapper around an
/// arbitrary address.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__MessagePiece_p_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__MessagePiece_p_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__MessagePiece_p_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__MessagePiece_p_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Wrapper laid out like the others, with a fixed handle and a null-tolerant getCPtr.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__Message_p_t__const_iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__Message_p_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__Message_p_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__Message_p_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Counterpart of the const variant above, with the same code.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__Message_p_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__Message_p_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__Message_p_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__Message_p_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Typed pointer holder; assigning one of these to another wrapper type fails at compile time.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__PhotoAlbum_p_t__const_iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__PhotoAlbum_p_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__PhotoAlbum_p_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__PhotoAlbum_p_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same single-field wrapper as its const variant.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__PhotoAlbum_p_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__PhotoAlbum_p_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__PhotoAlbum_p_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__PhotoAlbum_p_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Stores one native address and exposes it only to this assembly.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__Photo_p_t__const_iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__Photo_p_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__Photo_p_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__Photo_p_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same structure; since Equals is not overridden, equality between two of these is reference
/// equality.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__Photo_p_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__Photo_p_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__Photo_p_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__Photo_p_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Wrapper following the shared pattern, with a private handle and an internal getCPtr.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__SafariBookmark_p_t__const_iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__SafariBookmark_p_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__SafariBookmark_p_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__SafariBookmark_p_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Counterpart of the const variant above.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__SafariBookmark_p_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__SafariBookmark_p_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__SafariBookmark_p_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__SafariBookmark_p_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Typed opaque pointer holder like the rest.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__SafariHistory_p_t__const_iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__SafariHistory_p_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__SafariHistory_p_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__SafariHistory_p_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same code as its const variant; only the type differs.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__SafariHistory_p_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__SafariHistory_p_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__SafariHistory_p_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__SafariHistory_p_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Holds one native pointer with the same construction rules.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__Service_p_t__const_iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__Service_p_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__Service_p_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__Service_p_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Counterpart to the previous class, with an identical body.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__Service_p_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__Service_p_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__Service_p_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__Service_p_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Follows the shared pattern, with the field set once at construction.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__StorageItem_p_t__const_iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__StorageItem_p_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__StorageItem_p_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__StorageItem_p_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// The last wrapper in the namespace, with the same single-handle layout as the others.
/// </summary>
public class SWIGTYPE_p_std__vectorT_NORSANEX__StorageItem_p_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_NORSANEX__StorageItem_p_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_NORSANEX__StorageItem_p_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// For null it returns IntPtr.Zero, and otherwise the handle stored at construction.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_NORSANEX__StorageItem_p_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
