/*
 * Exposes a native file-system toolkit to C# through NORSANEXToolKitPINVOKE. Nearly every method
 * forwards its arguments to one native entry point and returns the result. Most then check
 * SWIGPendingException.Pending and rethrow what the native side queued, so a native failure
 * becomes a managed exception after the call returns. Overloads that take an Error pass its handle
 * so the native side can fill in details; the others leave it out. LocalFileSystem and its nested
 * NoExcept and AdvancedFileInfo classes each wrap one native pointer, which Dispose or the
 * finalizer releases only when the wrapper owns it. The nested enums give names to integer codes
 * the native side returns.
 */
namespace NORSANEX {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Almost all members are static calls that need no instance; an instance only carries a native
/// pointer, which Dispose releases. Overload suffixes such as __SWIG_0 and __SWIG_1 select a
/// distinct native entry point for each parameter list.
/// </summary>
public class LocalFileSystem : IDisposable {
  /// <summary>
  /// The native pointer, wrapped in a HandleRef whose owner is this wrapper, so the wrapper stays
  /// reachable until an interop call that uses the handle has finished. IntPtr.Zero marks a wrapper
  /// that has been disposed or never had a pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so a
  /// second Dispose cannot delete the same object twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Callers pass cMemoryOwn true when this wrapper takes over the native object and false when
  /// they only borrow it.
  /// </summary>
  internal LocalFileSystem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so optional arguments can be passed to the native side
  /// as a null pointer without a separate null check.
  /// </summary>
  internal static HandleRef getCPtr(LocalFileSystem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees owned native memory if the caller never called Dispose; Dispose then suppresses further
  /// finalization.
  /// </summary>
  ~LocalFileSystem() {
    Dispose();
  }

  /// <summary>
  /// Locking on this stops the finalizer and an explicit Dispose from running the release at the
  /// same time. Example: the first call on an owned pointer deletes it and zeroes the handle; a
  /// second call finds Handle at zero and only suppresses finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so the object is not deleted a second time
          // even if the delete call throws.
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_LocalFileSystem(swigCPtr);
        }
        // The handle is zeroed even when the wrapper never owned the pointer, so it stops
        // referring to memory it did not own.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, including when the handle was already zero.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each read calls into the native side again; the value is not cached here.
  /// </summary>
  public static string ErrorDomain {
    get {
      return NORSANEXToolKitPINVOKE.LocalFileSystem_ErrorDomain_get();
    } 
  }

  /// <summary>
  /// The pending-exception check must come after the native call returns, because the native side
  /// only records the error and leaves it to the managed side to throw it.
  /// </summary>
  public static long totalBytes(string path) {
    long ret = NORSANEXToolKitPINVOKE.LocalFileSystem_totalBytes__SWIG_0(path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the path overload, this returns the native value directly with no pending-exception
  /// check.
  /// </summary>
  public static long totalBytes() {
    return NORSANEXToolKitPINVOKE.LocalFileSystem_totalBytes__SWIG_1();
  }

  public static long freeBytes(string path) {
    long ret = NORSANEXToolKitPINVOKE.LocalFileSystem_freeBytes__SWIG_0(path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static long freeBytes() {
    return NORSANEXToolKitPINVOKE.LocalFileSystem_freeBytes__SWIG_1();
  }

  /// <summary>
  /// A null error is passed as a zero handle through Error.getCPtr.
  /// </summary>
  public static string readFile(string path, Error error) {
    string ret = NORSANEXToolKitPINVOKE.LocalFileSystem_readFile__SWIG_0(path, Error.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same read as the overload above, through a separate entry point that takes no Error.
  /// </summary>
  public static string readFile(string path) {
    string ret = NORSANEXToolKitPINVOKE.LocalFileSystem_readFile__SWIG_1(path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper owns the native byte vector, so disposing it frees that memory. If an
  /// exception is pending, the wrapper is created first and then dropped, and its finalizer
  /// releases the vector.
  /// </summary>
  public static SWIGTYPE_p_std__vectorT_unsigned_char_t readFileBytes(string path) {
    SWIGTYPE_p_std__vectorT_unsigned_char_t ret = new SWIGTYPE_p_std__vectorT_unsigned_char_t(NORSANEXToolKitPINVOKE.LocalFileSystem_readFileBytes(path), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// length travels as a separate ulong next to content; nothing here checks it against
  /// content.Length.
  /// </summary>
  public static bool writeFile(string path, string content, ulong length, Error error) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_writeFile__SWIG_0(path, content, length, Error.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool writeFile(string path, string content, ulong length) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_writeFile__SWIG_1(path, content, length);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike writeFile, this passes no explicit length.
  /// </summary>
  public static bool writeTextFile(string path, string content, Error error) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_writeTextFile__SWIG_0(path, content, Error.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool writeTextFile(string path, string content) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_writeTextFile__SWIG_1(path, content);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three createDirectories overloads call three separate native entry points; leaving out
  /// error, and then silent, selects the shorter one.
  /// </summary>
  public static bool createDirectories(string path, bool silent, Error error) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_createDirectories__SWIG_0(path, silent, Error.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool createDirectories(string path, bool silent) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_createDirectories__SWIG_1(path, silent);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool createDirectories(string path) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_createDirectories__SWIG_2(path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string and String_Vector overloads of remove use four different native entry points,
  /// chosen by the argument types and whether an Error is given.
  /// </summary>
  public static bool remove(string path, Error error) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_remove__SWIG_0(path, Error.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool remove(string path) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_remove__SWIG_1(path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector is passed by its handle, so the native side reads the paths straight from the
  /// caller's native vector.
  /// </summary>
  public static bool remove(String_Vector paths, Error error) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_remove__SWIG_2(String_Vector.getCPtr(paths), Error.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool remove(String_Vector paths) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_remove__SWIG_3(String_Vector.getCPtr(paths));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each overload pair here and below differs only in whether an Error handle is passed along.
  /// </summary>
  public static bool rename(string path, string newPath, Error error) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_rename__SWIG_0(path, newPath, Error.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool rename(string path, string newPath) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_rename__SWIG_1(path, newPath);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool copy(string sourcePath, string targetPath, Error error) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_copy__SWIG_0(sourcePath, targetPath, Error.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool copy(string sourcePath, string targetPath) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_copy__SWIG_1(sourcePath, targetPath);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// toPath is the existing item and newLinkPath is where the link is created, in that argument
  /// order.
  /// </summary>
  public static bool createHardLink(string toPath, string newLinkPath, Error error) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_createHardLink__SWIG_0(toPath, newLinkPath, Error.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool createHardLink(string toPath, string newLinkPath) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_createHardLink__SWIG_1(toPath, newLinkPath);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool createFileSymlink(string path, string targetPath, Error error) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_createFileSymlink__SWIG_0(path, targetPath, Error.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool createFileSymlink(string path, string targetPath) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_createFileSymlink__SWIG_1(path, targetPath);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool createDirectorySymlink(string path, string targetPath, Error error) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_createDirectorySymlink__SWIG_0(path, targetPath, Error.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool createDirectorySymlink(string path, string targetPath) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_createDirectorySymlink__SWIG_1(path, targetPath);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// exists, fileExists, directoryExists and symlinkExists each call their own native check with no
  /// Error parameter. Failures reach the caller only as a thrown pending exception.
  /// </summary>
  public static bool exists(string path) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_exists(path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool fileExists(string path) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_fileExists(path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool directoryExists(string path) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_directoryExists(path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool symlinkExists(string path) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_symlinkExists(path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the path is sent; the answer comes entirely from the native side.
  /// </summary>
  public static bool isLocationWritable(string path) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_isLocationWritable(path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string readSymlink(string path) {
    string ret = NORSANEXToolKitPINVOKE.LocalFileSystem_readSymlink(path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned String_Vector owns its native memory (ownership flag true) and frees it when
  /// disposed or finalized.
  /// </summary>
  public static String_Vector getDirectoryChildren(string path) {
    String_Vector ret = new String_Vector(NORSANEXToolKitPINVOKE.LocalFileSystem_getDirectoryChildren__SWIG_0(path), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// validateChild is a native function object passed by its handle; a null wrapper becomes a null
  /// pointer through getCPtr.
  /// </summary>
  public static String_Vector getDirectoryChildren(string path, SWIGTYPE_p_std__functionT_bool_fstd__string_const_RF_t validateChild) {
    String_Vector ret = new String_Vector(NORSANEXToolKitPINVOKE.LocalFileSystem_getDirectoryChildren__SWIG_1(path, SWIGTYPE_p_std__functionT_bool_fstd__string_const_RF_t.getCPtr(validateChild)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a newly owned vector in the same way as the non-recursive overloads.
  /// </summary>
  public static String_Vector getDirectoryChildrenRecursively(string path) {
    String_Vector ret = new String_Vector(NORSANEXToolKitPINVOKE.LocalFileSystem_getDirectoryChildrenRecursively__SWIG_0(path), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static String_Vector getDirectoryChildrenRecursively(string path, SWIGTYPE_p_std__functionT_bool_fstd__string_const_RF_t validateChild) {
    String_Vector ret = new String_Vector(NORSANEXToolKitPINVOKE.LocalFileSystem_getDirectoryChildrenRecursively__SWIG_1(path, SWIGTYPE_p_std__functionT_bool_fstd__string_const_RF_t.getCPtr(validateChild)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Times cross the boundary as long values; any conversion to a managed date is left to the
  /// caller.
  /// </summary>
  public static long modificationTime(string path) {
    long ret = NORSANEXToolKitPINVOKE.LocalFileSystem_modificationTime(path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static long creationTime(string path) {
    long ret = NORSANEXToolKitPINVOKE.LocalFileSystem_creationTime(path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool result is passed through from the native side unchanged.
  /// </summary>
  public static bool setModificationTime(string path, long time) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_setModificationTime(path, time);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool setCreationTime(string path, long time) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_setCreationTime(path, time);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three itemSize overloads differ by argument type: one path, a vector of paths, or a
  /// string-to-string map. Each uses its own native entry point and returns one ulong total.
  /// </summary>
  public static ulong itemSize(string path) {
    ulong ret = NORSANEXToolKitPINVOKE.LocalFileSystem_itemSize__SWIG_0(path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ulong itemSize(String_Vector paths) {
    ulong ret = NORSANEXToolKitPINVOKE.LocalFileSystem_itemSize__SWIG_1(String_Vector.getCPtr(paths));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ulong itemSize(String_String_Map paths) {
    ulong ret = NORSANEXToolKitPINVOKE.LocalFileSystem_itemSize__SWIG_2(String_String_Map.getCPtr(paths));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The recursive variant below uses a separate native call; neither one builds a list of children
  /// here.
  /// </summary>
  public static ulong childrenCount(string path) {
    ulong ret = NORSANEXToolKitPINVOKE.LocalFileSystem_childrenCount(path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ulong childrenCountRecursive(string path) {
    ulong ret = NORSANEXToolKitPINVOKE.LocalFileSystem_childrenCountRecursive(path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result unchanged, with no processing in this method.
  /// </summary>
  public static string fileExtension(string path) {
    string ret = NORSANEXToolKitPINVOKE.LocalFileSystem_fileExtension(path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No pending-exception check follows this call, so it cannot raise a queued native error.
  /// </summary>
  public static string pathSeparator() {
    return NORSANEXToolKitPINVOKE.LocalFileSystem_pathSeparator();
  }

  public static string removeInvalidCharactersFromPath(string path) {
    string ret = NORSANEXToolKitPINVOKE.LocalFileSystem_removeInvalidCharactersFromPath(path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// shrinkTo is passed as a uint; the shorter overloads drop shrinkTo and then keepPathSeparator
  /// and call separate entry points.
  /// </summary>
  public static string formatStringForPath(string str, bool keepPathSeparator, uint shrinkTo) {
    string ret = NORSANEXToolKitPINVOKE.LocalFileSystem_formatStringForPath__SWIG_0(str, keepPathSeparator, shrinkTo);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string formatStringForPath(string str, bool keepPathSeparator) {
    string ret = NORSANEXToolKitPINVOKE.LocalFileSystem_formatStringForPath__SWIG_1(str, keepPathSeparator);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string formatStringForPath(string str) {
    string ret = NORSANEXToolKitPINVOKE.LocalFileSystem_formatStringForPath__SWIG_2(str);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like pathSeparator, this returns directly without checking for a pending exception.
  /// </summary>
  public static string bytesToHumanReadable(ulong size) {
    return NORSANEXToolKitPINVOKE.LocalFileSystem_bytesToHumanReadable(size);
  }

  /// <summary>
  /// filePath goes in and a path string comes back; the file system is not touched in this method.
  /// </summary>
  public static string getNextAvailableFilePath(string filePath) {
    string ret = NORSANEXToolKitPINVOKE.LocalFileSystem_getNextAvailableFilePath(filePath);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string prefixForLongPaths(string path) {
    string ret = NORSANEXToolKitPINVOKE.LocalFileSystem_prefixForLongPaths(path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string volumeName(string path) {
    string ret = NORSANEXToolKitPINVOKE.LocalFileSystem_volumeName(path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports errors through the Error handle; this pair has no overload without an Error.
  /// </summary>
  public static bool canCreateHardlinks(string path, Error error) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_canCreateHardlinks(path, Error.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool excludeFolderFromBackups(string path, Error error) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_excludeFolderFromBackups(path, Error.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both paths are passed as-is; the comparison itself runs on the native side.
  /// </summary>
  public static bool fileIsBinaryIdentical(string path1, string path2) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_fileIsBinaryIdentical(path1, path2);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string softLinkTarget(string path) {
    string ret = NORSANEXToolKitPINVOKE.LocalFileSystem_softLinkTarget(path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The delegate is marshalled directly and this method keeps no reference to it. If the native
  /// side stores the callback, the caller must keep the delegate reachable, or the garbage
  /// collector may collect it while native code still holds it. No pending-exception check follows.
  /// </summary>
  public static void setDirectorySizeCallBack(DirectorySizeDelegate callback) {
    NORSANEXToolKitPINVOKE.LocalFileSystem_setDirectorySizeCallBack(callback);
  }

  /// <summary>
  /// The native int is cast directly to the enum, and C# does not check the value. For example, 6
  /// becomes FileSystemFormatNTFS, while a code outside 0 to 12 comes back as an unnamed enum
  /// value.
  /// </summary>
  public static LocalFileSystem.FileSystemFormat fileSystemFormat(string path) {
    int ret = NORSANEXToolKitPINVOKE.LocalFileSystem_fileSystemFormat(path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return (LocalFileSystem.FileSystemFormat)ret;
  }

  /// <summary>
  /// The overload without error calls a separate entry point and otherwise behaves the same on the
  /// managed side.
  /// </summary>
  public static bool isSameMountedVolume(string path, string otherPath, Error error) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_isSameMountedVolume__SWIG_0(path, otherPath, Error.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isSameMountedVolume(string path, string otherPath) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_isSameMountedVolume__SWIG_1(path, otherPath);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isSameRoot(string path, string otherPath) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_isSameRoot(path, otherPath);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The callback is a native function object handle. Its signature takes a path, an
  /// AdvancedFileInfo and a bool pointer, and this method only forwards that handle.
  /// </summary>
  public static bool iterateAdvancedFileInfo(string folderPath, Error error, SWIGTYPE_p_std__functionT_void_fstd__string_const_R_NORSANEX__LocalFileSystem__AdvancedFileInfo_const_R_bool_pF_t callback) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_iterateAdvancedFileInfo(folderPath, Error.getCPtr(error), SWIGTYPE_p_std__functionT_void_fstd__string_const_R_NORSANEX__LocalFileSystem__AdvancedFileInfo_const_R_bool_pF_t.getCPtr(callback));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned set wrapper owns its native set, so disposing it frees every AdvancedFileInfo
  /// entry held inside.
  /// </summary>
  public static SWIGTYPE_p_std__setT_NORSANEX__LocalFileSystem__AdvancedFileInfo_t getAdvancedFileInfoRecursive(string folderPath, Error error) {
    SWIGTYPE_p_std__setT_NORSANEX__LocalFileSystem__AdvancedFileInfo_t ret = new SWIGTYPE_p_std__setT_NORSANEX__LocalFileSystem__AdvancedFileInfo_t(NORSANEXToolKitPINVOKE.LocalFileSystem_getAdvancedFileInfoRecursive(folderPath, Error.getCPtr(error)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fileInfos is passed by handle, so entries are added to the caller's existing native set and
  /// not to a copy made here.
  /// </summary>
  public static bool addAdvancedFileInfoRecursive(string folderPath, SWIGTYPE_p_std__setT_NORSANEX__LocalFileSystem__AdvancedFileInfo_t fileInfos, Error error) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_addAdvancedFileInfoRecursive(folderPath, SWIGTYPE_p_std__setT_NORSANEX__LocalFileSystem__AdvancedFileInfo_t.getCPtr(fileInfos), Error.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Methods here return a bool and hand results back through ref parameters, pointer wrappers or an
/// Error handle, but each still rethrows a pending native exception after the call. Its pointer
/// field, ownership flag, finalizer and Dispose work the same way as those of LocalFileSystem.
/// </summary>
public class NoExcept : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal NoExcept(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same null-to-zero-handle mapping as LocalFileSystem.getCPtr.
  /// </summary>
  internal static HandleRef getCPtr(LocalFileSystem.NoExcept obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NoExcept() {
    Dispose();
  }

  /// <summary>
  /// Same locked, idempotent release as LocalFileSystem.Dispose, calling the NoExcept delete entry
  /// point.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_LocalFileSystem_NoExcept(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Read from the native side on each access, separately from LocalFileSystem.ErrorDomain.
  /// </summary>
  public static string ErrorDomain {
    get {
      return NORSANEXToolKitPINVOKE.LocalFileSystem_NoExcept_ErrorDomain_get();
    } 
  }

  /// <summary>
  /// The only existence check in this class that takes neither an Error nor an out value.
  /// </summary>
  public static bool exists(string path) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_NoExcept_exists(path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// outExists is passed by ref, so the native side writes straight into the caller's variable. The
  /// caller must read it after the call, separately from the bool result.
  /// </summary>
  public static bool existsFailIfNoParent(string path, ref bool outExists, Error error) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_NoExcept_existsFailIfNoParent(path, ref outExists, Error.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// outDidCreate is written through ref, so the caller can tell whether anything was created apart
  /// from whether the call reported success.
  /// </summary>
  public static bool createDirectories(string path, ref bool outDidCreate, Error error) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_NoExcept_createDirectories(path, ref outDidCreate, Error.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool createEmptyFile(string path, Error error) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_NoExcept_createEmptyFile(path, Error.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool rename(string oldPath, string newPath, Error error) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_NoExcept_rename(oldPath, newPath, Error.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// failIfExists is forwarded as-is; the choice between overwriting and failing is made on the
  /// native side.
  /// </summary>
  public static bool copyFile(string sourcePath, string targetPath, bool failIfExists, Error error) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_NoExcept_copyFile(sourcePath, targetPath, failIfExists, Error.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool createHardlink(string sourcePath, string targetPath, Error error) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_NoExcept_createHardlink(sourcePath, targetPath, Error.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// outSize wraps a native unsigned long long, so the size is written into that native memory and
  /// not into a managed ulong; the caller reads it back through that wrapper.
  /// </summary>
  public static bool getFileSize(string path, SWIGTYPE_p_unsigned_long_long outSize, Error error) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_NoExcept_getFileSize(path, SWIGTYPE_p_unsigned_long_long.getCPtr(outSize), Error.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like getFileSize, the time goes into native memory behind outTime.
  /// </summary>
  public static bool getFileModificationTime(string path, SWIGTYPE_p_long_long outTime, Error error) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_NoExcept_getFileModificationTime(path, SWIGTYPE_p_long_long.getCPtr(outTime), Error.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool setFileModificationTime(string path, long newTime, Error error) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_NoExcept_setFileModificationTime(path, newTime, Error.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// outExists is filled through ref in the same way as in existsFailIfNoParent.
  /// </summary>
  public static bool removeFile(string path, ref bool outExists, Error error) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_NoExcept_removeFile(path, ref outExists, Error.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// outCanCreate is the answer and the bool result is the call's own outcome, so the caller must
  /// check both.
  /// </summary>
  public static bool canCreateHardlinksInExistingFolder(string folderPath, ref bool outCanCreate, Error error) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_NoExcept_canCreateHardlinksInExistingFolder(folderPath, ref outCanCreate, Error.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is written into native memory behind outCount.
  /// </summary>
  public static bool getChildrenCount(string path, SWIGTYPE_p_unsigned_long_long outCount, Error error) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_NoExcept_getChildrenCount(path, SWIGTYPE_p_unsigned_long_long.getCPtr(outCount), Error.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The callback handle's signature takes a path, an ItemType value and a bool reference; this
  /// method only forwards the handle.
  /// </summary>
  public static bool iterateDirectoryChildren(string path, Error error, SWIGTYPE_p_std__functionT_void_fstd__string_const_R_NORSANEX__LocalFileSystem__ItemType_bool_RF_t callback) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_NoExcept_iterateDirectoryChildren(path, Error.getCPtr(error), SWIGTYPE_p_std__functionT_void_fstd__string_const_R_NORSANEX__LocalFileSystem__ItemType_bool_RF_t.getCPtr(callback));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new managed string; it has no Error parameter.
  /// </summary>
  public static string volumeRoot(string path) {
    string ret = NORSANEXToolKitPINVOKE.LocalFileSystem_NoExcept_volumeRoot(path);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// inOutPath wraps a native std::string passed by pointer, so the native side can rewrite that
  /// string in place; the caller reads the result from the same wrapper.
  /// </summary>
  public static bool childOrParentIsAvailable(SWIGTYPE_p_std__string inOutPath) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_NoExcept_childOrParentIsAvailable(SWIGTYPE_p_std__string.getCPtr(inOutPath));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// targetModTime is forwarded as a long together with both paths; how it is used is decided on
  /// the native side.
  /// </summary>
  public static bool copyFileSafeOverwrite(string sourcePath, string targetPath, long targetModTime, Error error) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_NoExcept_copyFileSafeOverwrite(sourcePath, targetPath, targetModTime, Error.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The path is written into the native string behind outPath.
  /// </summary>
  public static bool unitTestTempDirectoryPath(SWIGTYPE_p_std__string outPath) {
    bool ret = NORSANEXToolKitPINVOKE.LocalFileSystem_NoExcept_unitTestTempDirectoryPath(SWIGTYPE_p_std__string.getCPtr(outPath));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}


/// <summary>
/// Instances wrap one native info object per path; the public constructors always create a new
/// native object and take ownership of it.
/// </summary>
public class AdvancedFileInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AdvancedFileInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, which the copy constructor relies on when given null.
  /// </summary>
  internal static HandleRef getCPtr(LocalFileSystem.AdvancedFileInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AdvancedFileInfo() {
    Dispose();
  }

  /// <summary>
  /// Same locked, idempotent release pattern, calling the AdvancedFileInfo delete entry point.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_LocalFileSystem_AdvancedFileInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Read from the native side on each access.
  /// </summary>
  public static string ErrorDomain {
    get {
      return NORSANEXToolKitPINVOKE.LocalFileSystem_AdvancedFileInfo_ErrorDomain_get();
    } 
  }

  /// <summary>
  /// The chained constructor stores the new pointer with ownership true before the pending check
  /// runs. If that check throws, the finalizer later deletes the native object.
  /// </summary>
  public AdvancedFileInfo(string path, Error error) : this(NORSANEXToolKitPINVOKE.new_LocalFileSystem_AdvancedFileInfo__SWIG_0(path, Error.getCPtr(error)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the overload above, through the entry point that takes no Error.
  /// </summary>
  public AdvancedFileInfo(string path) : this(NORSANEXToolKitPINVOKE.new_LocalFileSystem_AdvancedFileInfo__SWIG_1(path), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate native object from other's handle; a null other is sent as a zero handle.
  /// </summary>
  public AdvancedFileInfo(LocalFileSystem.AdvancedFileInfo other) : this(NORSANEXToolKitPINVOKE.new_LocalFileSystem_AdvancedFileInfo__SWIG_2(LocalFileSystem.AdvancedFileInfo.getCPtr(other)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// uid, volumeID, size, linkCount and isValid all read through swigCPtr. After Dispose that
  /// handle is zero, so call them only on a live instance.
  /// </summary>
  public ulong uid() {
    return NORSANEXToolKitPINVOKE.LocalFileSystem_AdvancedFileInfo_uid(swigCPtr);
  }

  public long volumeID() {
    return NORSANEXToolKitPINVOKE.LocalFileSystem_AdvancedFileInfo_volumeID(swigCPtr);
  }

  public ulong size() {
    return NORSANEXToolKitPINVOKE.LocalFileSystem_AdvancedFileInfo_size(swigCPtr);
  }

  public uint linkCount() {
    return NORSANEXToolKitPINVOKE.LocalFileSystem_AdvancedFileInfo_linkCount(swigCPtr);
  }

  /// <summary>
  /// Returns the native validity flag with no pending-exception check.
  /// </summary>
  public bool isValid() {
    return NORSANEXToolKitPINVOKE.LocalFileSystem_AdvancedFileInfo_isValid(swigCPtr);
  }
}

/// <summary>
/// Each member's number must match the integer the native side returns, because fileSystemFormat
/// casts that integer directly; renumbering would silently change the results.
/// </summary>
public enum FileSystemFormat {
  /// <summary>
  /// 0 is the error code and 1 is for formats with no named member.
  /// </summary>
  FileSystemFormatError = 0,
  FileSystemFormatUnknown = 1,
  FileSystemFormatFAT = 2,
  FileSystemFormatFAT32 = 3,
  FileSystemFormatExFAT = 4,
  FileSystemFormatHPFS = 5,
  FileSystemFormatNTFS = 6,
  FileSystemFormatHFS = 7,
  FileSystemFormatAudioCD = 8,
  FileSystemFormatDataCD = 9,
  FileSystemFormatCD = 10,
  FileSystemFormatUDF = 11,
  FileSystemFormatAPFS = 12 
}

/// <summary>
/// The numbers must match the native item-type codes, such as those passed to the
/// iterateDirectoryChildren callback.
/// </summary>
public enum ItemType {
  Unknown = 0,
  File = 1,
  Directory = 2,
  Symlink = 3 
}
}
}
