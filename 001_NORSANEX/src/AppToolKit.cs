/*
 * Wraps native pointers in distinct C# types, one pointer per wrapper object, so the program can
 * receive them from unmanaged code and later pass them back. Every class has the same shape: a
 * private HandleRef field, an internal constructor that stores a pointer with the wrapper as its
 * owner, a protected constructor that stores a zero pointer with no owner, and a static getCPtr
 * that turns a wrapper, or null, back into a HandleRef for a native call. The classes expose no
 * operations of their own, so a pointer only comes in through the constructor and goes out through
 * getCPtr. None of them frees the native object: there is no finalizer or Dispose, so dropping a
 * wrapper releases nothing on the native side.
 */
using System;
using System.Windows;
using System.Runtime.InteropServices;

using System.Management;
using Microsoft.Win32;

namespace NORSANEX
{
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native pointer as its own C# type. It has no members beyond the handle, so code can
/// carry the pointer between native calls but cannot read or step through what it points at.
/// </summary>
public class SWIGTYPE_p_std__mapT_long_long_NORSANEX__Contact_p_std__lessT_long_long_t_t__iterator {
  /// <summary>
  /// Private and assigned only in the two constructors, so a wrapper's pointer never changes after
  /// creation. HandleRef pairs the pointer with an owner object, and that owner stays reachable
  /// until a platform invoke call that uses the handle returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Stores the given pointer with this wrapper as the HandleRef owner, so passing getCPtr(wrapper)
  /// to a native call keeps the wrapper alive for that call. A cPtr of IntPtr.Zero is accepted
  /// without a check, and getCPtr then yields the same zero pointer it gives for null.
  /// </summary>
  internal SWIGTYPE_p_std__mapT_long_long_NORSANEX__Contact_p_std__lessT_long_long_t_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a subclass start with no native object: the handle has a null owner and IntPtr.Zero.
  /// Because the field is private, a subclass cannot set a pointer later.
  /// </summary>
  protected SWIGTYPE_p_std__mapT_long_long_NORSANEX__Contact_p_std__lessT_long_long_t_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Returns the handle to give to native code. A null wrapper maps to a zero pointer with no owner
  /// instead of throwing, so callers can pass an absent value straight through; for example,
  /// getCPtr(null).Handle is IntPtr.Zero. HandleRef is a struct, so each caller gets its own copy
  /// of the handle value.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_long_long_NORSANEX__Contact_p_std__lessT_long_long_t_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Same shape as the wrapper above. Because it is a separate type, C# will not convert it to or
/// from any other wrapper in this file, even though each holds only a pointer.
/// </summary>
public class SWIGTYPE_p_std__mapT_long_long_NORSANEX__INoteDocument_p_std__lessT_long_long_t_t__const_iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_long_long_NORSANEX__INoteDocument_p_std__lessT_long_long_t_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_long_long_NORSANEX__INoteDocument_p_std__lessT_long_long_t_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null argument gives a zero pointer; a non-null wrapper gives the handle fixed at
  /// construction.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_long_long_NORSANEX__INoteDocument_p_std__lessT_long_long_t_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds one native pointer. Only code in this assembly can build it from a pointer, because the
/// constructor that takes one is internal.
/// </summary>
public class SWIGTYPE_p_std__mapT_long_long_NORSANEX__INoteDocument_p_std__lessT_long_long_t_t__iterator {
  private HandleRef swigCPtr;

  /// <summary>
  /// The wrapper itself becomes the handle's owner, which ties the handle's reachability to this
  /// object during native calls.
  /// </summary>
  internal SWIGTYPE_p_std__mapT_long_long_NORSANEX__INoteDocument_p_std__lessT_long_long_t_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_long_long_NORSANEX__INoteDocument_p_std__lessT_long_long_t_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Static, so it works on a null reference; an instance method would throw on null before it ran.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_long_long_NORSANEX__INoteDocument_p_std__lessT_long_long_t_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Identical handle wrapper. It does not override Equals, so two wrappers around the same pointer
/// compare unequal; compare getCPtr(a).Handle with getCPtr(b).Handle to test for the same native
/// object.
/// </summary>
public class SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaPlaylist_p_std__lessT_long_long_t_t__const_iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaPlaylist_p_std__lessT_long_long_t_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Produces a wrapper whose handle has neither owner nor pointer, and that is indistinguishable
  /// through getCPtr from passing null.
  /// </summary>
  protected SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaPlaylist_p_std__lessT_long_long_t_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaPlaylist_p_std__lessT_long_long_t_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Another single-pointer wrapper with no behaviour; any use of the pointed-to data has to happen
/// in native code that receives getCPtr's result.
/// </summary>
public class SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaPlaylist_p_std__lessT_long_long_t_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaPlaylist_p_std__lessT_long_long_t_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaPlaylist_p_std__lessT_long_long_t_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Both branches return a HandleRef, so callers never receive null and need no null check before
  /// a native call.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaPlaylist_p_std__lessT_long_long_t_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Same pattern: an opaque pointer held in a private HandleRef that is built once in a constructor.
/// </summary>
public class SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaTrack_p_std__lessT_long_long_t_t__const_iterator {
  private HandleRef swigCPtr;

  /// <summary>
  /// No validation is done here, so whatever pointer the caller supplies, zero included, is what
  /// native code will later receive.
  /// </summary>
  internal SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaTrack_p_std__lessT_long_long_t_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaTrack_p_std__lessT_long_long_t_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaTrack_p_std__lessT_long_long_t_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque wrapper for one native pointer. The class is not sealed, so a subclass can use the
/// protected constructor, but it cannot reach the private handle.
/// </summary>
public class SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaTrack_p_std__lessT_long_long_t_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaTrack_p_std__lessT_long_long_t_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaTrack_p_std__lessT_long_long_t_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// The returned struct keeps this wrapper as owner; holding on to it keeps the wrapper reachable
  /// only while the copy itself is held.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_long_long_NORSANEX__MediaTrack_p_std__lessT_long_long_t_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Same structure as the classes above. Nothing in it reads, advances or compares the native value;
/// it only stores and returns the pointer.
/// </summary>
public class SWIGTYPE_p_std__mapT_long_long_NORSANEX__Message_p_std__lessT_long_long_t_t__const_iterator {
  private HandleRef swigCPtr;

  /// <summary>
  /// Accepts the pointer as given. Creating two wrappers from one pointer gives two independent
  /// objects that share the same native address.
  /// </summary>
  internal SWIGTYPE_p_std__mapT_long_long_NORSANEX__Message_p_std__lessT_long_long_t_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_long_long_NORSANEX__Message_p_std__lessT_long_long_t_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_long_long_NORSANEX__Message_p_std__lessT_long_long_t_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Pointer-only wrapper kept as a separate type so that the compiler rejects a mismatched wrapper
/// in a signature that asks for this one.
/// </summary>
public class SWIGTYPE_p_std__mapT_long_long_NORSANEX__Message_p_std__lessT_long_long_t_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_long_long_NORSANEX__Message_p_std__lessT_long_long_t_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_long_long_NORSANEX__Message_p_std__lessT_long_long_t_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null argument yields HandleRef(null, IntPtr.Zero); any other argument yields the stored
  /// handle unchanged.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_long_long_NORSANEX__Message_p_std__lessT_long_long_t_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Same opaque-handle pattern; the pointer is set once and exposed only through the internal static
/// accessor.
/// </summary>
public class SWIGTYPE_p_std__mapT_long_long_NORSANEX__PhotoAlbum_p_std__lessT_long_long_t_t__const_iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_long_long_NORSANEX__PhotoAlbum_p_std__lessT_long_long_t_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A zero handle here means getCPtr reports no native object for this wrapper, exactly as for a
  /// null reference.
  /// </summary>
  protected SWIGTYPE_p_std__mapT_long_long_NORSANEX__PhotoAlbum_p_std__lessT_long_long_t_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_long_long_NORSANEX__PhotoAlbum_p_std__lessT_long_long_t_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Single-field wrapper. With no Dispose or finalizer, creating or collecting one has no effect on
/// the native memory it refers to.
/// </summary>
public class SWIGTYPE_p_std__mapT_long_long_NORSANEX__PhotoAlbum_p_std__lessT_long_long_t_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_long_long_NORSANEX__PhotoAlbum_p_std__lessT_long_long_t_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_long_long_NORSANEX__PhotoAlbum_p_std__lessT_long_long_t_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Callers in this assembly use this, not the private field, to get the pointer; it is the only
  /// way out of the class.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_long_long_NORSANEX__PhotoAlbum_p_std__lessT_long_long_t_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Identical structure: an internal constructor stores the pointer and the static accessor returns
/// it.
/// </summary>
public class SWIGTYPE_p_std__mapT_long_long_NORSANEX__Photo_p_std__lessT_long_long_t_t__const_iterator {
  private HandleRef swigCPtr;

  /// <summary>
  /// The HandleRef owner is this instance, not the caller, so the wrapper stays reachable for as
  /// long as a native call holds its handle.
  /// </summary>
  internal SWIGTYPE_p_std__mapT_long_long_NORSANEX__Photo_p_std__lessT_long_long_t_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_long_long_NORSANEX__Photo_p_std__lessT_long_long_t_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_long_long_NORSANEX__Photo_p_std__lessT_long_long_t_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Same wrapper shape; the type exists only to carry its pointer with a type of its own.
/// </summary>
public class SWIGTYPE_p_std__mapT_long_long_NORSANEX__Photo_p_std__lessT_long_long_t_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_long_long_NORSANEX__Photo_p_std__lessT_long_long_t_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_long_long_NORSANEX__Photo_p_std__lessT_long_long_t_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Returning a zero handle for null lets native code test for IntPtr.Zero instead of the managed
  /// side having to branch.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_long_long_NORSANEX__Photo_p_std__lessT_long_long_t_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque pointer wrapper like the others; it offers no way to read or change the pointer after
/// construction.
/// </summary>
public class SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMail_p_std__lessT_long_long_t_t__const_iterator {
  private HandleRef swigCPtr;

  /// <summary>
  /// A wrapper made here with IntPtr.Zero still has an owner, yet getCPtr's Handle is zero, the
  /// same as for null.
  /// </summary>
  internal SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMail_p_std__lessT_long_long_t_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMail_p_std__lessT_long_long_t_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMail_p_std__lessT_long_long_t_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Same single-handle shape, kept as its own type so that it cannot be swapped with any other
/// wrapper in this file.
/// </summary>
public class SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMail_p_std__lessT_long_long_t_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMail_p_std__lessT_long_long_t_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMail_p_std__lessT_long_long_t_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// The conditional runs before any field access, so a null argument never dereferences obj.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMail_p_std__lessT_long_long_t_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Another pointer holder with the same two constructors and accessor; all of its behaviour lies in
/// what native code does with the pointer.
/// </summary>
public class SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMemo_p_std__lessT_long_long_t_t__const_iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMemo_p_std__lessT_long_long_t_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The protected constructor is the only way to make one without a pointer, and only a subclass
  /// can call it.
  /// </summary>
  protected SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMemo_p_std__lessT_long_long_t_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMemo_p_std__lessT_long_long_t_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Same opaque wrapper. Two wrappers of this type can hold the same address, since nothing here
/// tracks or deduplicates pointers.
/// </summary>
public class SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMemo_p_std__lessT_long_long_t_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMemo_p_std__lessT_long_long_t_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMemo_p_std__lessT_long_long_t_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Gives back the handle value built at construction, or a zero one for null, and never allocates
  /// native memory.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_long_long_NORSANEX__VoiceMemo_p_std__lessT_long_long_t_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds one native pointer with the same fields and accessor as the wrappers above and no further
/// members.
/// </summary>
public class SWIGTYPE_p_std__mapT_std__string_bool_std__lessT_std__string_t_t {
  private HandleRef swigCPtr;

  /// <summary>
  /// Stores the pointer unchecked, so the native object's lifetime must outlast every native call
  /// made with this wrapper's handle.
  /// </summary>
  internal SWIGTYPE_p_std__mapT_std__string_bool_std__lessT_std__string_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_std__string_bool_std__lessT_std__string_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper maps to IntPtr.Zero, so native code receives a zero pointer instead of the
  /// managed side throwing.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_std__string_bool_std__lessT_std__string_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Same pattern again: a private HandleRef, two constructors and a static accessor, with nothing
/// else on the type.
/// </summary>
public class SWIGTYPE_p_std__mapT_std__string_NORSANEX__Backup_p_std__lessT_std__string_t_t__const_iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_std__string_NORSANEX__Backup_p_std__lessT_std__string_t_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_std__string_NORSANEX__Backup_p_std__lessT_std__string_t_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Static and null-tolerant like every accessor in this file; it hands out the stored handle and
  /// never changes it.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_std__string_NORSANEX__Backup_p_std__lessT_std__string_t_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Pointer-only wrapper. Its pointer is readable only through the internal accessor, so code
/// outside this assembly cannot get at it.
/// </summary>
public class SWIGTYPE_p_std__mapT_std__string_NORSANEX__Backup_p_std__lessT_std__string_t_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_std__string_NORSANEX__Backup_p_std__lessT_std__string_t_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_std__string_NORSANEX__Backup_p_std__lessT_std__string_t_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Both branches return a HandleRef by value, so changing the returned copy cannot alter the
  /// wrapper's field.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_std__string_NORSANEX__Backup_p_std__lessT_std__string_t_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Identical opaque wrapper; it adds nothing beyond holding one pointer and returning it.
/// </summary>
public class SWIGTYPE_p_std__mapT_std__string_NORSANEX__ButtonData_p_std__lessT_std__string_t_t__const_iterator {
  private HandleRef swigCPtr;

  /// <summary>
  /// Ties this wrapper, as owner, to the given address for every later native call that uses
  /// getCPtr.
  /// </summary>
  internal SWIGTYPE_p_std__mapT_std__string_NORSANEX__ButtonData_p_std__lessT_std__string_t_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_std__string_NORSANEX__ButtonData_p_std__lessT_std__string_t_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_std__string_NORSANEX__ButtonData_p_std__lessT_std__string_t_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Same handle-only shape; the compiler keeps it apart from the similar types even though their
/// layouts match.
/// </summary>
public class SWIGTYPE_p_std__mapT_std__string_NORSANEX__ButtonData_p_std__lessT_std__string_t_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_std__string_NORSANEX__ButtonData_p_std__lessT_std__string_t_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_std__string_NORSANEX__ButtonData_p_std__lessT_std__string_t_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// null gives a zero pointer with no owner; otherwise the stored pairing of wrapper and pointer
  /// comes back.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_std__string_NORSANEX__ButtonData_p_std__lessT_std__string_t_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One more pointer holder with no operations; any meaning of the address lies on the native side.
/// </summary>
public class SWIGTYPE_p_std__mapT_std__string_NORSANEX__Caller_p_std__lessT_std__string_t_t__const_iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_std__string_NORSANEX__Caller_p_std__lessT_std__string_t_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Leaves the wrapper with no owner and a zero pointer, the same result getCPtr gives for a null
  /// argument.
  /// </summary>
  protected SWIGTYPE_p_std__mapT_std__string_NORSANEX__Caller_p_std__lessT_std__string_t_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_std__string_NORSANEX__Caller_p_std__lessT_std__string_t_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Same opaque structure. Reference equality is the only equality the class has, since no Equals or
/// GetHashCode is overridden.
/// </summary>
public class SWIGTYPE_p_std__mapT_std__string_NORSANEX__Caller_p_std__lessT_std__string_t_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_std__string_NORSANEX__Caller_p_std__lessT_std__string_t_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_std__string_NORSANEX__Caller_p_std__lessT_std__string_t_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Callers can pass a null wrapper here and get a zero pointer instead of an exception.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_std__string_NORSANEX__Caller_p_std__lessT_std__string_t_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Single-pointer wrapper of its own type, built only inside this assembly or by a subclass.
/// </summary>
public class SWIGTYPE_p_std__mapT_std__string_NORSANEX__Device_p_std__lessT_std__string_t_t__const_iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_std__string_NORSANEX__Device_p_std__lessT_std__string_t_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_std__string_NORSANEX__Device_p_std__lessT_std__string_t_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Returns the stored handle, or a zero one for null; it reads the field and writes nothing.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_std__string_NORSANEX__Device_p_std__lessT_std__string_t_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Same handle-only wrapper; nothing in the class reads or changes the native data behind the
/// pointer.
/// </summary>
public class SWIGTYPE_p_std__mapT_std__string_NORSANEX__Device_p_std__lessT_std__string_t_t__iterator {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is kept exactly as passed, zero included, and native code later receives that same
  /// value.
  /// </summary>
  internal SWIGTYPE_p_std__mapT_std__string_NORSANEX__Device_p_std__lessT_std__string_t_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_std__string_NORSANEX__Device_p_std__lessT_std__string_t_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_std__string_NORSANEX__Device_p_std__lessT_std__string_t_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Identical opaque wrapper with a private handle and no public way to create one.
/// </summary>
public class SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSApp_p_std__lessT_std__string_t_t__const_iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSApp_p_std__lessT_std__string_t_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSApp_p_std__lessT_std__string_t_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Maps null to IntPtr.Zero so that an absent wrapper reaches native code as a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSApp_p_std__lessT_std__string_t_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Same shape as the classes above: one pointer in through the constructor and out through getCPtr.
/// </summary>
public class SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSApp_p_std__lessT_std__string_t_t__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSApp_p_std__lessT_std__string_t_t__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSApp_p_std__lessT_std__string_t_t__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null-safe accessor: it checks obj before reading the private field.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSApp_p_std__lessT_std__string_t_t__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Last wrapper of the same form; like every class here it neither frees nor checks the pointer it
/// holds.
/// </summary>
public class SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSBackupDevice_p_std__lessT_std__string_t_t__const_iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSBackupDevice_p_std__lessT_std__string_t_t__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSBackupDevice_p_std__lessT_std__string_t_t__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null argument yields HandleRef(null, IntPtr.Zero), matching a wrapper built with the
  /// protected constructor.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_std__string_NORSANEX__iOSBackupDevice_p_std__lessT_std__string_t_t__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
