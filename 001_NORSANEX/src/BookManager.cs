/*
 * Wraps a native book manager object in a managed class. The public constructor builds the native
 * object for a device. Each operation passes this wrapper's handle and the converted arguments to
 * one native entry point. Every operation returns a LegacyOperation_AutoPointer that owns the
 * native result: copying books to a computer folder, copying files to the device, deleting books
 * and opening books. After each call, a native exception recorded as pending is rethrown as a
 * managed exception before the result is returned. Disposal frees the native object once and then
 * hands on to the base class.
 */
namespace NORSANEX {
  /// <summary>
  /// Global apis that applies to books
  ///
  /// The book manager gives the ability to execute operation which applies to the iBooks
  /// application. Those operations can either transfer books to and from the device or
  /// perform actions on the books on the device such as open them and delete them.
  /// </summary>
  public class BookManager : ModernDatasetManager {
  /// <summary>
  /// Handle to the native object typed as this class; the base class is given the upcast pointer
  /// instead of this one.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn is passed to the base class, which holds the swigCMemOwn flag that Dispose reads to
  /// decide whether to delete the native object.
  /// </summary>
  internal BookManager(global::System.IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.BookManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so a null argument reaches native code as a null pointer
  /// instead of throwing here.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(BookManager obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If the wrapper was never disposed, the native object is still released when the collector
  /// finalizes it.
  /// </summary>
  ~BookManager() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, so a second Dispose, or the finalizer after
  /// an explicit Dispose, finds nothing owned and deletes nothing. The handle is then zeroed and
  /// finalization suppressed, and base.Dispose runs while the lock is still held.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NORSANEXToolKitPINVOKE.delete_BookManager(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native manager for the given device and owns it. A null device is passed as a
  /// zero pointer, and any native error is raised here as an exception.
  /// </summary>
  public BookManager(iOSDevice_SafePointer device) : this(NORSANEXToolKitPINVOKE.new_BookManager(iOSDevice_SafePointer.getCPtr(device)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// runType is passed as its integer value. The returned wrapper is created with ownership, so
  /// disposing it frees the native operation.
  /// </summary>
  public LegacyOperation_AutoPointer copyToComputer(Book_ObjectVector items, string path, LegacyOperation.RunType runType) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.BookManager_copyToComputer__SWIG_0(swigCPtr, Book_ObjectVector.getCPtr(items), path, (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload has its own native entry point, so no run type is filled in on the managed side.
  /// </summary>
  public LegacyOperation_AutoPointer copyToComputer(Book_ObjectVector items, string path) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.BookManager_copyToComputer__SWIG_1(swigCPtr, Book_ObjectVector.getCPtr(items), path), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// paths is handed over as a native string vector, and the two flags are passed through
  /// unchanged.
  /// </summary>
  public LegacyOperation_AutoPointer copyToDevice(String_Vector paths, LegacyOperation.RunType runType, bool notShownInPopover, bool doNotCheckTrial) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.BookManager_copyToDevice__SWIG_0(swigCPtr, String_Vector.getCPtr(paths), (int)runType, notShownInPopover, doNotCheckTrial), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_AutoPointer copyToDevice(String_Vector paths, LegacyOperation.RunType runType, bool notShownInPopover) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.BookManager_copyToDevice__SWIG_1(swigCPtr, String_Vector.getCPtr(paths), (int)runType, notShownInPopover), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_AutoPointer copyToDevice(String_Vector paths, LegacyOperation.RunType runType) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.BookManager_copyToDevice__SWIG_2(swigCPtr, String_Vector.getCPtr(paths), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each copyToDevice overload maps to a separate native function, so omitted trailing arguments
  /// are never supplied from this class.
  /// </summary>
  public LegacyOperation_AutoPointer copyToDevice(String_Vector paths) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.BookManager_copyToDevice__SWIG_3(swigCPtr, String_Vector.getCPtr(paths)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a native exception is pending, it is thrown after the operation wrapper has been built,
  /// and ret is not returned.
  /// </summary>
  public LegacyOperation_AutoPointer deleteItems(Book_ObjectVector items, LegacyOperation.RunType runType) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.BookManager_deleteItems__SWIG_0(swigCPtr, Book_ObjectVector.getCPtr(items), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_AutoPointer deleteItems(Book_ObjectVector items) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.BookManager_deleteItems__SWIG_1(swigCPtr, Book_ObjectVector.getCPtr(items)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_AutoPointer openItems(Book_ObjectVector items, LegacyOperation.RunType runType) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.BookManager_openItems__SWIG_0(swigCPtr, Book_ObjectVector.getCPtr(items), (int)runType), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LegacyOperation_AutoPointer openItems(Book_ObjectVector items) {
    LegacyOperation_AutoPointer ret = new LegacyOperation_AutoPointer(NORSANEXToolKitPINVOKE.BookManager_openItems__SWIG_1(swigCPtr, Book_ObjectVector.getCPtr(items)), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base member, and the value is fetched from the native object on every call with
  /// nothing cached.
  /// </summary>
  public override string locationScheme() {
    string ret = NORSANEXToolKitPINVOKE.BookManager_locationScheme(swigCPtr);
    return ret;
  }
  }
}
