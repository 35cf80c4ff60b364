/*
 * Wraps a native processor object behind a managed handle and forwards each operation to
 * NORSANEXToolKitPINVOKE, always passing the stored pointer first. A wrapper either adopts an
 * existing native pointer with an ownership flag, or asks the native side to build a new object,
 * which the wrapper then owns. Most methods that take strings or wrapped objects check
 * SWIGPendingException after the native call and rethrow anything the native side queued, so those
 * failures reach the caller as managed exceptions. Dispose releases an owned native object at most
 * once and zeroes the handle, so every later call passes a zero pointer.
 */
namespace NORSANEX {
using System;
using System.Runtime.InteropServices;

public class MBDBProcessor : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call using the pointer is in progress,
  /// so the finalizer cannot delete the native object in the middle of that call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so
  /// the delete can happen only once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts the pointer as given. When cMemoryOwn is false, Dispose only forgets the pointer and
  /// leaves the native object alive for whoever owns it.
  /// </summary>
  internal MBDBProcessor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing. Passing null into another native
  /// call therefore sends a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(MBDBProcessor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees an owned native object when the caller never disposed it. This runs on the finalizer
  /// thread.
  /// </summary>
  ~MBDBProcessor() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes concurrent Dispose calls run one after another, so only one of them reaches
    // the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete call. A re-entrant or repeated Dispose
        // then skips the delete even if the handle has not been zeroed yet.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_MBDBProcessor(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned. A second Dispose does nothing,
        // and later method calls send IntPtr.Zero.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so a disposed wrapper never comes back through
      // the finalizer.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Static, so no instance is needed. Each read crosses to native code and marshals a new string.
  /// </summary>
  public static string ErrorDomain { get {
    return NORSANEXToolKitPINVOKE.MBDBProcessor_ErrorDomain_get();
  } }

  /// <summary>
  /// Each wrapped argument goes through its own getCPtr, so a null argument becomes a null pointer,
  /// and the new native object is owned (true). If a pending exception is thrown here, this(...)
  /// has already built the wrapper, so its finalizer still disposes whatever pointer came back.
  /// </summary>
  public MBDBProcessor(SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__MBDBFile_t mbdbFile, Lockable arg1, SWIGTYPE_p_KBKeyBagRef keybag, SWIGTYPE_p_std__functionT_void_fvoidF_t writeCallback) : this(NORSANEXToolKitPINVOKE.new_MBDBProcessor__SWIG_0(SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__MBDBFile_t.getCPtr(mbdbFile), Lockable.getCPtr(arg1), SWIGTYPE_p_KBKeyBagRef.getCPtr(keybag), SWIGTYPE_p_std__functionT_void_fvoidF_t.getCPtr(writeCallback)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the other wrapper's pointer to the native copy constructor and owns the result. A null
  /// other sends a zero pointer, and any error queued by the native side is rethrown.
  /// </summary>
  public MBDBProcessor(MBDBProcessor other) : this(NORSANEXToolKitPINVOKE.new_MBDBProcessor__SWIG_1(MBDBProcessor.getCPtr(other)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other constructors, this one does not check for a pending exception after the
  /// native call.
  /// </summary>
  public MBDBProcessor() : this(NORSANEXToolKitPINVOKE.new_MBDBProcessor__SWIG_2(), true) {
  }

  /// <summary>
  /// The returned wrapper is marked as owning, so disposing it deletes the native value returned
  /// here. This processor's own handle is unaffected.
  /// </summary>
  public SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__MBDBFile_t mbdbFile() {
    return new SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__MBDBFile_t(NORSANEXToolKitPINVOKE.MBDBProcessor_mbdbFile(swigCPtr), true);
  }

  /// <summary>
  /// Like writeMBDBFile, restoreMBDBTempCopy and removeMBDBTempCopy, this does no pending-exception
  /// check. Failure is reported only through the false result and the optional error out parameter.
  /// </summary>
  public bool makeMBDBTempCopy(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    return NORSANEXToolKitPINVOKE.MBDBProcessor_makeMBDBTempCopy(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
  }

  public bool writeMBDBFile(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    return NORSANEXToolKitPINVOKE.MBDBProcessor_writeMBDBFile(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
  }

  public bool restoreMBDBTempCopy(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    return NORSANEXToolKitPINVOKE.MBDBProcessor_restoreMBDBTempCopy(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
  }

  public bool removeMBDBTempCopy(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    return NORSANEXToolKitPINVOKE.MBDBProcessor_removeMBDBTempCopy(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
  }

  /// <summary>
  /// No error parameter and no pending-exception check, so the bool is the only signal.
  /// </summary>
  public bool isValid() {
    return NORSANEXToolKitPINVOKE.MBDBProcessor_isValid(swigCPtr);
  }

  public void clearRecords() {
    NORSANEXToolKitPINVOKE.MBDBProcessor_clearRecords(swigCPtr);
  }

  /// <summary>
  /// Looks a record up by domain plus path. The overload below takes a single recordKey instead.
  /// </summary>
  public bool recordExists(string recordDomain, string recordPath) {
    bool ret = NORSANEXToolKitPINVOKE.MBDBProcessor_recordExists__SWIG_0(swigCPtr, recordDomain, recordPath);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool recordExists(string recordKey) {
    bool ret = NORSANEXToolKitPINVOKE.MBDBProcessor_recordExists__SWIG_1(swigCPtr, recordKey);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addDomain(string domain, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    bool ret = NORSANEXToolKitPINVOKE.MBDBProcessor_addDomain(swigCPtr, domain, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds a record from a local file, placed under targetDomain and targetPathInDomain. The encrypt
  /// flag is passed through unchanged.
  /// </summary>
  public bool addRecord(string localFilePath, string targetDomain, string targetPathInDomain, bool encrypt, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    bool ret = NORSANEXToolKitPINVOKE.MBDBProcessor_addRecord__SWIG_0(swigCPtr, localFilePath, targetDomain, targetPathInDomain, encrypt, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an existing record wrapper plus a local file path. A null record is sent as a zero
  /// pointer.
  /// </summary>
  public bool addRecord(SWIGTYPE_p_NORSANEX__MBDBRecord record, string localFilePath, bool encrypt, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    bool ret = NORSANEXToolKitPINVOKE.MBDBProcessor_addRecord__SWIG_1(swigCPtr, SWIGTYPE_p_NORSANEX__MBDBRecord.getCPtr(record), localFilePath, encrypt, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload does not check for a pending exception, unlike the other two addRecord
  /// overloads.
  /// </summary>
  public bool addRecord(SWIGTYPE_p_NORSANEX__MBDBRecord record, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    return NORSANEXToolKitPINVOKE.MBDBProcessor_addRecord__SWIG_2(swigCPtr, SWIGTYPE_p_NORSANEX__MBDBRecord.getCPtr(record), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
  }

  /// <summary>
  /// Adds a whole vector of records in one native call, reporting one combined bool.
  /// </summary>
  public bool addRecords(SWIGTYPE_p_NORSANEX__Core__ObjectVectorT_NORSANEX__MBDBRecord_p_t records, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    bool ret = NORSANEXToolKitPINVOKE.MBDBProcessor_addRecords(swigCPtr, SWIGTYPE_p_NORSANEX__Core__ObjectVectorT_NORSANEX__MBDBRecord_p_t.getCPtr(records), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Identifies the record by its current domain and relative path and moves it to newDomain and
  /// newRelativePath.
  /// </summary>
  public bool renameRecord(string recordDomain, string recordRelativePath, string newDomain, string newRelativePath, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    bool ret = NORSANEXToolKitPINVOKE.MBDBProcessor_renameRecord(swigCPtr, recordDomain, recordRelativePath, newDomain, newRelativePath, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the record itself rather than its location and has no error parameter, so failure shows
  /// only as false or a rethrown pending exception.
  /// </summary>
  public bool renameUniqueRecord(SWIGTYPE_p_NORSANEX__MBDBRecord record, string newDomain, string newRelativePath) {
    bool ret = NORSANEXToolKitPINVOKE.MBDBProcessor_renameUniqueRecord(swigCPtr, SWIGTYPE_p_NORSANEX__MBDBRecord.getCPtr(record), newDomain, newRelativePath);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When deleteFiles is true, the native side is also asked to delete files, not just database
  /// entries.
  /// </summary>
  public bool removeDomain(string domain, bool deleteFiles, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    bool ret = NORSANEXToolKitPINVOKE.MBDBProcessor_removeDomain(swigCPtr, domain, deleteFiles, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeRecordInDomain(string domain, string path, bool deleteFiles, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    bool ret = NORSANEXToolKitPINVOKE.MBDBProcessor_removeRecordInDomain(swigCPtr, domain, path, deleteFiles, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike removeRecordInDomain, this passes a path prefix, so one call can cover several records
  /// under that prefix.
  /// </summary>
  public bool removeRecordsInDomainMatching(string domain, string pathPrefix, bool deleteFiles, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    bool ret = NORSANEXToolKitPINVOKE.MBDBProcessor_removeRecordsInDomainMatching(swigCPtr, domain, pathPrefix, deleteFiles, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Datasets arrive as a wrapped native vector, marshalled through its getCPtr.
  /// </summary>
  public bool removeDatasets(iOSDataset_Vector datasets, bool deleteFiles, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    bool ret = NORSANEXToolKitPINVOKE.MBDBProcessor_removeDatasets(swigCPtr, iOSDataset_Vector.getCPtr(datasets), deleteFiles, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The source file and source keybag are separate from the ones given at construction. The
  /// decrypt and encrypt flags and the uint dataSet are passed through unchanged.
  /// </summary>
  public bool transferDatasetFromMBDBFile(SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__MBDBFile_t sourceMBDB, bool decrypt, SWIGTYPE_p_KBKeyBagRef sourceKeybag, uint dataSet, bool encrypt, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
    bool ret = NORSANEXToolKitPINVOKE.MBDBProcessor_transferDatasetFromMBDBFile(swigCPtr, SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__MBDBFile_t.getCPtr(sourceMBDB), decrypt, SWIGTYPE_p_KBKeyBagRef.getCPtr(sourceKeybag), dataSet, encrypt, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// registerAppDomain and registerItem return nothing, so the only failure signal is a rethrown
  /// pending exception. Their registrations are what the removeRegistered and
  /// removeAllNotRegistered methods below act on.
  /// </summary>
  public void registerAppDomain(string domain) {
    NORSANEXToolKitPINVOKE.MBDBProcessor_registerAppDomain(swigCPtr, domain);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void registerItem(string domain, string pathPrefix) {
    NORSANEXToolKitPINVOKE.MBDBProcessor_registerItem(swigCPtr, domain, pathPrefix);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// removeDomains and willRemoveCallback are passed through to the native side. The callback takes
  /// a record and a bool pointer and returns a bool, and the outcome comes back as a single bool.
  /// </summary>
  public bool removeAllAppsNotRegistered(bool removeDomains, SWIGTYPE_p_std__functionT_bool_fNORSANEX__MBDBRecord_const_p_bool_pF_t willRemoveCallback) {
    bool ret = NORSANEXToolKitPINVOKE.MBDBProcessor_removeAllAppsNotRegistered(swigCPtr, removeDomains, SWIGTYPE_p_std__functionT_bool_fNORSANEX__MBDBRecord_const_p_bool_pF_t.getCPtr(willRemoveCallback));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeRegisteredApps(bool removeDomains, SWIGTYPE_p_std__functionT_bool_fNORSANEX__MBDBRecord_const_p_bool_pF_t willRemoveCallback) {
    bool ret = NORSANEXToolKitPINVOKE.MBDBProcessor_removeRegisteredApps(swigCPtr, removeDomains, SWIGTYPE_p_std__functionT_bool_fNORSANEX__MBDBRecord_const_p_bool_pF_t.getCPtr(willRemoveCallback));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other three removal methods, this one has no domain-removal flag.
  /// </summary>
  public bool removeRegisteredItems(SWIGTYPE_p_std__functionT_bool_fNORSANEX__MBDBRecord_const_p_bool_pF_t willRemoveCallback) {
    bool ret = NORSANEXToolKitPINVOKE.MBDBProcessor_removeRegisteredItems(swigCPtr, SWIGTYPE_p_std__functionT_bool_fNORSANEX__MBDBRecord_const_p_bool_pF_t.getCPtr(willRemoveCallback));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeAllItemsNotRegistered(bool removeAppDomains, SWIGTYPE_p_std__functionT_bool_fNORSANEX__MBDBRecord_const_p_bool_pF_t willRemoveCallback) {
    bool ret = NORSANEXToolKitPINVOKE.MBDBProcessor_removeAllItemsNotRegistered(swigCPtr, removeAppDomains, SWIGTYPE_p_std__functionT_bool_fNORSANEX__MBDBRecord_const_p_bool_pF_t.getCPtr(willRemoveCallback));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// appDomainTypes is a bit mask built from AppDomainType values cast to uint. For example, App |
  /// Group is 1 | 2 = 3. The returned String_Vector is owned by the caller's wrapper.
  /// </summary>
  public String_Vector domainsForAppBundleID(string appBundleID, uint appDomainTypes) {
    String_Vector ret = new String_Vector(NORSANEXToolKitPINVOKE.MBDBProcessor_domainsForAppBundleID(swigCPtr, appBundleID, appDomainTypes), true);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These values are single bits meant to be combined with |, but the enum has no [Flags]
  /// attribute. A combined value such as 3 therefore prints as a number from ToString.
  /// </summary>
  public enum AppDomainType {
    AppDomainTypeNone = 0,
    AppDomainTypeApp = 1 << 0,
    AppDomainTypeGroup = 1 << 1,
    AppDomainTypePlugin = 1 << 2,
    /// <summary>
    /// (1 &lt;&lt; 3) - 1 = 8 - 1 = 7, which is binary 111 and equals App | Group | Plugin.
    /// </summary>
    AppDomainTypeAll = (1 << 3) - 1
  }
}
}
