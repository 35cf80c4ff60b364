namespace NORSANEX
{
    /// <summary>
    /// <para>Represents a File manager for an iOS Device or Application</para>
    /// </summary>
    public class iOSFSManager : FSManager
    {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// The base class receives the upcast pointer and this class keeps the original one. Under
        /// multiple inheritance the two can sit at different addresses, so each entry point must
        /// get the pointer of its own class. cMemoryOwn is shared by both levels: true means this
        /// wrapper deletes the native object when disposed, false means another owner frees it and
        /// this wrapper must not outlive that owner.
        /// </summary>
        internal iOSFSManager(global::System.IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.iOSFSManager_SWIGUpcast(cPtr), cMemoryOwn)
        {
            // HandleRef keeps this managed object reachable for as long as a native call that
            // received swigCPtr is running. Without it the collector could finalize the wrapper,
            // and delete the native object, in the middle of a call.
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(iOSFSManager obj)
        {
            // A null manager becomes a zero handle instead of throwing here. Passing null as
            // fileSystemManager to the copy methods therefore reaches the native side as a null
            // pointer, and any rejection happens there, not in this wrapper.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// <para>Represents a File manager on iOS: the manager can access to Devices and to applications installed onto the device.This class provide thread-safe methods that can be used to:
        /// <list type="bullet">
        /// <item><description>know if a file or directory exists</description></item>
        /// <item><description>know if a given path corresponds to a file or a directory</description></item>
        /// <item><description>know if a given path corresponds to a file, a symlink or a directory</description></item>
        /// <item><description>copy a file or a directory</description></item>
        /// <item><description>move a file or a directory</description></item>
        /// <item><description>create a symlink</description></item>
        /// <item><description>remove a file or a directory</description></item>
        /// <item><description>create a directory</description></item>
        /// <item><description>retrieve a file size</description></item>
        /// <item><description>retrieve a file modification or creation time</description></item>
        /// <item><description>retrieve all files and directories of a directory</description></item>
        /// <item><description>open and close file on the device</description></item>
        /// <item><description>read or write file on the device</description></item>
        /// </list>Please note that you may want to use this class in a GUI application, please have look at NORSANEX::iOSGUIFSManager docummentation.</para>
        /// </summary>
        /// <remarks>
        /// <table class="wikitable">
        /// <caption>Multi-threading table</caption>
        /// <tr><th>Can this method be called:<th>On a background thread<th>On iPhone main thread
        /// <tr><td>iOSFSManager::size<td>Yes<td>Yes
        /// <tr><td>iOSFSManager::deviceInfo<td>Yes<td>Yes
        /// <tr><td>iOSFSManager::copyToComputer<td>Yes<td>Yes
        /// <tr><td>iOSFSManager::copyItemToComputer<td>Yes<td>Yes
        /// <tr><td>iOSFSManager::copyToDevice<td>Yes<td>Yes
        /// <tr><td>iOSFSManager::copyItemToDevice<td>Yes<td>Yes
        /// <tr><td>iOSFSManager::copyToiOSFSManager<td>No<td>Yes
        /// <tr><td>iOSFSManager::copyFromiOSFSManager<td>No<td>Yes
        /// <tr><td>iOSFSManager::remove<td>Yes<td>Yes
        /// <tr><td>iOSFSManager::rename<td>Yes<td>Yes
        /// <tr><td>iOSFSManager::createDirectory<td>Yes<td>Yes
        /// <tr><td>iOSFSManager::createSymlink<td>Yes<td>Yes
        /// <tr><td>iOSFSManager::setItemModificationTime<td>Yes<td>Yes
        /// <tr><td>iOSFSManager::readDirectory</td>Yes<td>Yes
        /// <tr><td>iOSFSManager::readDirectoryWithInfo</td>Yes<td>Yes
        /// <tr><td>iOSFSManager::itemInfo</td>Yes<td>Yes
        /// <tr><td>FSManager::storageItem<td>No<td>Yes
        /// <tr><td>FSManager::directoryChildrenWithInfo<td>No<td>Yes
        /// <tr><td>FSManager::directoryChildren<td>No<td>Yes
        /// <tr><td>FSManager::exists<td>No<td>Yes
        /// <tr><td>FSManager::isDirectory<td>No<td>Yes
        /// <tr><td>FSManager::isRegularFile<td>No<td>Yes
        /// <tr><td>FSManager::isSymlink<td>No<td>Yes
        /// <tr><td>FSManager::modificationTime<td>No<td>Yes
        /// <tr><td>FSManager::creationTime<td>No<td>Yes
        /// <tr><td>FSManager::itemSize<td>No<td>Yes
        /// <tr><td>FSManager::childrenCount<td>No<td>Yes
        /// <tr><td>FSManager::getNextAvailableFilePath<td>No<td>Yes
        /// <tr><td>iOSFSManager::totalBytes<td>Yes (optional: can take a NORSANEX::Error pointer)<td>Yes
        /// <tr><td>iOSFSManager::freeBytes<td>Yes (optional: can take a NORSANEX::Error pointer)<td>Yes
        /// <tr><td>iOSFSManager::deviceInfo<td>Yes (optional: can take a NORSANEX::Error pointer)<td>Yes
        /// <tr><td>iOSFSManager::getAFCConnection<td>NO (should be called only by iOSID::iOSDevice or iOSID::iOSApp)<td>NO (should be called only by iOSID::iOSDevice or iOSID::iOSApp)
        /// <tr><td>iOSFSManager::refreshAFCConnection<td>NO (should be called only by iOSID::iOSDevice or iOSID::iOSApp)<td>NO (should be called only by iOSID::iOSDevice or iOSID::iOSApp)
        /// <tr><td>FSManager::readFile</td>No (optional: can take a NORSANEX::Error pointer)<td>Yes
        /// <tr><td>FSManager::openFile</td>No (optional: can take a NORSANEX::Error pointer)<td>Yes
        /// <tr><td>FSManager::closeFile</td>No (optional: can take a NORSANEX::Error pointer)<td>Yes
        /// <tr><td>FSManager::writeFile</td>No (optional: can take a NORSANEX::Error pointer)<td>Yes
        /// <tr><td>FSManager::readFileAtPosition</td>No (optional: can take a NORSANEX::Error pointer)<td>Yes
        /// <tr><td>FSManager::writeFileAtPosition</td>No (optional: can take a NORSANEX::Error pointer)<td>Yes
        /// <tr><td>FSManager::setFilePosition</td>No (optional: can take a NORSANEX::Error pointer)<td>Yes
        /// <tr><td>FSManager::lockFile</td>No (optional: can take a NORSANEX::Error pointer)<td>Yes
        /// <tr><td>FSManager::unlockFile</td>No (optional: can take a NORSANEX::Error pointer)<td>Yes
        /// <tr><td>iOSFSManager::storageItem<td>No (optional: can take a NORSANEX::Error pointer)<td>Yes
        /// <tr><td>iOSFSManager::directoryChildrenWithInfo<td>No (optional: can take a NORSANEX::Error pointer)<td>Yes
        /// <tr><td>iOSFSManager::directoryChildren<td>No (optional: can take a NORSANEX::Error pointer)<td>Yes
        /// <tr><td>FSManager::exists<td>No (optional: can take a NORSANEX::Error pointer)<td>Yes
        /// <tr><td>FSManager::isDirectory<td>No (optional: can take a NORSANEX::Error pointer)<td>Yes
        /// <tr><td>FSManager::isRegularFile<td>No (optional: can take a NORSANEX::Error pointer)<td>Yes
        /// <tr><td>FSManager::isSymlink<td>No (optional: can take a NORSANEX::Error pointer)<td>Yes
        /// <tr><td>FSManager::modificationTime<td>No (optional: can take a NORSANEX::Error pointer)<td>Yes
        /// <tr><td>FSManager::creationTime<td>No (optional: can take a NORSANEX::Error pointer)<td>Yes
        /// <tr><td>FSManager::itemSize<td>No (optional: can take a NORSANEX::Error pointer)<td>Yes
        /// <tr><td>FSManager::childrenCount<td>No (optional: can take a NORSANEX::Error pointer)<td>Yes
        /// </table></remarks>
        ~iOSFSManager()
        {
            // This only runs when Dispose was never called, because Dispose suppresses
            // finalization. It then releases the native object on the finalizer thread. Code
            // reached from here must not rely on other managed objects that may already have been
            // finalized.
            Dispose();
        }

        /// <summary>
        /// Dispose method
        /// </summary>
        public override void Dispose()
        {
            // The lock serializes concurrent Dispose calls on one instance, so the ownership test
            // and the delete below happen as one step and the delete runs at most once.
            lock (this)
            {
                // A zero handle means the native side was already released. The block is skipped,
                // but SuppressFinalize and base.Dispose still run on every call.
                if (swigCPtr.Handle != global::System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // Ownership is cleared before the delete. Any later pass through Dispose,
                        // including one from the finalizer, then finds the flag false and cannot
                        // delete the same native object a second time.
                        swigCMemOwn = false;
                        NORSANEXToolKitPINVOKE.delete_iOSFSManager(swigCPtr);
                    }
                    // The handle is zeroed whether or not this wrapper owned the object. Every
                    // later call through this instance therefore passes a null pointer instead of
                    // the address of an object that may already be freed.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                // The base class is disposed last, after the native object was deleted through
                // this class's own entry point. By then swigCMemOwn is already false when the base
                // sees it.
                base.Dispose();
            }
        }

        /// <summary>
        /// <para>The NORSANEX::Error domain used by this class.Error domain with NORSANEX::Error::getMessage() equal to NORSANEX ::IOSFSManager::ErrorDomain and  NORSANEX::Error::getCode() equal to: </para>
        /// <para><list  type="bullet">
        /// <item>NORSANEX::IOSFSManager::ErrorCodeCannotStartService</item>
        /// <item>NORSANEX::IOSFSManager::ErrorCodeCannotSetSecureContext</item>
        /// <item>NORSANEX::IOSFSManager::ErrorCodeCannotCreateAFCConnection</item>
        /// <item>NORSANEX::IOSFSManager::ErrorCodeNoAppBundleID</item>
        /// <item>NORSANEX::IOSFSManager::ErrorCodeFileSharingDisabled</item>
        /// </list></para>
        /// </summary>
        public static string ErrorDomain
        {
            get
            {
                // ErrorDomain is a property, not a cached field, so each read goes to the native
                // library and returns a fresh string. Compare it with string equality, never with
                // reference equality.
                return NORSANEXToolKitPINVOKE.iOSFSManager_ErrorDomain_get();
            }
        }

        /// <summary>
        /// <para>Represents an iOS device kind</para>
        /// </summary>
        public enum Kind
        {

            /// <summary>
            /// <para>Used for Media devices. Storage is in /var/mobile/Media/iTunes_Control/iTunes</para>
            /// </summary>
            KindMedia,

            /// <summary>
            /// <para>Used for CrashReports devices. Storage is in /var/mobile/Library/Logs/CrashReporter</para>
            /// </summary>
            KindCrashReports,

            /// <summary>
            /// <para>Used for Root device. By default, storage is in /var/root</para>
            /// </summary>
            KindRoot,

            /// <summary>
            /// <para>Used for a given application.</para>
            /// </summary>
            KindApp,

            /// <summary>
            /// <para>Used for application's container. By default, storage is in /var which give you access to Library, tmp and Documents</para>
            /// </summary>
            KindAppRoot,
        }

        /// <summary>
        /// <para>Return the NORSANEX::iOSDevice it manipulates</para>
        /// </summary>
        /// <returns>the NORSANEX::iOSDevice it manipulates</returns>
        public iOSDevice_SafePointer iOSDevice() {
          // The device wrapper is created owning, so it is a separate object with its own
          // lifetime. The caller disposes it, and disposing it does not dispose this manager.
          return new iOSDevice_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_iOSDevice(swigCPtr), true);
        }

        /// <summary>
        /// <para>Return the <tt>iOSFSManager::Kind</tt> corresponding to the device.</para>
        /// </summary>
        /// <returns>the <tt>iOSFSManager::Kind</tt> of this file manager</returns>
        public iOSFSManager.Kind kind() {
          // The native integer is cast straight to Kind with no range check, so the member order
          // of Kind must match the native enumeration: 0 is KindMedia, 1 KindCrashReports, 2
          // KindRoot, 3 KindApp and 4 KindAppRoot. Inserting or reordering a member mislabels
          // every later result. A native value outside 0 to 4 arrives as an unnamed Kind value
          // rather than raising an exception.
          return (iOSFSManager.Kind)NORSANEXToolKitPINVOKE.iOSFSManager_kind(swigCPtr);
        }

        /// <summary>
        /// <para>Return the <tt>AFCConnection</tt> pointer corresponding to the device.</para>
        /// </summary>
        /// <returns><list type="bullet">
        /// <item>an <tt>AFCConnection</tt> handle when the connection could be made</item>
        /// <item><tt>0</tt> otherwise (i.e.: a call of iOSFSManager::refreshAFCConnection()) might help</item>
        /// </list>An <tt>AFCConnection</tt> pointer is returned by <tt>AFCConnectionOpen()</tt> function. It is the type of object that you need to perform file operations efficiently on iPhone with AFC protocol via Apple FileConnection framework. You may want to use it to develop an extension of NORSANEX Tool Kit.</returns>
        public SWIGTYPE_p_void afcConnection() {
          // The connection is wrapped with ownership false: this manager keeps owning it, and
          // disposing the returned object does not close it. The pointer must not be used after
          // this manager is disposed.
          global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSFSManager_afcConnection(swigCPtr);
          // A zero pointer is turned into C# null here, unlike the SafePointer-returning methods,
          // so callers must test this result for null before use.
          return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
        }

        /// <summary>
        /// <para>Return the <tt>SafeAMDevice</tt> corresponding to the device.</para>
        /// </summary>
        /// <returns>a NORSANEX::SafeAMDevice for devices:<list type="bullet">
        /// <item>of kind iOSFSManager::KindMedia when the connection could be made</item>
        /// <item>of kind iOSFSManager::KindCrashReports and iOSFSManager::KindRoot</item>
        /// </list>It returns a null <tt>SafeAMDevice</tt> pointer:<list  type="bullet">
        /// <item>for an application device</item>
        /// <item>for other device kind</item>
        /// </list>Apple Device Support Framework provide several methods to access storages of iDevice. The C structure <tt>AMDevice</tt> is the facade to communicate on iOS using APS protocol. You may want to use it to develop an extension of NORSANEX Tool Kit.</returns>
        public SafeAMDevice safeAMDevice() {
          // Always returns a SafeAMDevice object, never C# null, even in the cases the
          // documentation describes as a null pointer (app managers and other kinds). Emptiness
          // has to be tested through the returned object, not by comparing it with null.
          return new SafeAMDevice(NORSANEXToolKitPINVOKE.iOSFSManager_safeAMDevice(swigCPtr), true);
        }

        /// <summary>
        /// <para>Only for a file manager representing an application file system, return the application bundle ID</para>
        /// </summary>
        /// <returns>an empty string if the file manager represents the file system of a device</returns>
        public string appBundleID() {
          // The bundle identifier is fetched from the native side on every call. An empty result
          // is the documented signal for a device manager, so test it with string.IsNullOrEmpty
          // rather than against null alone.
          string ret = NORSANEXToolKitPINVOKE.iOSFSManager_appBundleID(swigCPtr);
          return ret;
        }

        /// <summary>
        /// Returns the application this manager is bound to, wrapped with ownership, so the caller
        /// disposes the result. The wrapper object is created even when the native side has no
        /// application to return, so emptiness must be checked through the returned object.
        /// </summary>
        public iOSApp_SafePointer app() {
          return new iOSApp_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_app(swigCPtr), true);
        }

        /// <summary>
        /// <para>Return the  <tt>AFCConnection</tt> pointer corresponding to the device.</para>
        /// <para>The method cancel the pending operation.</para>
        /// </summary>
        /// <param name="error">can be <tt>0</tt></param>
        /// <param name="allowRetry"><tt>true</tt> in order to call mobile daemon or <tt>false</tt> otherwise</param>
        /// <returns><list  type="bullet">
        /// <item>an <tt>AFCConnection</tt> handle when the connection could be made</item>
        /// <item><tt>0</tt> otherwise (i.e.: a call of iOSFSManager::refreshAFCConnection() might help)</item>
        /// </list>An <tt>AFCConnection</tt> pointer is returned byy <tt>AFCConnectionOpen()</tt> function. It is the type of object that you need to perform file operations efficiently on iPhone with AFC protocol via Apple FileConnection framework. You may want to use it to develop an extension of NORSANEX Tool Kit.</returns>
        /// <remarks>This function should be called only by NORSANEX::iOSDevice or NORSANEX::iOSApp.</remarks>
        public SWIGTYPE_p_void getAFCConnection(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error, bool allowRetry) {
          // This overload passes allowRetry explicitly. The returned connection is wrapped without
          // ownership, just as in afcConnection, so it stays valid only as long as this manager
          // and its current connection do, and a zero pointer comes back as C# null.
          global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSFSManager_getAFCConnection__SWIG_0(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error), allowRetry);
          return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
        }

        /// <summary>
        /// <para>Return the  <tt>AFCConnection</tt> pointer corresponding to the device.</para>
        /// <para>The method cancel the pending operation.</para>
        /// </summary>
        /// <param name="error">can be <tt>0</tt></param>
        /// <returns><list  type="bullet">
        /// <item>an <tt>AFCConnection</tt> handle when the connection could be made</item>
        /// <item><tt>0</tt> otherwise (i.e.: a call of iOSFSManager::refreshAFCConnection() might help)</item>
        /// </list>An <tt>AFCConnection</tt> pointer is returned byy <tt>AFCConnectionOpen()</tt> function. It is the type of object that you need to perform file operations efficiently on iPhone with AFC protocol via Apple FileConnection framework. You may want to use it to develop an extension of NORSANEX Tool Kit.</returns>
        /// <remarks>This function should be called only by NORSANEX::iOSDevice or NORSANEX::iOSApp.</remarks>
        public SWIGTYPE_p_void getAFCConnection(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
          // Same as the overload above, but leaves allowRetry to the native default. The result is
          // likewise not owned by the caller and is null when no connection could be made.
          global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSFSManager_getAFCConnection__SWIG_1(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
          return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
        }

        /// <summary>
        /// <para>Refresh the  <tt>AFCConnection</tt> pointer corresponding to the device.</para>
        /// </summary>
        /// <param name="error">can be <tt>0</tt></param>
        /// <param name="allowRetry"><tt>true</tt> in order to call mobile daemon or <tt>false</tt> otherwise</param>
        /// <returns><list type="bullet">
        /// <item>an <tt>AFCConnection</tt> handle when the connection could be made</item>
        /// <item><tt>0</tt> otherwise</item>
        /// </list>It is an error to call this method if a pending operation is perfomed.You may want to call iOSFSManager::isRefreshAFCConnectionNeeded() in order to know if calling this method could be useful.An <tt>AFCConnection</tt> pointer is returned by <tt>AFCConnectionOpen()</tt> function. It is the type of object that you need to perform file operations efficiently on iPhone with AFC protocol via Apple FileConnection framework. You may want to use it to develop an extension of NORSANEX Tool Kit.</returns>
        /// <remarks>This function should be called only by NORSANEX::iOSDevice or NORSANEX::iOSApp</remarks>
        public SWIGTYPE_p_void refreshAFCConnection(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error, bool allowRetry) {
          // A refresh can hand back a different connection from the one returned earlier. After
          // this call, fetch the pointer again instead of keeping one obtained from afcConnection
          // or getAFCConnection. The result is not owned by the caller and is null on failure.
          global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSFSManager_refreshAFCConnection__SWIG_0(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error), allowRetry);
          return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
        }

        /// <summary>
        /// <para>Refresh the  <tt>AFCConnection</tt> pointer corresponding to the device.</para>
        /// </summary>
        /// <param name="error">can be <tt>0</tt></param>
        /// <returns><list type="bullet">
        /// <item>an <tt>AFCConnection</tt> handle when the connection could be made</item>
        /// <item><tt>0</tt> otherwise</item>
        /// </list>It is an error to call this method if a pending operation is perfomed.You may want to call iOSFSManager::isRefreshAFCConnectionNeeded() in order to know if calling this method could be useful.An <tt>AFCConnection</tt> pointer is returned by <tt>AFCConnectionOpen()</tt> function. It is the type of object that you need to perform file operations efficiently on iPhone with AFC protocol via Apple FileConnection framework. You may want to use it to develop an extension of NORSANEX Tool Kit.</returns>
        /// <remarks>This function should be called only by NORSANEX::iOSDevice or NORSANEX::iOSApp</remarks>
        public SWIGTYPE_p_void refreshAFCConnection(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
          // Same as the overload above, with allowRetry left to the native default.
          global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSFSManager_refreshAFCConnection__SWIG_1(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
          return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
        }

        /// <summary>
        /// <para>Check whereas the  <tt>AFCConnection</tt> still exists or not and call refreshAFCConnection() if seems not.</para>
        /// </summary>
        /// <returns><tt>true</tt> if a connection could be made, <tt>false</tt> otherwise.</returns>
        public bool checkAFCConnection() {
          // Because this check can fall through to refreshAFCConnection, it is subject to the same
          // rule: do not call it while an operation is pending on the connection.
          bool ret = NORSANEXToolKitPINVOKE.iOSFSManager_checkAFCConnection(swigCPtr);
          return ret;
        }

        /// <summary>
        /// <para>Close the <tt>AFCConnection</tt> currently used by trhe device.</para>
        /// <para>The method cancel any pending operation</para>
        /// </summary>
        /// <returns><tt>true</tt> if the AFC connection was opened and closed successully </returns>
        public bool closeAFCConnection() {
          // A false result also covers the case where no connection was open, so false on its own
          // does not mean that closing failed.
          bool ret = NORSANEXToolKitPINVOKE.iOSFSManager_closeAFCConnection(swigCPtr);
          return ret;
        }

        /// <summary>
        /// <para>Return whereas the tjhe method iOSFSManager::refreshAFCConnection() should be called.</para>
        /// </summary>
        /// <returns><tt>true</tt> whereas the tjhe method iOSFSManager::refreshAFCConnection() should be called, <tt>false</tt> otherwise.</returns>
        /// <remarks>It is an error to call the method iOSFSManager::refreshAFCConnection() even if this method return <tt>true</tt>.</remarks>
        public bool isRefreshAFCConnectionNeeded() {
          // The answer reflects the connection state at the moment of the call. Another thread
          // using this manager can change that state before the caller acts on it.
          bool ret = NORSANEXToolKitPINVOKE.iOSFSManager_isRefreshAFCConnectionNeeded(swigCPtr);
          return ret;
        }

        /// <summary>
        /// <para>Return a NORSANEX::iOSFSOperationGetDeviceInfo operation about the device.</para>
        /// </summary>
        /// <param name="runType">the <tt>NORSANEX::LegacyOperation::RunType</tt> to use befor starting</param>
        /// <returns>a NORSANEX::iOSFSOperationGetDeviceInfo operation about the device</returns>
        public iOSFSOperationGetDeviceInfo_SafePointer deviceInfo(LegacyOperation.RunType runType) {
          // runType is passed as its integer value, so LegacyOperation.RunType must keep the same
          // numeric order as the native enumeration. The returned operation is owned by the
          // caller.
          return new iOSFSOperationGetDeviceInfo_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_deviceInfo__SWIG_0(swigCPtr, (int)runType), true);
        }

        /// <summary>
        /// <para>Return a NORSANEX::iOSFSOperationGetDeviceInfo operation about the device.</para>
        /// </summary>
        /// <returns>a NORSANEX::iOSFSOperationGetDeviceInfo operation about the device</returns>
        public iOSFSOperationGetDeviceInfo_SafePointer deviceInfo() {
          // Same as the overload above with the native default run type. The caller still owns and
          // disposes the returned operation.
          return new iOSFSOperationGetDeviceInfo_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_deviceInfo__SWIG_1(swigCPtr), true);
        }

        /// <summary>
        /// <para>Represent the total number of byte see by this file manager</para>
        /// </summary>
        /// <param name="error">can be <tt>0</tt></param>
        /// <returns>the total number of bytes</returns>
        /// <remarks>This method can be called on the main thread.</remarks>
        public override long totalBytes(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
          // The result is a signed long. Used space is commonly derived as totalBytes minus
          // freeBytes: 64000000000 minus 16000000000 gives 48000000000 bytes. A 32-bit int would
          // already wrap above 2147483647 bytes, about 2 GB. This override is what runs when the
          // manager is held as an FSManager.
          long ret = NORSANEXToolKitPINVOKE.iOSFSManager_totalBytes__SWIG_0(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
          return ret;
        }

        /// <summary>
        /// <para>Represent the total number of byte see by this file manager</para>
        /// </summary>
        /// <returns>the total number of bytes</returns>
        /// <remarks>This method can be called on the main thread.</remarks>
        public override long totalBytes() {
          // Same as the overload above, but without the error argument. The return value is then
          // the only result, apart from any exception raised by the native call.
          long ret = NORSANEXToolKitPINVOKE.iOSFSManager_totalBytes__SWIG_1(swigCPtr);
          return ret;
        }

        /// <summary>
        /// <para>Represent the free number of byte see by this file manager</para>
        /// </summary>
        /// <param name="error">can be <tt>0</tt></param>
        /// <returns>the free number of bytes</returns>
        /// <remarks>This method can be called on the main thread.</remarks>
        public override long freeBytes(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
          // Free space as a signed long. When mixing it with itemSize, which returns ulong,
          // convert explicitly. A ulong above 9223372036854775807 cast to long turns negative.
          long ret = NORSANEXToolKitPINVOKE.iOSFSManager_freeBytes__SWIG_0(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
          return ret;
        }

        /// <summary>
        /// <para>Represent the free number of byte see by this file manager</para>
        /// </summary>
        /// <returns>the free number of bytes</returns>
        /// <remarks>This method can be called on the main thread.</remarks>
        public override long freeBytes() {
          // Same as the overload above, without the error argument.
          long ret = NORSANEXToolKitPINVOKE.iOSFSManager_freeBytes__SWIG_1(swigCPtr);
          return ret;
        }

        /// <summary>
        /// <para>Provides a operation that can be used to open the item(s) at the paths.</para>
        /// <para>Trying to open directory using this methods will fails (since directory cannot be open on the iPhone)</para>
        /// </summary>
        /// <param name="filePaths">The path to an item (file) on the device</param>
        /// <param name="runType">the <tt>NORSANEX::LegacyOperation::RunType</tt></param>
        /// <returns>A new <tt>LegacyOperationOpen</tt> if the items at the paths are file items and if there is 0 or 1 URLs</returns>
        /// <remarks>Depending upon the file type, the device my open the file with different applications. For instance, opening a picture file will launch the camera app to view the file.</remarks>
        public override LegacyOperation_SafePointer open(String_Vector filePaths, LegacyOperation.RunType runType) {
          // Each path in filePaths must name a file, because directories cannot be opened. The
          // vector is read during this call. The returned operation is owned by the caller and is
          // never C# null, even when the native side returns no operation.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_open__SWIG_0(swigCPtr, String_Vector.getCPtr(filePaths), (int)runType), true);
          // A failure raised during the native call is recorded as pending and rethrown here as a
          // managed exception. This check has to come directly after the native call and before
          // the return, or the error would go unreported to this caller. Every method below that
          // carries this line follows the same rule.
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Provides a operation that can be used to open the item(s) at the paths.</para>
        /// <para>Trying to open directory using this methods will fails (since directory cannot be open on the iPhone)</para>
        /// </summary>
        /// <param name="filePaths">The path to an item (file) on the device</param>
        /// <returns>A new <tt>LegacyOperationOpen</tt> if the items at the paths are file items and if there is 0 or 1 URLs</returns>
        /// <remarks>Depending upon the file type, the device my open the file with different applications. For instance, opening a picture file will launch the camera app to view the file.</remarks>
        public override LegacyOperation_SafePointer open(String_Vector filePaths) {
          // Same as the overload above with the native default run type. The same file-only rule
          // applies, and the same pending-exception check follows.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_open__SWIG_1(swigCPtr, String_Vector.getCPtr(filePaths)), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCopy</tt> to copy the item from the device to the computer.</para>
        /// </summary>
        /// <param name="itemPath">a file or a directory path on the device</param>
        /// <param name="destinationPath">the destination path. <list type="bullet"><item>if the destination is a directory path, the destination is <tt><destinationPath>/<lastPathComponent of itemPath></tt></item><item>if the destination is a file path, the destination is <tt>destinationPath</tt></item></list></param>
        /// <param name="overwriteMode">the overwrite mode about what to do when the destination already exists</param>
        /// <param name="runType">the run type</param>
        /// <param name="ignoreInternalErrors"><tt>true</tt> in order to ignore errors from the internal operation performed <tt>LegacyOperation::copyToComputer</tt> or <tt>false</tt> otherwise</param>
        /// <returns>a <tt>LegacyOperation</tt> object or null perfoming the asked operation</returns>
        public LegacyOperation_SafePointer copyToComputer(string itemPath, string destinationPath, LegacyOperation.OverwriteMode overwriteMode, LegacyOperation.RunType runType, bool ignoreInternalErrors) {
          // Destination rule with numbers: copying "/Documents/report.txt" with destinationPath
          // "C:\Backup", an existing directory, produces "C:\Backup\report.txt". With
          // destinationPath "C:\Backup\old.txt" the copy lands under that exact file name. The
          // returned operation is owned by the caller.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyToComputer__SWIG_0(swigCPtr, itemPath, destinationPath, (int)overwriteMode, (int)runType, ignoreInternalErrors), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCopy</tt> to copy the item from the device to the computer.</para>
        /// </summary>
        /// <param name="itemPath">a file or a directory path on the device</param>
        /// <param name="destinationPath">the destination path. <list type="bullet"><item>if the destination is a directory path, the destination is <tt><destinationPath>/<lastPathComponent of itemPath></tt></item><item>if the destination is a file path, the destination is <tt>destinationPath</tt></item></list></param>
        /// <param name="overwriteMode">the overwrite mode about what to do when the destination already exists</param>
        /// <param name="runType">the run type</param>
        /// <returns>a <tt>LegacyOperation</tt> object or null perfoming the asked operation</returns>
        public LegacyOperation_SafePointer copyToComputer(string itemPath, string destinationPath, LegacyOperation.OverwriteMode overwriteMode, LegacyOperation.RunType runType) {
          // Same as the overload above; ignoreInternalErrors is left to the native default.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyToComputer__SWIG_1(swigCPtr, itemPath, destinationPath, (int)overwriteMode, (int)runType), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCopy</tt> to copy the item from the device to the computer.</para>
        /// </summary>
        /// <param name="itemPath">a file or a directory path on the device</param>
        /// <param name="destinationPath">the destination path. <list type="bullet"><item>if the destination is a directory path, the destination is <tt><destinationPath>/<lastPathComponent of itemPath></tt></item><item>if the destination is a file path, the destination is <tt>destinationPath</tt></item></list></param>
        /// <param name="overwriteMode">the overwrite mode about what to do when the destination already exists</param>
        /// <returns>a <tt>LegacyOperation</tt> object or null perfoming the asked operation</returns>
        public LegacyOperation_SafePointer copyToComputer(string itemPath, string destinationPath, LegacyOperation.OverwriteMode overwriteMode) {
          // Here both runType and ignoreInternalErrors are left to the native defaults.
          // overwriteMode is sent as its integer value, so its enum order must match the native
          // one.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyToComputer__SWIG_2(swigCPtr, itemPath, destinationPath, (int)overwriteMode), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCopy</tt> to copy the item from the device to the computer.</para>
        /// </summary>
        /// <param name="itemPath">a file or a directory path on the device</param>
        /// <param name="destinationPath">the destination path. <list type="bullet"><item>if the destination is a directory path, the destination is <tt><destinationPath>/<lastPathComponent of itemPath></tt></item><item>if the destination is a file path, the destination is <tt>destinationPath</tt></item></list></param>
        /// <returns>a <tt>LegacyOperation</tt> object or null perfoming the asked operation</returns>
        public LegacyOperation_SafePointer copyToComputer(string itemPath, string destinationPath) {
          // Only the paths are given; overwrite mode, run type and error handling all take the
          // native defaults. Pass overwriteMode explicitly whenever the destination may already
          // exist.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyToComputer__SWIG_3(swigCPtr, itemPath, destinationPath), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCopy</tt> to copy the item from the device to the computer.</para>
        /// </summary>
        /// <param name="paths">a Dictionary of (Key, Value) = (item path on the device, destinationPath)</param>
        /// <param name="overwriteMode">the overwrite mode about what to do when the destination already exists</param>
        /// <param name="runType">the run type</param>
        /// <param name="ignoreInternalErrors"><tt>true</tt> in order to ignore errors from the internal operation performed <tt>LegacyOperation::copyToComputer</tt> or <tt>false</tt> otherwise</param>
        /// <returns>a <tt>LegacyOperation</tt> object or null perfoming the asked operation</returns>
        public LegacyOperation_SafePointer copyToComputer(String_String_Map paths, LegacyOperation.OverwriteMode overwriteMode, LegacyOperation.RunType runType, bool ignoreInternalErrors) {
          // Each key is a path on the device and each value is its destination on the computer.
          // Because the map holds each key only once, one source path goes to one destination per
          // call; copying the same item to two places takes two calls.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyToComputer__SWIG_4(swigCPtr, String_String_Map.getCPtr(paths), (int)overwriteMode, (int)runType, ignoreInternalErrors), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCopy</tt> to copy the item from the device to the computer.</para>
        /// </summary>
        /// <param name="paths">a Dictionary of (Key, Value) = (item path on the device, destinationPath)</param>
        /// <param name="overwriteMode">the overwrite mode about what to do when the destination already exists</param>
        /// <param name="runType">the run type</param>
        /// <returns>a <tt>LegacyOperation</tt> object or null perfoming the asked operation</returns>
        public LegacyOperation_SafePointer copyToComputer(String_String_Map paths, LegacyOperation.OverwriteMode overwriteMode, LegacyOperation.RunType runType) {
          // Map form with ignoreInternalErrors left to the native default. The key is the device
          // path and the value is the computer destination.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyToComputer__SWIG_5(swigCPtr, String_String_Map.getCPtr(paths), (int)overwriteMode, (int)runType), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCopy</tt> to copy the item from the device to the computer.</para>
        /// </summary>
        /// <param name="paths">a Dictionary of (Key, Value) = (item path on the device, destinationPath)</param>
        /// <param name="overwriteMode">the overwrite mode about what to do when the destination already exists</param>
        /// <returns>a <tt>LegacyOperation</tt> object or null perfoming the asked operation</returns>
        public LegacyOperation_SafePointer copyToComputer(String_String_Map paths, LegacyOperation.OverwriteMode overwriteMode) {
          // Map form with run type and error handling left to the native defaults.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyToComputer__SWIG_6(swigCPtr, String_String_Map.getCPtr(paths), (int)overwriteMode), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCopy</tt> to copy the item from the device to the computer.</para>
        /// </summary>
        /// <param name="paths">a Dictionary of (Key, Value) = (item path on the device, destinationPath)</param>
        /// <returns>a <tt>LegacyOperation</tt> object or null perfoming the asked operation</returns>
        public LegacyOperation_SafePointer copyToComputer(String_String_Map paths) {
          // Map form with all options left to the native defaults, including the overwrite mode.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyToComputer__SWIG_7(swigCPtr, String_String_Map.getCPtr(paths)), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the operation that can be used to copy the item to the computer.</para>
        /// </summary>
        /// <param name="itemPath">a file or a directory path</param>
        /// <param name="targetItemPath">the target path. <list type="bullet"><item>if the targetItemPath is a directory path, the destination is <tt><targetItemPath>/<lastPathComponent of itemPath></tt></item><item>if the targetItemPath is a file path, the destination is <tt>targetItemPath</tt></item></list></param>
        /// <param name="copyType">the copy type</param>
        /// <param name="runType">the run type</param>
        /// <param name="ignoreInternalErrors"><tt>true</tt> in order to ignore errors from the internal operation performed <tt>LegacyOperation::copyToComputer</tt> or <tt>false</tt> otherwise</param>
        /// <returns>a <tt>LegacyOperation</tt> object or null perfoming the asked operation</returns>
        public LegacyOperation_SafePointer copyItemToComputer(string itemPath, string targetItemPath, LegacyOperation.CopyType copyType, LegacyOperation.RunType runType, bool ignoreInternalErrors) {
          // Takes a LegacyOperation.CopyType instead of an OverwriteMode, so the two
          // copyToComputer families cannot be swapped by changing only the method name. The
          // destination rule is the same: a directory target gets the last path component of
          // itemPath appended.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyItemToComputer__SWIG_0(swigCPtr, itemPath, targetItemPath, (int)copyType, (int)runType, ignoreInternalErrors), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the operation that can be used to copy the item to the computer.</para>
        /// </summary>
        /// <param name="itemPath">a file or a directory path</param>
        /// <param name="targetItemPath">the target path. <list type="bullet"><item>if the targetItemPath is a directory path, the destination is <tt><targetItemPath>/<lastPathComponent of itemPath></tt></item><item>if the targetItemPath is a file path, the destination is <tt>targetItemPath</tt></item></list></param>
        /// <param name="copyType">the copy type</param>
        /// <param name="runType">the run type</param>
        /// <returns>a <tt>LegacyOperation</tt> object or null perfoming the asked operation</returns>
        public LegacyOperation_SafePointer copyItemToComputer(string itemPath, string targetItemPath, LegacyOperation.CopyType copyType, LegacyOperation.RunType runType) {
          // Same as the overload above; ignoreInternalErrors is left to the native default.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyItemToComputer__SWIG_1(swigCPtr, itemPath, targetItemPath, (int)copyType, (int)runType), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the operation that can be used to copy the item to the computer.</para>
        /// </summary>
        /// <param name="itemPath">a file or a directory path</param>
        /// <param name="targetItemPath">the target path. <list type="bullet"><item>if the targetItemPath is a directory path, the destination is <tt><targetItemPath>/<lastPathComponent of itemPath></tt></item><item>if the targetItemPath is a file path, the destination is <tt>targetItemPath</tt></item></list></param>
        /// <param name="copyType">the copy type</param>
        /// <returns>a <tt>LegacyOperation</tt> object or null if perfoming the asked operation</returns>
        public LegacyOperation_SafePointer copyItemToComputer(string itemPath, string targetItemPath, LegacyOperation.CopyType copyType) {
          // copyType only; run type and error handling take the native defaults.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyItemToComputer__SWIG_2(swigCPtr, itemPath, targetItemPath, (int)copyType), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the operation that can be used to copy the item to the computer.</para>
        /// </summary>
        /// <param name="itemPath">a file or a directory path</param>
        /// <param name="targetItemPath">the target path. <list type="bullet"><item>if the targetItemPath is a directory path, the destination is <tt><targetItemPath>/<lastPathComponent of itemPath></tt></item><item>if the targetItemPath is a file path, the destination is <tt>targetItemPath</tt></item></list></param>
        /// <returns>a <tt>LegacyOperation</tt> object or null if perfoming the asked operation</returns>
        public LegacyOperation_SafePointer copyItemToComputer(string itemPath, string targetItemPath) {
          // Both copy type and run type take the native defaults.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyItemToComputer__SWIG_3(swigCPtr, itemPath, targetItemPath), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCopy</tt> to copy the item from the computer to the device.</para>
        /// </summary>
        /// <param name="itemPath">the path to the item. If itemPath is a directory, the content of the directory itemPath is copied, not the directory itself, please see destinationPath</param>
        /// <param name="destinationPath">the target item path or directory path. Set it to <tt>/</tt> in order to copy the item/content of the directory itemPath directly to the root of the device</param>
        /// <param name="recursive">performs a recursive copy</param>
        /// <param name="overwriteMode">the overwrite mode about what to do when the destination already exists</param>
        /// <param name="runType">the run type</param>
        /// <param name="ignoreInternalErrors"><tt>true</tt> in order to ignore errors from the internal operation performed <tt>LegacyOperation::copyToComputer</tt> or <tt>false</tt> otherwise</param>
        /// <param name="notShownInPopover">true to use the "Updated Attribute" code path (may work on older iOS). This parameters used by iOSFSManager::copyToDevice only</param>
        /// <param name="doNotCheckTrial">true not to check if the app is on trial. This parameters used by iOSFSManager::copyToDevice only</param>
        /// <returns>a <tt>LegacyOperation</tt> object that can be used to start the copy operation</returns>
        /// <remarks>itemPath can be a file or a directory. If it is a directory, the destination item(s) will have the same permissions as the source item(s). Trying to copy directory may require a lot of time before finished (for a numbe of folders such as the root folder).If the destination itemPath already exists: the method first save this items in a temporary place, then it overwrite the existing item by the one at itemPath . If restore or commit fails, the APP to APP tool try its best effort to move the saved item back to their initial place, but the state may being unconsistant.</remarks>
        public LegacyOperation_SafePointer copyToDevice(string itemPath, string destinationPath, bool recursive, LegacyOperation.OverwriteMode overwriteMode, LegacyOperation.RunType runType, bool ignoreInternalErrors, bool notShownInPopover, bool doNotCheckTrial) {
          // This family copies the contents of a directory, not the directory itself, unlike
          // copyItemToDevice. With itemPath "C:\Music" holding "a.mp3" and destinationPath
          // "/Media", the result is "/Media/a.mp3", not "/Media/Music/a.mp3". The last three
          // arguments are all bool (ignoreInternalErrors, notShownInPopover, doNotCheckTrial) and
          // are easy to transpose; named arguments keep them straight.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyToDevice__SWIG_0(swigCPtr, itemPath, destinationPath, recursive, (int)overwriteMode, (int)runType, ignoreInternalErrors, notShownInPopover, doNotCheckTrial), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCopy</tt> to copy the item from the computer to the device.</para>
        /// </summary>
        /// <param name="itemPath">the path to the item. If itemPath is a directory, the content of the directory itemPath is copied, not the directory itself, please see destinationPath</param>
        /// <param name="destinationPath">the target item path or directory path. Set it to <tt>/</tt> in order to copy the item/content of the directory itemPath directly to the root of the device</param>
        /// <param name="recursive">performs a recursive copy</param>
        /// <param name="overwriteMode">the overwrite mode about what to do when the destination already exists</param>
        /// <param name="runType">the run type</param>
        /// <param name="ignoreInternalErrors"><tt>true</tt> in order to ignore errors from the internal operation performed <tt>LegacyOperation::copyToComputer</tt> or <tt>false</tt> otherwise</param>
        /// <param name="notShownInPopover">true to use the "Updated Attribute" code path (may work on older iOS). This parameters used by iOSFSManager::copyToDevice only</param>
        /// <returns>a <tt>LegacyOperation</tt> object that can be used to start the copy operation</returns>
        /// <remarks>itemPath can be a file or a directory. If it is a directory, the destination item(s) will have the same permissions as the source item(s). Trying to copy directory may require a lot of time before finished (for a numbe of folders such as the root folder).If the destination itemPath already exists: the method first save this items in a temporary place, then it overwrite the existing item by the one at itemPath . If restore or commit fails, the APP to APP tool try its best effort to move the saved item back to their initial place, but the state may being unconsistant.</remarks>
        public LegacyOperation_SafePointer copyToDevice(string itemPath, string destinationPath, bool recursive, LegacyOperation.OverwriteMode overwriteMode, LegacyOperation.RunType runType, bool ignoreInternalErrors, bool notShownInPopover) {
          // Same as the overload above; doNotCheckTrial is left to the native default. The two
          // trailing bools are still positional and must stay in this order.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyToDevice__SWIG_1(swigCPtr, itemPath, destinationPath, recursive, (int)overwriteMode, (int)runType, ignoreInternalErrors, notShownInPopover), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCopy</tt> to copy the item from the computer to the device.</para>
        /// </summary>
        /// <param name="itemPath">the path to the item. If itemPath is a directory, the content of the directory itemPath is copied, not the directory itself, please see destinationPath</param>
        /// <param name="destinationPath">the target item path or directory path. Set it to <tt>/</tt> in order to copy the item/content of the directory itemPath directly to the root of the device</param>
        /// <param name="recursive">performs a recursive copy</param>
        /// <param name="overwriteMode">the overwrite mode about what to do when the destination already exists</param>
        /// <param name="runType">the run type</param>
        /// <param name="ignoreInternalErrors"><tt>true</tt> in order to ignore errors from the internal operation performed <tt>LegacyOperation::copyToComputer</tt> or <tt>false</tt> otherwise</param>
        /// <returns>a <tt>LegacyOperation</tt> object that can be used to start the copy operation</returns>
        /// <remarks>itemPath can be a file or a directory. If it is a directory, the destination item(s) will have the same permissions as the source item(s). Trying to copy directory may require a lot of time before finished (for a numbe of folders such as the root folder).If the destination itemPath already exists: the method first save this items in a temporary place, then it overwrite the existing item by the one at itemPath . If restore or commit fails, the APP to APP tool try its best effort to move the saved item back to their initial place, but the state may being unconsistant.</remarks>
        public LegacyOperation_SafePointer copyToDevice(string itemPath, string destinationPath, bool recursive, LegacyOperation.OverwriteMode overwriteMode, LegacyOperation.RunType runType, bool ignoreInternalErrors) {
          // notShownInPopover and doNotCheckTrial both take native defaults. recursive comes
          // before overwriteMode, so the first bool here is the recursion flag, not an error flag.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyToDevice__SWIG_2(swigCPtr, itemPath, destinationPath, recursive, (int)overwriteMode, (int)runType, ignoreInternalErrors), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCopy</tt> to copy the item from the computer to the device.</para>
        /// </summary>
        /// <param name="itemPath">the path to the item. If itemPath is a directory, the content of the directory itemPath is copied, not the directory itself, please see destinationPath</param>
        /// <param name="destinationPath">the target item path or directory path. Set it to <tt>/</tt> in order to copy the item/content of the directory itemPath directly to the root of the device</param>
        /// <param name="recursive">performs a recursive copy</param>
        /// <param name="overwriteMode">the overwrite mode about what to do when the destination already exists</param>
        /// <param name="runType">the run type</param>
        /// <returns>a <tt>LegacyOperation</tt> object that can be used to start the copy operation</returns>
        /// <remarks>itemPath can be a file or a directory. If it is a directory, the destination item(s) will have the same permissions as the source item(s). Trying to copy directory may require a lot of time before finished (for a numbe of folders such as the root folder).If the destination itemPath already exists: the method first save this items in a temporary place, then it overwrite the existing item by the one at itemPath . If restore or commit fails, the APP to APP tool try its best effort to move the saved item back to their initial place, but the state may being unconsistant.</remarks>
        public LegacyOperation_SafePointer copyToDevice(string itemPath, string destinationPath, bool recursive, LegacyOperation.OverwriteMode overwriteMode, LegacyOperation.RunType runType) {
          // Error handling and both copyToDevice-only flags take the native defaults.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyToDevice__SWIG_3(swigCPtr, itemPath, destinationPath, recursive, (int)overwriteMode, (int)runType), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCopy</tt> to copy the item from the computer to the device.</para>
        /// </summary>
        /// <param name="itemPath">the path to the item. If itemPath is a directory, the content of the directory itemPath is copied, not the directory itself, please see destinationPath</param>
        /// <param name="destinationPath">the target item path or directory path. Set it to <tt>/</tt> in order to copy the item/content of the directory itemPath directly to the root of the device</param>
        /// <param name="recursive">performs a recursive copy</param>
        /// <param name="overwriteMode">the overwrite mode about what to do when the destination already exists</param>
        /// <returns>a <tt>LegacyOperation</tt> object that can be used to start the copy operation</returns>
        /// <remarks>itemPath can be a file or a directory. If it is a directory, the destination item(s) will have the same permissions as the source item(s). Trying to copy directory may require a lot of time before finished (for a numbe of folders such as the root folder).If the destination itemPath already exists: the method first save this items in a temporary place, then it overwrite the existing item by the one at itemPath . If restore or commit fails, the APP to APP tool try its best effort to move the saved item back to their initial place, but the state may being unconsistant.</remarks>
        public LegacyOperation_SafePointer copyToDevice(string itemPath, string destinationPath, bool recursive, LegacyOperation.OverwriteMode overwriteMode) {
          // Run type and the trailing flags take the native defaults. overwriteMode is passed as
          // its integer value.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyToDevice__SWIG_4(swigCPtr, itemPath, destinationPath, recursive, (int)overwriteMode), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCopy</tt> to copy the item from the computer to the device.</para>
        /// </summary>
        /// <param name="itemPath">the path to the item. If itemPath is a directory, the content of the directory itemPath is copied, not the directory itself, please see destinationPath</param>
        /// <param name="destinationPath">the target item path or directory path. Set it to <tt>/</tt> in order to copy the item/content of the directory itemPath directly to the root of the device</param>
        /// <param name="recursive">performs a recursive copy</param>
        /// <returns>a <tt>LegacyOperation</tt> object that can be used to start the copy operation</returns>
        /// <remarks>itemPath can be a file or a directory. If it is a directory, the destination item(s) will have the same permissions as the source item(s). Trying to copy directory may require a lot of time before finished (for a numbe of folders such as the root folder).If the destination itemPath already exists: the method first save this items in a temporary place, then it overwrite the existing item by the one at itemPath . If restore or commit fails, the APP to APP tool try its best effort to move the saved item back to their initial place, but the state may being unconsistant.</remarks>
        public LegacyOperation_SafePointer copyToDevice(string itemPath, string destinationPath, bool recursive) {
          // Only recursive is chosen. Without it, a directory source copies only what a
          // non-recursive copy takes; the native side decides what that is.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyToDevice__SWIG_5(swigCPtr, itemPath, destinationPath, recursive), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCopy</tt> to copy the item from the computer to the device.</para>
        /// </summary>
        /// <param name="paths">a Dictionary of (Key, Value) = (item path on the computer, destination item path or directory path on the device)</param>
        /// <param name="recursive">performs a recursive copy</param>
        /// <param name="overwriteMode">the overwrite mode about what to do when the destination already exists</param>
        /// <param name="runType">the run type</param>
        /// <param name="ignoreInternalErrors"><tt>true</tt> in order to ignore errors from the internal operation performed <tt>LegacyOperation::copyToComputer</tt> or <tt>false</tt> otherwise</param>
        /// <param name="notShownInPopover">true to use the "Updated Attribute" code path (may work on older iOS). This parameters used by iOSFSManager::copyToDevice only</param>
        /// <param name="doNotCheckTrial">true not to check if the app is on trial. This parameters used by iOSFSManager::copyToDevice only</param>
        /// <returns>a <tt>LegacyOperation</tt> object that can be used to start the copy operation</returns>
        /// <remarks>itemPath can be a file or a directory. If it is a directory, the destination item(s) will have the same permissions as the source item(s). Trying to copy directory may require a lot of time before finished (for a numbe of folders such as the root folder).If the destination itemPath already exists: the method first save this items in a temporary place, then it overwrite the existing item by the one at itemPath . If restore or commit fails, the APP to APP tool try its best effort to move the saved item back to their initial place, but the state may being unconsistant.</remarks>
        public LegacyOperation_SafePointer copyToDevice(String_String_Map paths, bool recursive, LegacyOperation.OverwriteMode overwriteMode, LegacyOperation.RunType runType, bool ignoreInternalErrors, bool notShownInPopover, bool doNotCheckTrial) {
          // Keys are computer paths and values are device targets. The contents-not-directory rule
          // applies to each entry with a directory source. As in the single-path form, three
          // positional bools close the list and must not be reordered.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyToDevice__SWIG_6(swigCPtr, String_String_Map.getCPtr(paths), recursive, (int)overwriteMode, (int)runType, ignoreInternalErrors, notShownInPopover, doNotCheckTrial), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCopy</tt> to copy the item from the computer to the device.</para>
        /// </summary>
        /// <param name="paths">a Dictionary of (Key, Value) = (item path on the computer, destination item path or directory path on the device)</param>
        /// <param name="recursive">performs a recursive copy</param>
        /// <param name="overwriteMode">the overwrite mode about what to do when the destination already exists</param>
        /// <param name="runType">the run type</param>
        /// <param name="ignoreInternalErrors"><tt>true</tt> in order to ignore errors from the internal operation performed <tt>LegacyOperation::copyToComputer</tt> or <tt>false</tt> otherwise</param>
        /// <param name="notShownInPopover">true to use the "Updated Attribute" code path (may work on older iOS). This parameters used by iOSFSManager::copyToDevice only</param>
        /// <returns>a <tt>LegacyOperation</tt> object that can be used to start the copy operation</returns>
        /// <remarks>itemPath can be a file or a directory. If it is a directory, the destination item(s) will have the same permissions as the source item(s). Trying to copy directory may require a lot of time before finished (for a numbe of folders such as the root folder).If the destination itemPath already exists: the method first save this items in a temporary place, then it overwrite the existing item by the one at itemPath . If restore or commit fails, the APP to APP tool try its best effort to move the saved item back to their initial place, but the state may being unconsistant.</remarks>
        public LegacyOperation_SafePointer copyToDevice(String_String_Map paths, bool recursive, LegacyOperation.OverwriteMode overwriteMode, LegacyOperation.RunType runType, bool ignoreInternalErrors, bool notShownInPopover) {
          // Map form with doNotCheckTrial left to the native default.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyToDevice__SWIG_7(swigCPtr, String_String_Map.getCPtr(paths), recursive, (int)overwriteMode, (int)runType, ignoreInternalErrors, notShownInPopover), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCopy</tt> to copy the item from the computer to the device.</para>
        /// </summary>
        /// <param name="paths">a Dictionary of (Key, Value) = (item path on the computer, destination item path or directory path on the device)</param>
        /// <param name="recursive">performs a recursive copy</param>
        /// <param name="overwriteMode">the overwrite mode about what to do when the destination already exists</param>
        /// <param name="runType">the run type</param>
        /// <param name="ignoreInternalErrors"><tt>true</tt> in order to ignore errors from the internal operation performed <tt>LegacyOperation::copyToComputer</tt> or <tt>false</tt> otherwise</param>
        /// <returns>a <tt>LegacyOperation</tt> object that can be used to start the copy operation</returns>
        /// <remarks>itemPath can be a file or a directory. If it is a directory, the destination item(s) will have the same permissions as the source item(s). Trying to copy directory may require a lot of time before finished (for a numbe of folders such as the root folder).If the destination itemPath already exists: the method first save this items in a temporary place, then it overwrite the existing item by the one at itemPath . If restore or commit fails, the APP to APP tool try its best effort to move the saved item back to their initial place, but the state may being unconsistant.</remarks>
        public LegacyOperation_SafePointer copyToDevice(String_String_Map paths, bool recursive, LegacyOperation.OverwriteMode overwriteMode, LegacyOperation.RunType runType, bool ignoreInternalErrors) {
          // Map form with both copyToDevice-only flags left to the native defaults.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyToDevice__SWIG_8(swigCPtr, String_String_Map.getCPtr(paths), recursive, (int)overwriteMode, (int)runType, ignoreInternalErrors), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCopy</tt> to copy the item from the computer to the device.</para>
        /// </summary>
        /// <param name="paths">a Dictionary of (Key, Value) = (item path on the computer, destination item path or directory path on the device)</param>
        /// <param name="recursive">performs a recursive copy</param>
        /// <param name="overwriteMode">the overwrite mode about what to do when the destination already exists</param>
        /// <param name="runType">the run type</param>
        /// <returns>a <tt>LegacyOperation</tt> object that can be used to start the copy operation</returns>
        /// <remarks>itemPath can be a file or a directory. If it is a directory, the destination item(s) will have the same permissions as the source item(s). Trying to copy directory may require a lot of time before finished (for a numbe of folders such as the root folder).If the destination itemPath already exists: the method first save this items in a temporary place, then it overwrite the existing item by the one at itemPath . If restore or commit fails, the APP to APP tool try its best effort to move the saved item back to their initial place, but the state may being unconsistant.</remarks>
        public LegacyOperation_SafePointer copyToDevice(String_String_Map paths, bool recursive, LegacyOperation.OverwriteMode overwriteMode, LegacyOperation.RunType runType) {
          // Map form with ignoreInternalErrors and the trailing flags left to the native defaults.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyToDevice__SWIG_9(swigCPtr, String_String_Map.getCPtr(paths), recursive, (int)overwriteMode, (int)runType), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCopy</tt> to copy the item from the computer to the device.</para>
        /// </summary>
        /// <param name="paths">a Dictionary of (Key, Value) = (item path on the computer, destination item path or directory path on the device)</param>
        /// <param name="recursive">performs a recursive copy</param>
        /// <param name="overwriteMode">the overwrite mode about what to do when the destination already exists</param>
        /// <returns>a <tt>LegacyOperation</tt> object that can be used to start the copy operation</returns>
        /// <remarks>itemPath can be a file or a directory. If it is a directory, the destination item(s) will have the same permissions as the source item(s). Trying to copy directory may require a lot of time before finished (for a numbe of folders such as the root folder).If the destination itemPath already exists: the method first save this items in a temporary place, then it overwrite the existing item by the one at itemPath . If restore or commit fails, the APP to APP tool try its best effort to move the saved item back to their initial place, but the state may being unconsistant.</remarks>
        public LegacyOperation_SafePointer copyToDevice(String_String_Map paths, bool recursive, LegacyOperation.OverwriteMode overwriteMode) {
          // Map form with run type and all trailing flags left to the native defaults.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyToDevice__SWIG_10(swigCPtr, String_String_Map.getCPtr(paths), recursive, (int)overwriteMode), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCopy</tt> to copy the item from the computer to the device.</para>
        /// </summary>
        /// <param name="paths">a Dictionary of (Key, Value) = (item path on the computer, destination item path or directory path on the device)</param>
        /// <param name="recursive">performs a recursive copy</param>
        /// <returns>a <tt>LegacyOperation</tt> object that can be used to start the copy operation</returns>
        /// <remarks>itemPath can be a file or a directory. If it is a directory, the destination item(s) will have the same permissions as the source item(s). Trying to copy directory may require a lot of time before finished (for a numbe of folders such as the root folder).If the destination itemPath already exists: the method first save this items in a temporary place, then it overwrite the existing item by the one at itemPath . If restore or commit fails, the APP to APP tool try its best effort to move the saved item back to their initial place, but the state may being unconsistant.</remarks>
        public LegacyOperation_SafePointer copyToDevice(String_String_Map paths, bool recursive) {
          // Map form where only recursive is chosen. A source key can appear only once per map, so
          // one source reaches one device target per call.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyToDevice__SWIG_11(swigCPtr, String_String_Map.getCPtr(paths), recursive), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the operation that can be used to copy the item to the device.</para>
        /// </summary>
        /// <param name="itemPath">a file or a directory path on the computer</param>
        /// <param name="targetItemPath">the target path. <list type="bullet"><item>if the targetItemPath is a directory path, the destination is <tt><targetItemPath>/<lastPathComponent of itemPath></tt></item><item>if the targetItemPath is a file path, the destination is <tt>targetItemPath</tt></item></list></param>
        /// <param name="copyType">the copy type</param>
        /// <param name="runType">the run type</param>
        /// <param name="ignoreInternalErrors"><tt>true</tt> in order to ignore errors from the internal operation performed <tt>LegacyOperation::copyToComputer</tt> or <tt>false</tt> otherwise</param>
        /// <returns>a <tt>LegacyOperation</tt> object or null if perfoming the asked operation</returns>
        public LegacyOperation_SafePointer copyItemToDevice(string itemPath, string targetItemPath, LegacyOperation.CopyType copyType, LegacyOperation.RunType runType, bool ignoreInternalErrors) {
          // Unlike copyToDevice, a directory target here gets the last component of itemPath
          // appended. Copying "C:\Music" to "/Media" yields "/Media/Music". The returned operation
          // is owned by the caller.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyItemToDevice__SWIG_0(swigCPtr, itemPath, targetItemPath, (int)copyType, (int)runType, ignoreInternalErrors), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the operation that can be used to copy the item to the device.</para>
        /// </summary>
        /// <param name="itemPath">a file or a directory path on the computer</param>
        /// <param name="targetItemPath">the target path. <list type="bullet"><item>if the targetItemPath is a directory path, the destination is <tt><targetItemPath>/<lastPathComponent of itemPath></tt></item><item>if the targetItemPath is a file path, the destination is <tt>targetItemPath</tt></item></list></param>
        /// <param name="copyType">the copy type</param>
        /// <param name="runType">the run type</param>
        /// <returns>a <tt>LegacyOperation</tt> object or null if perfoming the asked operation</returns>
        public LegacyOperation_SafePointer copyItemToDevice(string itemPath, string targetItemPath, LegacyOperation.CopyType copyType, LegacyOperation.RunType runType) {
          // Same as the overload above; ignoreInternalErrors is left to the native default.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyItemToDevice__SWIG_1(swigCPtr, itemPath, targetItemPath, (int)copyType, (int)runType), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the operation that can be used to copy the item to the device.</para>
        /// </summary>
        /// <param name="itemPath">a file or a directory path on the computer</param>
        /// <param name="targetItemPath">the target path. <list type="bullet"><item>if the targetItemPath is a directory path, the destination is <tt><targetItemPath>/<lastPathComponent of itemPath></tt></item><item>if the targetItemPath is a file path, the destination is <tt>targetItemPath</tt></item></list></param>
        /// <param name="copyType">the copy type</param>
        /// <returns>a <tt>LegacyOperation</tt> object or null if perfoming the asked operation</returns>
        public LegacyOperation_SafePointer copyItemToDevice(string itemPath, string targetItemPath, LegacyOperation.CopyType copyType) {
          // copyType only; run type and error handling take the native defaults.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyItemToDevice__SWIG_2(swigCPtr, itemPath, targetItemPath, (int)copyType), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the operation that can be used to copy the item to the device.</para>
        /// </summary>
        /// <param name="itemPath">a file or a directory path on the computer</param>
        /// <param name="targetItemPath">the target path. <list type="bullet"><item>if the targetItemPath is a directory path, the destination is <tt><targetItemPath>/<lastPathComponent of itemPath></tt></item><item>if the targetItemPath is a file path, the destination is <tt>targetItemPath</tt></item></list></param>
        /// <returns>a <tt>LegacyOperation</tt> object or null if perfoming the asked operation</returns>
        public LegacyOperation_SafePointer copyItemToDevice(string itemPath, string targetItemPath) {
          // Copy type and run type both take the native defaults.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyItemToDevice__SWIG_3(swigCPtr, itemPath, targetItemPath), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCopy</tt> to copy the item between to iOSFSManager.</para>
        /// </summary>
        /// <param name="fileSystemManager">the target file system manager</param>
        /// <param name="itemPath">the path of an item (file or directory), the path is relative to the current file system manager</param>
        /// <param name="destinationPath">the destination path. <list type="bullet"><item>if the destination is a directory path, the destination is <tt><destinationPath>/<lastPathComponent of itemPath></tt></item><item>if the destination is a file path, the destination is <tt>destinationPath</tt></item></list></param>
        /// <param name="overwriteMode">the overwrite mode about what to do when the destination already exists</param>
        /// <param name="runType">the run type</param>
        /// <param name="ignoreInternalErrors"><tt>true</tt> in order to ignore errors from the internal operation performed <tt>LegacyOperation::copyToComputer</tt> or <tt>false</tt> otherwise</param>
        /// <returns>a Legacy Operation copy or null if nothing could be performed (i.e., an error was detected)</returns>
        /// <remarks>The target iOSFSManager and the current one should be on the same things AND this method should be called by a NORSANEX::iOSGUIFSManager</remarks>
        public LegacyOperation_SafePointer copyToiOSFSManager(iOSFSManager fileSystemManager, string itemPath, string destinationPath, LegacyOperation.OverwriteMode overwriteMode, LegacyOperation.RunType runType, bool ignoreInternalErrors) {
          // fileSystemManager goes through getCPtr, so null reaches the native side as a null
          // pointer instead of failing here. itemPath is resolved against this manager, not the
          // target.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyToiOSFSManager__SWIG_0(swigCPtr, iOSFSManager.getCPtr(fileSystemManager), itemPath, destinationPath, (int)overwriteMode, (int)runType, ignoreInternalErrors), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCopy</tt> to copy the item between to iOSFSManager.</para>
        /// </summary>
        /// <param name="fileSystemManager">the target file system manager</param>
        /// <param name="itemPath">the path of an item (file or directory), the path is relative to the current file system manager</param>
        /// <param name="destinationPath">the destination path. <list type="bullet"><item>if the destination is a directory path, the destination is <tt><destinationPath>/<lastPathComponent of itemPath></tt></item><item>if the destination is a file path, the destination is <tt>destinationPath</tt></item></list></param>
        /// <param name="overwriteMode">the overwrite mode about what to do when the destination already exists</param>
        /// <param name="runType">the run type</param>
        /// <returns>a Legacy Operation copy or null if nothing could be performed (i.e., an error was detected)</returns>
        /// <remarks>The target iOSFSManager and the current one should be on the same things AND this method should be called by a NORSANEX::iOSGUIFSManager</remarks>
        public LegacyOperation_SafePointer copyToiOSFSManager(iOSFSManager fileSystemManager, string itemPath, string destinationPath, LegacyOperation.OverwriteMode overwriteMode, LegacyOperation.RunType runType) {
          // Same as the overload above; ignoreInternalErrors is left to the native default.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyToiOSFSManager__SWIG_1(swigCPtr, iOSFSManager.getCPtr(fileSystemManager), itemPath, destinationPath, (int)overwriteMode, (int)runType), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCopy</tt> to copy the item between to iOSFSManager.</para>
        /// </summary>
        /// <param name="fileSystemManager">the target file system manager</param>
        /// <param name="itemPath">the path of an item (file or directory), the path is relative to the current file system manager</param>
        /// <param name="destinationPath">the destination path. <list type="bullet"><item>if the destination is a directory path, the destination is <tt><destinationPath>/<lastPathComponent of itemPath></tt></item><item>if the destination is a file path, the destination is <tt>destinationPath</tt></item></list></param>
        /// <param name="overwriteMode">the overwrite mode about what to do when the destination already exists</param>
        /// <returns>a Legacy Operation copy or null if nothing could be performed (i.e., an error was detected)</returns>
        /// <remarks>The target iOSFSManager and the current one should be on the same things AND this method should be called by a NORSANEX::iOSGUIFSManager</remarks>
        public LegacyOperation_SafePointer copyToiOSFSManager(iOSFSManager fileSystemManager, string itemPath, string destinationPath, LegacyOperation.OverwriteMode overwriteMode) {
          // Run type and error handling take the native defaults.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyToiOSFSManager__SWIG_2(swigCPtr, iOSFSManager.getCPtr(fileSystemManager), itemPath, destinationPath, (int)overwriteMode), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCopy</tt> to copy the item between to iOSFSManager.</para>
        /// </summary>
        /// <param name="fileSystemManager">the target file system manager</param>
        /// <param name="itemPath">the path of an item (file or directory), the path is relative to the current file system manager</param>
        /// <param name="destinationPath">the destination path. <list type="bullet"><item>if the destination is a directory path, the destination is <tt><destinationPath>/<lastPathComponent of itemPath></tt></item><item>if the destination is a file path, the destination is <tt>destinationPath</tt></item></list></param>
        /// <returns>a Legacy Operation copy or null if nothing could be performed (i.e., an error was detected)</returns>
        /// <remarks>The target iOSFSManager and the current one should be on the same things AND this method should be called by a NORSANEX::iOSGUIFSManager</remarks>
        public LegacyOperation_SafePointer copyToiOSFSManager(iOSFSManager fileSystemManager, string itemPath, string destinationPath) {
          // Only the target manager and the paths are given; everything else takes the native
          // defaults.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyToiOSFSManager__SWIG_3(swigCPtr, iOSFSManager.getCPtr(fileSystemManager), itemPath, destinationPath), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCopy</tt> to copy the item between to iOSFSManager.</para>
        /// </summary>
        /// <param name="fileSystemManager">the target file system manager</param>
        /// <param name="paths">a Dictionary of (key, value) = (The path of an item (file or directory), the path is relative to the current file system manager, destination path)</param>
        /// <param name="overwriteMode">the overwrite mode about what to do when the destination already exists</param>
        /// <param name="runType">the run type</param>
        /// <param name="ignoreInternalErrors"><tt>true</tt> in order to ignore errors from the internal operation performed <tt>LegacyOperation::copyToComputer</tt> or <tt>false</tt> otherwise</param>
        /// <returns>a Legacy Operation copy or null if nothing could be performed (i.e., an error was detected)</returns>
        /// <remarks>The target iOSFSManager and the current one should be on the same things AND this method should be called by a NORSANEX::iOSGUIFSManager</remarks>
        public LegacyOperation_SafePointer copyToiOSFSManager(iOSFSManager fileSystemManager, String_String_Map paths, LegacyOperation.OverwriteMode overwriteMode, LegacyOperation.RunType runType, bool ignoreInternalErrors) {
          // Map form: every key is resolved against this manager, and every value is a destination
          // in fileSystemManager.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyToiOSFSManager__SWIG_4(swigCPtr, iOSFSManager.getCPtr(fileSystemManager), String_String_Map.getCPtr(paths), (int)overwriteMode, (int)runType, ignoreInternalErrors), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCopy</tt> to copy the item between to iOSFSManager.</para>
        /// </summary>
        /// <param name="fileSystemManager">the target file system manager</param>
        /// <param name="paths">a Dictionary of (key, value) = (The path of an item (file or directory), the path is relative to the current file system manager, destination path)</param>
        /// <param name="overwriteMode">the overwrite mode about what to do when the destination already exists</param>
        /// <param name="runType">the run type</param>
        /// <returns>a Legacy Operation copy or null if nothing could be performed (i.e., an error was detected)</returns>
        /// <remarks>The target iOSFSManager and the current one should be on the same things AND this method should be called by a NORSANEX::iOSGUIFSManager</remarks>
        public LegacyOperation_SafePointer copyToiOSFSManager(iOSFSManager fileSystemManager, String_String_Map paths, LegacyOperation.OverwriteMode overwriteMode, LegacyOperation.RunType runType) {
          // Map form with ignoreInternalErrors left to the native default.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyToiOSFSManager__SWIG_5(swigCPtr, iOSFSManager.getCPtr(fileSystemManager), String_String_Map.getCPtr(paths), (int)overwriteMode, (int)runType), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCopy</tt> to copy the item between to iOSFSManager.</para>
        /// </summary>
        /// <param name="fileSystemManager">the target file system manager</param>
        /// <param name="paths">a Dictionary of (key, value) = (The path of an item (file or directory), the path is relative to the current file system manager, destination path)</param>
        /// <param name="overwriteMode">the overwrite mode about what to do when the destination already exists</param>
        /// <returns>a Legacy Operation copy or null if nothing could be performed (i.e., an error was detected)</returns>
        /// <remarks>The target iOSFSManager and the current one should be on the same things AND this method should be called by a NORSANEX::iOSGUIFSManager</remarks>
        public LegacyOperation_SafePointer copyToiOSFSManager(iOSFSManager fileSystemManager, String_String_Map paths, LegacyOperation.OverwriteMode overwriteMode) {
          // Map form with run type and error handling left to the native defaults.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyToiOSFSManager__SWIG_6(swigCPtr, iOSFSManager.getCPtr(fileSystemManager), String_String_Map.getCPtr(paths), (int)overwriteMode), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCopy</tt> to copy the item between to iOSFSManager.</para>
        /// </summary>
        /// <param name="fileSystemManager">the target file system manager</param>
        /// <param name="paths">a Dictionary of (key, value) = (The path of an item (file or directory), the path is relative to the current file system manager, destination path)</param>
        /// <returns>a Legacy Operation copy or null if nothing could be performed (i.e., an error was detected)</returns>
        /// <remarks>The target iOSFSManager and the current one should be on the same things AND this method should be called by a NORSANEX::iOSGUIFSManager</remarks>
        public LegacyOperation_SafePointer copyToiOSFSManager(iOSFSManager fileSystemManager, String_String_Map paths) {
          // Map form with all options left to the native defaults.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyToiOSFSManager__SWIG_7(swigCPtr, iOSFSManager.getCPtr(fileSystemManager), String_String_Map.getCPtr(paths)), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the NORSANEX::LegacyOperationCopy to copy the item between to iOSFSManager.</para>
        /// </summary>
        /// <param name="fileSystemManager">the target file system manager</param>
        /// <param name="itemPath">the path of an item (file or directory), the path is relative to the current file system manager</param>
        /// <param name="destinationPath">the destination path. <list type="bullet"><item>if the destination is a directory path, the destination is <tt><destinationPath>/<lastPathComponent of itemPath></tt></item><item>if the destination is a file path, the destination is <tt>destinationPath</tt></item></list></param>
        /// <param name="overwriteMode">the overwrite mode about what to do when the destination already exists</param>
        /// <param name="runType">the run type</param>
        /// <param name="ignoreInternalErrors"><tt>true</tt> in order to ignore errors from the internal operation performed <tt>LegacyOperation::copyToComputer</tt> or <tt>false</tt> otherwise</param>
        /// <returns>a Legacy Operation copy or null if nothing could be performed (i.e., an error was detected)</returns>
        /// <remarks>The target iOSFSManager and the current one should be on the same things AND this method should be called by a NORSANEX::iOSGUIFSManager</remarks>
        public LegacyOperation_SafePointer copyFromiOSFSManager(iOSFSManager fileSystemManager, string itemPath, string destinationPath, LegacyOperation.OverwriteMode overwriteMode, LegacyOperation.RunType runType, bool ignoreInternalErrors) {
          // Takes exactly the same arguments as copyToiOSFSManager; only the native entry point
          // differs. The direction of the copy is set by that entry point, not by the argument
          // order, so check it before replacing one call with the other.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyFromiOSFSManager__SWIG_0(swigCPtr, iOSFSManager.getCPtr(fileSystemManager), itemPath, destinationPath, (int)overwriteMode, (int)runType, ignoreInternalErrors), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the NORSANEX::LegacyOperationCopy to copy the item between to iOSFSManager.</para>
        /// </summary>
        /// <param name="fileSystemManager">the target file system manager</param>
        /// <param name="itemPath">the path of an item (file or directory), the path is relative to the current file system manager</param>
        /// <param name="destinationPath">the destination path. <list type="bullet"><item>if the destination is a directory path, the destination is <tt><destinationPath>/<lastPathComponent of itemPath></tt></item><item>if the destination is a file path, the destination is <tt>destinationPath</tt></item></list></param>
        /// <param name="overwriteMode">the overwrite mode about what to do when the destination already exists</param>
        /// <param name="runType">the run type</param>
        /// <returns>a Legacy Operation copy or null if nothing could be performed (i.e., an error was detected)</returns>
        /// <remarks>The target iOSFSManager and the current one should be on the same things AND this method should be called by a NORSANEX::iOSGUIFSManager</remarks>
        public LegacyOperation_SafePointer copyFromiOSFSManager(iOSFSManager fileSystemManager, string itemPath, string destinationPath, LegacyOperation.OverwriteMode overwriteMode, LegacyOperation.RunType runType) {
          // Same as the overload above; ignoreInternalErrors is left to the native default.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyFromiOSFSManager__SWIG_1(swigCPtr, iOSFSManager.getCPtr(fileSystemManager), itemPath, destinationPath, (int)overwriteMode, (int)runType), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the NORSANEX::LegacyOperationCopy to copy the item between to iOSFSManager.</para>
        /// </summary>
        /// <param name="fileSystemManager">the target file system manager</param>
        /// <param name="itemPath">the path of an item (file or directory), the path is relative to the current file system manager</param>
        /// <param name="destinationPath">the destination path. <list type="bullet"><item>if the destination is a directory path, the destination is <tt><destinationPath>/<lastPathComponent of itemPath></tt></item><item>if the destination is a file path, the destination is <tt>destinationPath</tt></item></list></param>
        /// <param name="overwriteMode">the overwrite mode about what to do when the destination already exists</param>
        /// <returns>a Legacy Operation copy or null if nothing could be performed (i.e., an error was detected)</returns>
        /// <remarks>The target iOSFSManager and the current one should be on the same things AND this method should be called by a NORSANEX::iOSGUIFSManager</remarks>
        public LegacyOperation_SafePointer copyFromiOSFSManager(iOSFSManager fileSystemManager, string itemPath, string destinationPath, LegacyOperation.OverwriteMode overwriteMode) {
          // Run type and error handling take the native defaults.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyFromiOSFSManager__SWIG_2(swigCPtr, iOSFSManager.getCPtr(fileSystemManager), itemPath, destinationPath, (int)overwriteMode), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the NORSANEX::LegacyOperationCopy to copy the item between to iOSFSManager.</para>
        /// </summary>
        /// <param name="fileSystemManager">the target file system manager</param>
        /// <param name="itemPath">the path of an item (file or directory), the path is relative to the current file system manager</param>
        /// <param name="destinationPath">the destination path. <list type="bullet"><item>if the destination is a directory path, the destination is <tt><destinationPath>/<lastPathComponent of itemPath></tt></item><item>if the destination is a file path, the destination is <tt>destinationPath</tt></item></list></param>
        /// <returns>a Legacy Operation copy or null if nothing could be performed (i.e., an error was detected)</returns>
        /// <remarks>The target iOSFSManager and the current one should be on the same things AND this method should be called by a NORSANEX::iOSGUIFSManager</remarks>
        public LegacyOperation_SafePointer copyFromiOSFSManager(iOSFSManager fileSystemManager, string itemPath, string destinationPath) {
          // Only the target manager and the paths are given; the rest takes the native defaults.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyFromiOSFSManager__SWIG_3(swigCPtr, iOSFSManager.getCPtr(fileSystemManager), itemPath, destinationPath), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the NORSANEX::LegacyOperationCopy to copy the item between to iOSFSManager.</para>
        /// </summary>
        /// <param name="fileSystemManager">the target file system manager</param>
        /// <param name="paths">a Dictionary of (key, value) = (The path of an item (file or directory), the path is relative to the current file system manager, destination path)</param>
        /// <param name="overwriteMode">the overwrite mode about what to do when the destination already exists</param>
        /// <param name="runType">the run type</param>
        /// <param name="ignoreInternalErrors"><tt>true</tt> in order to ignore errors from the internal operation performed <tt>LegacyOperation::copyToComputer</tt> or <tt>false</tt> otherwise</param>
        /// <returns>a Legacy Operation copy or null if nothing could be performed (i.e., an error was detected)</returns>
        /// <remarks>The target iOSFSManager and the current one should be on the same things AND this method should be called by a NORSANEX::iOSGUIFSManager</remarks>
        public LegacyOperation_SafePointer copyFromiOSFSManager(iOSFSManager fileSystemManager, String_String_Map paths, LegacyOperation.OverwriteMode overwriteMode, LegacyOperation.RunType runType, bool ignoreInternalErrors) {
          // Map form: keys are resolved against this manager and values are destination paths,
          // mirroring copyToiOSFSManager.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyFromiOSFSManager__SWIG_4(swigCPtr, iOSFSManager.getCPtr(fileSystemManager), String_String_Map.getCPtr(paths), (int)overwriteMode, (int)runType, ignoreInternalErrors), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the NORSANEX::LegacyOperationCopy to copy the item between to iOSFSManager.</para>
        /// </summary>
        /// <param name="fileSystemManager">the target file system manager</param>
        /// <param name="paths">a Dictionary of (key, value) = (The path of an item (file or directory), the path is relative to the current file system manager, destination path)</param>
        /// <param name="overwriteMode">the overwrite mode about what to do when the destination already exists</param>
        /// <param name="runType">the run type</param>
        /// <returns>a Legacy Operation copy or null if nothing could be performed (i.e., an error was detected)</returns>
        /// <remarks>The target iOSFSManager and the current one should be on the same things AND this method should be called by a NORSANEX::iOSGUIFSManager</remarks>
        public LegacyOperation_SafePointer copyFromiOSFSManager(iOSFSManager fileSystemManager, String_String_Map paths, LegacyOperation.OverwriteMode overwriteMode, LegacyOperation.RunType runType) {
          // Map form with ignoreInternalErrors left to the native default.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyFromiOSFSManager__SWIG_5(swigCPtr, iOSFSManager.getCPtr(fileSystemManager), String_String_Map.getCPtr(paths), (int)overwriteMode, (int)runType), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the NORSANEX::LegacyOperationCopy to copy the item between to iOSFSManager.</para>
        /// </summary>
        /// <param name="fileSystemManager">the target file system manager</param>
        /// <param name="paths">a Dictionary of (key, value) = (The path of an item (file or directory), the path is relative to the current file system manager, destination path)</param>
        /// <param name="overwriteMode">the overwrite mode about what to do when the destination already exists</param>
        /// <returns>a Legacy Operation copy or null if nothing could be performed (i.e., an error was detected)</returns>
        /// <remarks>The target iOSFSManager and the current one should be on the same things AND this method should be called by a NORSANEX::iOSGUIFSManager</remarks>
        public LegacyOperation_SafePointer copyFromiOSFSManager(iOSFSManager fileSystemManager, String_String_Map paths, LegacyOperation.OverwriteMode overwriteMode) {
          // Map form with run type and error handling left to the native defaults.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyFromiOSFSManager__SWIG_6(swigCPtr, iOSFSManager.getCPtr(fileSystemManager), String_String_Map.getCPtr(paths), (int)overwriteMode), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the NORSANEX::LegacyOperationCopy to copy the item between to iOSFSManager.</para>
        /// </summary>
        /// <param name="fileSystemManager">the target file system manager</param>
        /// <param name="paths">a Dictionary of (key, value) = (The path of an item (file or directory), the path is relative to the current file system manager, destination path)</param>
        /// <returns>a Legacy Operation copy or null if nothing could be performed (i.e., an error was detected)</returns>
        /// <remarks>The target iOSFSManager and the current one should be on the same things AND this method should be called by a NORSANEX::iOSGUIFSManager</remarks>
        public LegacyOperation_SafePointer copyFromiOSFSManager(iOSFSManager fileSystemManager, String_String_Map paths) {
          // Map form with all options left to the native defaults.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_copyFromiOSFSManager__SWIG_7(swigCPtr, iOSFSManager.getCPtr(fileSystemManager), String_String_Map.getCPtr(paths)), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationRemove</tt> to remove the item at path with this manager.</para>
        /// </summary>
        /// <param name="path">the path of an item (file or directory), the path is relative to the current file system manager</param>
        /// <param name="runType">the run type</param>
        /// <returns>a Legacy Operation remove or null if nothing could be performed (i.e., an error was detected)</returns>
        public override LegacyOperation_SafePointer @remove(string path, LegacyOperation.RunType runType) {
          // The @ prefix lets the contextual keyword remove serve as a method name; callers still
          // write remove(...). This override is what runs when the manager is held as an
          // FSManager.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_remove__SWIG_0(swigCPtr, path, (int)runType), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationRemove</tt> to remove the item at path with this manager.</para>
        /// </summary>
        /// <param name="path">the path of an item (file or directory), the path is relative to the current file system manager</param>
        /// <returns>a Legacy Operation remove or null if nothing could be performed (i.e., an error was detected)</returns>
        public override LegacyOperation_SafePointer @remove(string path) {
          // Same as the overload above with the native default run type. The returned operation is
          // owned by the caller.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_remove__SWIG_1(swigCPtr, path), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationRemove</tt> to remove the item at path with this manager.</para>
        /// </summary>
        /// <param name="paths">The paths of elements, the path is relative to the current file system manager</param>
        /// <param name="runType">the run type</param>
        /// <returns>a Legacy Operation remove or null if nothing could be performed (i.e., an error was detected)</returns>
        public override LegacyOperation_SafePointer @remove(String_Vector paths, LegacyOperation.RunType runType) {
          // Every path in the vector is removed by one operation. The vector is read during this
          // call.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_remove__SWIG_2(swigCPtr, String_Vector.getCPtr(paths), (int)runType), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationRemove</tt> to remove the item at path with this manager.</para>
        /// </summary>
        /// <param name="paths">The paths of elements, the path is relative to the current file system manager</param>
        /// <returns>a Legacy Operation remove or null if nothing could be performed (i.e., an error was detected)</returns>
        public override LegacyOperation_SafePointer @remove(String_Vector paths) {
          // Vector form with the native default run type.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_remove__SWIG_3(swigCPtr, String_Vector.getCPtr(paths)), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationRename</tt> to rename or move the item at a given path with this manager.</para>
        /// </summary>
        /// <param name="sourcePath">the path of the file or the directory to rename or move</param>
        /// <param name="targetPath">the new path of the item to rename or move</param>
        /// <param name="runType">the run type</param>
        /// <returns>a Legacy Operation remove or null if nothing could be performed (i.e., an error was detected)</returns>
        /// <remarks>the sourcePath and the targetPath must be relative to this file system manager: all the path are relatives to the iPad file system.</remarks>
        public override LegacyOperation_SafePointer rename(string sourcePath, string targetPath, LegacyOperation.RunType runType) {
          // Both paths are inside this manager's file system; moving an item to the computer or to
          // another manager goes through the copy methods. The returned operation is owned by the
          // caller.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_rename__SWIG_0(swigCPtr, sourcePath, targetPath, (int)runType), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationRename</tt> to rename or move the item at a given path with this manager.</para>
        /// </summary>
        /// <param name="sourcePath">the path of the file or the directory to rename or move</param>
        /// <param name="targetPath">the new path of the item to rename or move</param>
        /// <returns>a Legacy Operation remove or null if nothing could be performed (i.e., an error was detected)</returns>
        /// <remarks>the sourcePath and the targetPath must be relative to this file system manager: all the path are relatives to the iPad file system.</remarks>
        public override LegacyOperation_SafePointer rename(string sourcePath, string targetPath) {
          // Same as the overload above with the native default run type.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_rename__SWIG_1(swigCPtr, sourcePath, targetPath), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationRename</tt> to rename or move the item at a given path with this manager.</para>
        /// </summary>
        /// <param name="paths">a Dictionary of (key, value) = (source path of the file or the directory to rename or move, target path of the item to rename or move)</param>
        /// <param name="runType">the run type</param>
        /// <returns>a Legacy Operation remove or null if nothing could be performed (i.e., an error was detected)</returns>
        /// <remarks>the sourcePath and the targetPath must be relative to this file system manager: all the path are relatives to the iPad file system.</remarks>
        public override LegacyOperation_SafePointer rename(String_String_Map paths, LegacyOperation.RunType runType) {
          // Keys are source paths and values are targets. A source can appear only once per map,
          // so each item is renamed to exactly one target per call.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_rename__SWIG_2(swigCPtr, String_String_Map.getCPtr(paths), (int)runType), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationRename</tt> to rename or move the item at a given path with this manager.</para>
        /// </summary>
        /// <param name="paths">a Dictionary of (key, value) = (source path of the file or the directory to rename or move, target path of the item to rename or move)</param>
        /// <returns>a Legacy Operation rename or null if nothing could be performed (i.e., an error was detected)</returns>
        /// <remarks>the sourcePath and the targetPath must be relative to this file system manager: all the path are relatives to the iPad file system.</remarks>
        public override LegacyOperation_SafePointer rename(String_String_Map paths) {
          // Map form with the native default run type.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_rename__SWIG_3(swigCPtr, String_String_Map.getCPtr(paths)), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCreateDirectory</tt> to createDirectory at the path with this manager.</para>
        /// </summary>
        /// <param name="directoryName">the directory name</param>
        /// <param name="path">the path of the parent item (file or directory), the path is relative to the current file system manager</param>
        /// <param name="runType">the run type</param>
        /// <returns>a Legacy Operation createDirectory or null if nothing could be performed (i.e., an error was detected)</returns>
        public override LegacyOperation_SafePointer createDirectory(string directoryName, string path, LegacyOperation.RunType runType) {
          // The name comes first and the parent second: createDirectory("Reports", "/Documents")
          // asks for "Reports" under "/Documents". A call with two strings always picks this
          // overload over the single-path one, so the argument order decides what gets created.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_createDirectory__SWIG_0(swigCPtr, directoryName, path, (int)runType), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCreateDirectory</tt> to createDirectory at the path with this manager.</para>
        /// </summary>
        /// <param name="directoryName">the directory name</param>
        /// <param name="path">the path of the parent item (file or directory), the path is relative to the current file system manager</param>
        /// <returns>a Legacy Operation createDirectory or null if nothing could be performed (i.e., an error was detected)</returns>
        public override LegacyOperation_SafePointer createDirectory(string directoryName, string path) {
          // Same as the overload above with the native default run type; the name still comes
          // before the parent.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_createDirectory__SWIG_1(swigCPtr, directoryName, path), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCreateDirectory</tt> to createDirectory at the path with this manager.</para>
        /// </summary>
        /// <param name="path">the path of the parent item (file or directory), the path is relative to the current file system manager</param>
        /// <param name="runType">the run type</param>
        /// <returns>a Legacy Operation createDirectory or null if nothing could be performed (i.e., an error was detected)</returns>
        public override LegacyOperation_SafePointer createDirectory(string path, LegacyOperation.RunType runType) {
          // The single-string form takes only a path and no separate name; RunType as the second
          // argument is what sets it apart from the name-plus-parent overload.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_createDirectory__SWIG_2(swigCPtr, path, (int)runType), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCreateDirectory</tt> to createDirectory at the path with this manager.</para>
        /// </summary>
        /// <param name="path">the path of the parent item (file or directory), the path is relative to the current file system manager</param>
        /// <returns>a Legacy Operation createDirectory or null if nothing could be performed (i.e., an error was detected)</returns>
        public override LegacyOperation_SafePointer createDirectory(string path) {
          // Single path with the native default run type.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_createDirectory__SWIG_3(swigCPtr, path), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCreateDirectory</tt> to createDirectory at the path with this manager.</para>
        /// </summary>
        /// <param name="paths">the paths of the parent items (file or directory), the path is relative to the current file system manager</param>
        /// <param name="runType">the run type</param>
        /// <returns>a Legacy Operation createDirectory or null if nothing could be performed (i.e., an error was detected)</returns>
        public override LegacyOperation_SafePointer createDirectory(String_Vector paths, LegacyOperation.RunType runType) {
          // Every path in the vector is handled by one operation. The vector is read during this
          // call.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_createDirectory__SWIG_4(swigCPtr, String_Vector.getCPtr(paths), (int)runType), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationCreateDirectory</tt> to createDirectory at the path with this manager.</para>
        /// </summary>
        /// <param name="paths">the paths of the parent items (file or directory), the path is relative to the current file system manager</param>
        /// <returns>a Legacy Operation createDirectory or null if nothing could be performed (i.e., an error was detected)</returns>
        public override LegacyOperation_SafePointer createDirectory(String_Vector paths) {
          // Vector form with the native default run type.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_createDirectory__SWIG_5(swigCPtr, String_Vector.getCPtr(paths)), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationSymlink</tt> to create a symlink between target path and the link path with this manager.</para>
        /// </summary>
        /// <param name="targetPath">the path target path file or the directory to link, the path is relative to the current file system manager</param>
        /// <param name="linkPath">the symbolic link path, the path is relative to the current file system manager</param>
        /// <param name="runType">the run type</param>
        /// <returns>a <tt>LegacyOperationSymlink</tt> or null if nothing could be performed (i.e., an error was detected)</returns>
        public LegacyOperation_SafePointer createSymlink(string targetPath, string linkPath, LegacyOperation.RunType runType) {
          // The existing item comes first and the new link second:
          // createSymlink("/Documents/a.txt", "/Documents/link.txt") makes link.txt point at
          // a.txt. Swapping the arguments reverses which path becomes the link.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_createSymlink__SWIG_0(swigCPtr, targetPath, linkPath, (int)runType), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationSymlink</tt> to create a symlink between target path and the link path with this manager.</para>
        /// </summary>
        /// <param name="targetPath">the path target path file or the directory to link, the path is relative to the current file system manager</param>
        /// <param name="linkPath">the symbolic link path, the path is relative to the current file system manager</param>
        /// <returns>a <tt>LegacyOperationSymlink</tt> or null if nothing could be performed (i.e., an error was detected)</returns>
        public LegacyOperation_SafePointer createSymlink(string targetPath, string linkPath) {
          // Same as the overload above with the native default run type; target still comes before
          // link.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_createSymlink__SWIG_1(swigCPtr, targetPath, linkPath), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationSymlink</tt> to create a symlink between target path and the link path with this manager.</para>
        /// </summary>
        /// <param name="paths">The paths of elements, the path is relative to the current file system manager</param>
        /// <param name="runType">the run type</param>
        /// <returns>a Legacy Operation createDirectory or null if nothing could be performed (i.e., an error was detected)</returns>
        public LegacyOperation_SafePointer createSymlink(String_String_Map paths, LegacyOperation.RunType runType) {
          // Map form of createSymlink. The returned operation is owned by the caller.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_createSymlink__SWIG_2(swigCPtr, String_String_Map.getCPtr(paths), (int)runType), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationSymlink</tt> to create a symlink between target path and the link path with this manager.</para>
        /// </summary>
        /// <param name="paths">The paths of elements, the path is relative to the current file system manager</param>
        /// <returns>a Legacy Operation createDirectory or null if nothing could be performed (i.e., an error was detected)</returns>
        public LegacyOperation_SafePointer createSymlink(String_String_Map paths) {
          // Map form with the native default run type.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_createSymlink__SWIG_3(swigCPtr, String_String_Map.getCPtr(paths)), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationSetItemModificationTime</tt> with this manager.</para>
        /// </summary>
        /// <param name="path">the path of an item (file or directory), the path is relative to the current file system manager</param>
        /// <param name="modificationTime">the new modification date</param>
        /// <param name="runType">the run type</param>
        /// <returns>a Legacy Operation remove or null if nothing could be performed (i.e., an error was detected)</returns>
        public LegacyOperation_SafePointer setItemModificationTime(string path, long modificationTime, LegacyOperation.RunType runType) {
          // Returns an operation rather than applying the time at once. setFileModificationTime is
          // the direct form that returns a bool. The time is passed through unchanged as a long.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_setItemModificationTime__SWIG_0(swigCPtr, path, modificationTime, (int)runType), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationSetItemModificationTime</tt> with this manager.</para>
        /// </summary>
        /// <param name="path">the path of an item (file or directory), the path is relative to the current file system manager</param>
        /// <param name="modificationTime">the new modification date</param>
        /// <returns>a Legacy Operation remove or null if nothing could be performed (i.e., an error was detected)</returns>
        public LegacyOperation_SafePointer setItemModificationTime(string path, long modificationTime) {
          // Same as the overload above with the native default run type.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_setItemModificationTime__SWIG_1(swigCPtr, path, modificationTime), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationSetItemModificationTime</tt> with this manager.</para>
        /// </summary>
        /// <param name="paths">the paths of items (file or directory), the path is relative to the current file system manager</param>
        /// <param name="modificationTime">the new modification date</param>
        /// <param name="runType">the run type</param>
        /// <returns>a Legacy Operation remove or null if nothing could be performed (i.e., an error was detected)</returns>
        public LegacyOperation_SafePointer setItemModificationTime(String_Vector paths, long modificationTime, LegacyOperation.RunType runType) {
          // One modificationTime is applied to every path in the vector.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_setItemModificationTime__SWIG_2(swigCPtr, String_Vector.getCPtr(paths), modificationTime, (int)runType), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the <tt>LegacyOperationSetItemModificationTime</tt> with this manager.</para>
        /// </summary>
        /// <param name="paths">the paths of items (file or directory), the path is relative to the current file system manager</param>
        /// <param name="modificationTime">the new modification date</param>
        /// <returns>a Legacy Operation remove or null if nothing could be performed (i.e., an error was detected)</returns>
        public LegacyOperation_SafePointer setItemModificationTime(String_Vector paths, long modificationTime) {
          // Vector form with the native default run type.
          LegacyOperation_SafePointer ret = new LegacyOperation_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_setItemModificationTime__SWIG_3(swigCPtr, String_Vector.getCPtr(paths), modificationTime), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the operation that read the path directory at path on the device</para>
        /// </summary>
        /// <param name="path">the path on the device</param>
        /// <param name="runType">the run type</param>
        /// <returns>a NORSANEX::iOSFSOperationReadDirectory or null if path do not point to a directory</returns>
        public iOSFSOperationReadDirectory_SafePointer readDirectory(string path, LegacyOperation.RunType runType) {
          // Returns an operation to run, not the listing itself. directoryChildren and
          // directoryChildrenWithInfo return results directly. The wrapper is owned by the caller.
          iOSFSOperationReadDirectory_SafePointer ret = new iOSFSOperationReadDirectory_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_readDirectory__SWIG_0(swigCPtr, path, (int)runType), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the operation that read the path directory at path on the device</para>
        /// </summary>
        /// <param name="path">the path on the device</param>
        /// <returns>a NORSANEX::iOSFSOperationReadDirectory or null if path do not point to a directory</returns>
        public iOSFSOperationReadDirectory_SafePointer readDirectory(string path) {
          // Same as the overload above with the native default run type.
          iOSFSOperationReadDirectory_SafePointer ret = new iOSFSOperationReadDirectory_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_readDirectory__SWIG_1(swigCPtr, path), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the operation that reads the path directory with info at path on the device</para>
        /// </summary>
        /// <param name="path">the path on the device</param>
        /// <param name="runType">the run type</param>
        /// <returns>a NORSANEX::iOSFSOperationReadDirectoryWithInfo or null if path do not point to a directory</returns>
        public iOSFSOperationReadDirectoryWithInfos_SafePointer readDirectoryWithInfo(string path, LegacyOperation.RunType runType) {
          // The listing-with-information counterpart of readDirectory; the result is an operation
          // owned by the caller.
          iOSFSOperationReadDirectoryWithInfos_SafePointer ret = new iOSFSOperationReadDirectoryWithInfos_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_readDirectoryWithInfo__SWIG_0(swigCPtr, path, (int)runType), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the operation that reads the path directory with info at path on the device</para>
        /// </summary>
        /// <param name="path">the path on the device</param>
        /// <returns>a NORSANEX::iOSFSOperationReadDirectoryWithInfos or null if path do not point to a directory</returns>
        public iOSFSOperationReadDirectoryWithInfos_SafePointer readDirectoryWithInfo(string path) {
          // Same as the overload above with the native default run type.
          iOSFSOperationReadDirectoryWithInfos_SafePointer ret = new iOSFSOperationReadDirectoryWithInfos_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_readDirectoryWithInfo__SWIG_1(swigCPtr, path), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the operation that read the item info at path on the device</para>
        /// </summary>
        /// <param name="path">the path on the device</param>
        /// <param name="runType">the run type</param>
        /// <returns>a NORSANEX::iOSFSOperationGetItemInfo</returns>
        public iOSFSOperationGetItemInfo_SafePointer itemInfo(string path, LegacyOperation.RunType runType) {
          // Operation form of storageItem. The result is owned by the caller.
          iOSFSOperationGetItemInfo_SafePointer ret = new iOSFSOperationGetItemInfo_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_itemInfo__SWIG_0(swigCPtr, path, (int)runType), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the operation that read the item info at path on the device</para>
        /// </summary>
        /// <param name="path">the path on the device</param>
        /// <returns>a NORSANEX::iOSFSOperationGetItemInfo</returns>
        public iOSFSOperationGetItemInfo_SafePointer itemInfo(string path) {
          // Same as the overload above with the native default run type.
          iOSFSOperationGetItemInfo_SafePointer ret = new iOSFSOperationGetItemInfo_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_itemInfo__SWIG_1(swigCPtr, path), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the operation that reads the file size of item at path on the device</para>
        /// </summary>
        /// <param name="path">the path on the device</param>
        /// <param name="runType">the run type</param>
        /// <returns>a NORSANEX::iOSFSOperationGetItemSize</returns>
        public iOSFSOperationGetItemSize_SafePointer size(string path, LegacyOperation.RunType runType) {
          // Returns an operation, whereas itemSize returns a ulong directly. Choose by whether the
          // caller wants to run the work as an operation or block for the value.
          iOSFSOperationGetItemSize_SafePointer ret = new iOSFSOperationGetItemSize_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_size__SWIG_0(swigCPtr, path, (int)runType), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the operation that reads the file size of item at path on the device</para>
        /// </summary>
        /// <param name="path">the path on the device</param>
        /// <returns>a NORSANEX::iOSFSOperationGetItemSize</returns>
        public iOSFSOperationGetItemSize_SafePointer size(string path) {
          // Same as the overload above with the native default run type.
          iOSFSOperationGetItemSize_SafePointer ret = new iOSFSOperationGetItemSize_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_size__SWIG_1(swigCPtr, path), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the operation that reads the file size of item at path on the device</para>
        /// </summary>
        /// <param name="paths">the path on the device</param>
        /// <param name="runType">the run type</param>
        /// <returns>a NORSANEX::iOSFSOperationGetItemSize</returns>
        public iOSFSOperationGetItemSize_SafePointer size(String_Vector paths, LegacyOperation.RunType runType) {
          // One operation covers every path in the vector.
          iOSFSOperationGetItemSize_SafePointer ret = new iOSFSOperationGetItemSize_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_size__SWIG_2(swigCPtr, String_Vector.getCPtr(paths), (int)runType), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Return the operation that reads the file size of item at path on the device</para>
        /// </summary>
        /// <param name="paths">the path on the device</param>
        /// <returns>a NORSANEX::iOSFSOperationGetItemSize</returns>
        public iOSFSOperationGetItemSize_SafePointer size(String_Vector paths) {
          // Vector form with the native default run type.
          iOSFSOperationGetItemSize_SafePointer ret = new iOSFSOperationGetItemSize_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_size__SWIG_3(swigCPtr, String_Vector.getCPtr(paths)), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Returns the item at path directly, with errors going to error. The result is owned by
        /// the caller and is never C# null, so a missing item has to be detected through the
        /// returned object. This override is what runs through an FSManager reference.
        /// </summary>
        public override StorageItem_SafePointer storageItem(string path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
          StorageItem_SafePointer ret = new StorageItem_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_storageItem__SWIG_0(swigCPtr, path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Same as the overload above, without the error argument.
        /// </summary>
        public override StorageItem_SafePointer storageItem(string path) {
          StorageItem_SafePointer ret = new StorageItem_SafePointer(NORSANEXToolKitPINVOKE.iOSFSManager_storageItem__SWIG_1(swigCPtr, path), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Returns the children of path with their information as an owned vector. It blocks until
        /// the native side has produced the whole listing.
        /// </summary>
        public override StorageItem_ObjectVector directoryChildrenWithInfo(string path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
          StorageItem_ObjectVector ret = new StorageItem_ObjectVector(NORSANEXToolKitPINVOKE.iOSFSManager_directoryChildrenWithInfo__SWIG_0(swigCPtr, path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Same as the overload above, without the error argument.
        /// </summary>
        public override StorageItem_ObjectVector directoryChildrenWithInfo(string path) {
          StorageItem_ObjectVector ret = new StorageItem_ObjectVector(NORSANEXToolKitPINVOKE.iOSFSManager_directoryChildrenWithInfo__SWIG_1(swigCPtr, path), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Returns only the child entries of path, as an owned String_Vector. Unlike
        /// directoryChildrenWithInfo, this is not an override of the base class.
        /// </summary>
        public String_Vector directoryChildren(string path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
          String_Vector ret = new String_Vector(NORSANEXToolKitPINVOKE.iOSFSManager_directoryChildren__SWIG_0(swigCPtr, path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Same as the overload above, without the error argument.
        /// </summary>
        public String_Vector directoryChildren(string path) {
          String_Vector ret = new String_Vector(NORSANEXToolKitPINVOKE.iOSFSManager_directoryChildren__SWIG_1(swigCPtr, path), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// A false result on its own cannot separate "absent" from "lookup failed"; the error
        /// argument is what tells them apart.
        /// </summary>
        public override bool exists(string path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
          bool ret = NORSANEXToolKitPINVOKE.iOSFSManager_exists__SWIG_0(swigCPtr, path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Without the error argument, the bool plus any rethrown exception are the only signals
        /// returned.
        /// </summary>
        public override bool exists(string path) {
          bool ret = NORSANEXToolKitPINVOKE.iOSFSManager_exists__SWIG_1(swigCPtr, path);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// A false result covers both "not a directory" and "could not be checked"; use error to
        /// tell them apart.
        /// </summary>
        public override bool isDirectory(string path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
          bool ret = NORSANEXToolKitPINVOKE.iOSFSManager_isDirectory__SWIG_0(swigCPtr, path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Same as the overload above, without the error argument.
        /// </summary>
        public override bool isDirectory(string path) {
          bool ret = NORSANEXToolKitPINVOKE.iOSFSManager_isDirectory__SWIG_1(swigCPtr, path);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Directories and symbolic links each have their own test, so a path can fail this one and
        /// still exist.
        /// </summary>
        public override bool isRegularFile(string path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
          bool ret = NORSANEXToolKitPINVOKE.iOSFSManager_isRegularFile__SWIG_0(swigCPtr, path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Same as the overload above, without the error argument.
        /// </summary>
        public override bool isRegularFile(string path) {
          bool ret = NORSANEXToolKitPINVOKE.iOSFSManager_isRegularFile__SWIG_1(swigCPtr, path);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The link itself is tested here. For a link, isDirectory and isRegularFile describe
        /// whatever the native side resolves.
        /// </summary>
        public override bool isSymlink(string path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
          bool ret = NORSANEXToolKitPINVOKE.iOSFSManager_isSymlink__SWIG_0(swigCPtr, path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Same as the overload above, without the error argument.
        /// </summary>
        public override bool isSymlink(string path) {
          bool ret = NORSANEXToolKitPINVOKE.iOSFSManager_isSymlink__SWIG_1(swigCPtr, path);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Returned as a long in the native time representation, with no conversion here. Pass it
        /// unchanged to setItemModificationTime or setFileModificationTime.
        /// </summary>
        public override long modificationTime(string path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
          long ret = NORSANEXToolKitPINVOKE.iOSFSManager_modificationTime__SWIG_0(swigCPtr, path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Same as the overload above, without the error argument.
        /// </summary>
        public override long modificationTime(string path) {
          long ret = NORSANEXToolKitPINVOKE.iOSFSManager_modificationTime__SWIG_1(swigCPtr, path);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Returned as a long with no conversion here, in the same representation as
        /// modificationTime.
        /// </summary>
        public override long creationTime(string path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
          long ret = NORSANEXToolKitPINVOKE.iOSFSManager_creationTime__SWIG_0(swigCPtr, path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Same as the overload above, without the error argument.
        /// </summary>
        public override long creationTime(string path) {
          long ret = NORSANEXToolKitPINVOKE.iOSFSManager_creationTime__SWIG_1(swigCPtr, path);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Returned as a ulong, whereas totalBytes and freeBytes are long. Casting a size above
        /// 9223372036854775807 to long gives a negative number.
        /// </summary>
        public override ulong itemSize(string path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
          ulong ret = NORSANEXToolKitPINVOKE.iOSFSManager_itemSize__SWIG_0(swigCPtr, path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Same as the overload above, without the error argument.
        /// </summary>
        public override ulong itemSize(string path) {
          ulong ret = NORSANEXToolKitPINVOKE.iOSFSManager_itemSize__SWIG_1(swigCPtr, path);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// One ulong for the whole vector of paths; it blocks until the native side has finished.
        /// </summary>
        public override ulong itemSize(String_Vector paths, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
          ulong ret = NORSANEXToolKitPINVOKE.iOSFSManager_itemSize__SWIG_2(swigCPtr, String_Vector.getCPtr(paths), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Same as the overload above, without the error argument.
        /// </summary>
        public override ulong itemSize(String_Vector paths) {
          ulong ret = NORSANEXToolKitPINVOKE.iOSFSManager_itemSize__SWIG_3(swigCPtr, String_Vector.getCPtr(paths));
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Map form of itemSize, returning one ulong for the whole call.
        /// </summary>
        public override ulong itemSize(String_String_Map paths, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
          ulong ret = NORSANEXToolKitPINVOKE.iOSFSManager_itemSize__SWIG_4(swigCPtr, String_String_Map.getCPtr(paths), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Same as the overload above, without the error argument.
        /// </summary>
        public override ulong itemSize(String_String_Map paths) {
          ulong ret = NORSANEXToolKitPINVOKE.iOSFSManager_itemSize__SWIG_5(swigCPtr, String_String_Map.getCPtr(paths));
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Counts the entries under path as a ulong, without building the list that
        /// directoryChildren returns.
        /// </summary>
        public override ulong childrenCount(string path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
          ulong ret = NORSANEXToolKitPINVOKE.iOSFSManager_childrenCount__SWIG_0(swigCPtr, path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Same as the overload above, without the error argument.
        /// </summary>
        public override ulong childrenCount(string path) {
          ulong ret = NORSANEXToolKitPINVOKE.iOSFSManager_childrenCount__SWIG_1(swigCPtr, path);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The path is computed by the native side on each call, and filePath is passed in
        /// unchanged.
        /// </summary>
        public override string getNextAvailableFilePath(string filePath) {
          string ret = NORSANEXToolKitPINVOKE.iOSFSManager_getNextAvailableFilePath(swigCPtr, filePath);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Read the data located at the path path</para>
        /// </summary>
        /// <param name="path">a UTF-8 encoded path in the file system</param>
        /// <param name="error">can be <tt>0</tt></param>
        /// <returns>The file content</returns>
        public SWIGTYPE_p_CF__Data readFile(string path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
          // Loads the whole file into one CF Data in a single call. For large files, openFile with
          // readFile(fileDescriptor, length) reads in pieces instead. The result is owned by the
          // caller.
          SWIGTYPE_p_CF__Data ret = new SWIGTYPE_p_CF__Data(NORSANEXToolKitPINVOKE.iOSFSManager_readFile__SWIG_0(swigCPtr, path, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Read the data located at the path path</para>
        /// </summary>
        /// <param name="path">a UTF-8 encoded path in the file system</param>
        /// <returns>The file content</returns>
        public SWIGTYPE_p_CF__Data readFile(string path) {
          // Same as the overload above, without the error argument.
          SWIGTYPE_p_CF__Data ret = new SWIGTYPE_p_CF__Data(NORSANEXToolKitPINVOKE.iOSFSManager_readFile__SWIG_1(swigCPtr, path), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Opens the file descriptor at path in mode mode, and returns the file descriptor as output parameter</para>
        /// </summary>
        /// <param name="path">a UTF-8 encoded path in the file system</param>
        /// <param name="mode">the open mode for the required file</param>
        /// <param name="error">can be <tt>0</tt></param>
        /// <returns>The auto pointer of the CF object representing the file descriptor or NULL if an error has occured</returns>
        public SWIGTYPE_p_CF__AutoPointer openFile(string path, AFCFileOpenMode mode, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
          // mode is sent as its integer value, so AFCFileOpenMode must keep the native numbering.
          // The descriptor wrapper is owned by the caller and is never C# null, even when the
          // documentation says NULL; pair it with closeFile.
          SWIGTYPE_p_CF__AutoPointer ret = new SWIGTYPE_p_CF__AutoPointer(NORSANEXToolKitPINVOKE.iOSFSManager_openFile__SWIG_0(swigCPtr, path, (int)mode, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Opens the file descriptor at path in mode mode, and returns the file descriptor as output parameter</para>
        /// </summary>
        /// <param name="path">a UTF-8 encoded path in the file system</param>
        /// <param name="mode">the open mode for the required file</param>
        /// <returns>The auto pointer of the CF object representing the file descriptor or NULL if an error has occured</returns>
        public SWIGTYPE_p_CF__AutoPointer openFile(string path, AFCFileOpenMode mode) {
          // Same as the overload above, without the error argument.
          SWIGTYPE_p_CF__AutoPointer ret = new SWIGTYPE_p_CF__AutoPointer(NORSANEXToolKitPINVOKE.iOSFSManager_openFile__SWIG_1(swigCPtr, path, (int)mode), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Close the file descriptor</para>
        /// </summary>
        /// <param name="fileDescriptor">the auto pointer of the CF object representing the file descriptor</param>
        /// <param name="error">can be <tt>0</tt></param>
        /// <returns><tt>true</tt> is the method succeed, <tt>false</tt> otherwise</returns>
        public bool closeFile(SWIGTYPE_p_CF__AutoPointer fileDescriptor, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
          // After this call returns true the descriptor is closed and must not be passed to any
          // read, write, lock or position call.
          bool ret = NORSANEXToolKitPINVOKE.iOSFSManager_closeFile__SWIG_0(swigCPtr, SWIGTYPE_p_CF__AutoPointer.getCPtr(fileDescriptor), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Close the file descriptor</para>
        /// </summary>
        /// <param name="fileDescriptor">the auto pointer of the CF object representing the file descriptor</param>
        /// <returns><tt>true</tt> is the method succeed, <tt>false</tt> otherwise</returns>
        public bool closeFile(SWIGTYPE_p_CF__AutoPointer fileDescriptor) {
          // Same as the overload above, without the error argument.
          bool ret = NORSANEXToolKitPINVOKE.iOSFSManager_closeFile__SWIG_1(swigCPtr, SWIGTYPE_p_CF__AutoPointer.getCPtr(fileDescriptor));
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Write data to the file descriptor</para>
        /// </summary>
        /// <param name="fileDescriptor">the auto pointer of the CF object representing the file descriptor</param>
        /// <param name="data">the data to write in the file descriptor</param>
        /// <param name="error">can be <tt>0</tt></param>
        /// <returns><tt>true</tt> is the method succeed, <tt>false</tt> otherwise</returns>
        public bool writeFile(SWIGTYPE_p_CF__AutoPointer fileDescriptor, SWIGTYPE_p_CF__Data data, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
          // Writes at the descriptor's current position; writeFileAtPosition or setFilePosition
          // choose another offset.
          bool ret = NORSANEXToolKitPINVOKE.iOSFSManager_writeFile__SWIG_0(swigCPtr, SWIGTYPE_p_CF__AutoPointer.getCPtr(fileDescriptor), SWIGTYPE_p_CF__Data.getCPtr(data), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Write data to the file descriptor</para>
        /// </summary>
        /// <param name="fileDescriptor">the auto pointer of the CF object representing the file descriptor</param>
        /// <param name="data">the data to write in the file descriptor</param>
        /// <returns><tt>true</tt> is the method succeed, <tt>false</tt> otherwise</returns>
        public bool writeFile(SWIGTYPE_p_CF__AutoPointer fileDescriptor, SWIGTYPE_p_CF__Data data) {
          // Same as the overload above, without the error argument.
          bool ret = NORSANEXToolKitPINVOKE.iOSFSManager_writeFile__SWIG_1(swigCPtr, SWIGTYPE_p_CF__AutoPointer.getCPtr(fileDescriptor), SWIGTYPE_p_CF__Data.getCPtr(data));
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Write data to the file descriptor at the specified position</para>
        /// </summary>
        /// <param name="fileDescriptor">the auto pointer of the CF object representing the file descriptor</param>
        /// <param name="position">the position in the file descriptor to begin writing</param>
        /// <param name="data">the data to write in the file descriptor</param>
        /// <param name="error">can be <tt>0</tt></param>
        /// <returns><tt>true</tt> is the method succeed, <tt>false</tt> otherwise</returns>
        public bool writeFileAtPosition(SWIGTYPE_p_CF__AutoPointer fileDescriptor, ulong position, SWIGTYPE_p_CF__Data data, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
          // position is an absolute ulong offset from the start of the file, independent of
          // earlier reads.
          bool ret = NORSANEXToolKitPINVOKE.iOSFSManager_writeFileAtPosition__SWIG_0(swigCPtr, SWIGTYPE_p_CF__AutoPointer.getCPtr(fileDescriptor), position, SWIGTYPE_p_CF__Data.getCPtr(data), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Write data to the file descriptor at the specified position</para>
        /// </summary>
        /// <param name="fileDescriptor">the auto pointer of the CF object representing the file descriptor</param>
        /// <param name="position">the position in the file descriptor to begin writing</param>
        /// <param name="data">the data to write in the file descriptor</param>
        /// <returns><tt>true</tt> is the method succeed, <tt>false</tt> otherwise</returns>
        public bool writeFileAtPosition(SWIGTYPE_p_CF__AutoPointer fileDescriptor, ulong position, SWIGTYPE_p_CF__Data data) {
          // Same as the overload above, without the error argument.
          bool ret = NORSANEXToolKitPINVOKE.iOSFSManager_writeFileAtPosition__SWIG_1(swigCPtr, SWIGTYPE_p_CF__AutoPointer.getCPtr(fileDescriptor), position, SWIGTYPE_p_CF__Data.getCPtr(data));
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Read data from the file descriptor</para>
        /// </summary>
        /// <param name="fileDescriptor">the auto pointer of the CF object representing the file descriptor</param>
        /// <param name="length">the number of bytes to read</param>
        /// <param name="error">can be <tt>0</tt></param>
        /// <returns>the content of the file starting at the current position until current position + length (or the end of file). Empty or null data or if an error occurred</returns>
        public SWIGTYPE_p_CF__Data readFile(SWIGTYPE_p_CF__AutoPointer fileDescriptor, uint length, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
          // length is a uint, so one call reads at most 4294967295 bytes; larger reads need a
          // loop. Near the end the result is shorter: with 10 bytes in the file and the position
          // at 8, asking for 5 returns 2.
          SWIGTYPE_p_CF__Data ret = new SWIGTYPE_p_CF__Data(NORSANEXToolKitPINVOKE.iOSFSManager_readFile__SWIG_2(swigCPtr, SWIGTYPE_p_CF__AutoPointer.getCPtr(fileDescriptor), length, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Read data from the file descriptor</para>
        /// </summary>
        /// <param name="fileDescriptor">the auto pointer of the CF object representing the file descriptor</param>
        /// <param name="length">the number of bytes to read</param>
        /// <returns>the content of the file starting at the current position until current position + length (or the end of file). Empty or null data or if an error occurred</returns>
        public SWIGTYPE_p_CF__Data readFile(SWIGTYPE_p_CF__AutoPointer fileDescriptor, uint length) {
          // Same as the overload above, without the error argument; a short or empty result is the
          // only hint of end of file or failure.
          SWIGTYPE_p_CF__Data ret = new SWIGTYPE_p_CF__Data(NORSANEXToolKitPINVOKE.iOSFSManager_readFile__SWIG_3(swigCPtr, SWIGTYPE_p_CF__AutoPointer.getCPtr(fileDescriptor), length), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Read data from the file descriptor at the specified position</para>
        /// </summary>
        /// <param name="fileDescriptor">the auto pointer of the CF object representing the file descriptor</param>
        /// <param name="position">the absolute position in the file descriptor to begin reading</param>
        /// <param name="length">the number of bytes to read</param>
        /// <param name="error">can be <tt>0</tt></param>
        /// <returns>the content of the file starting at the absolute position position + length (or the end of file). Empty or null data or if an error occurred</returns>
        public SWIGTYPE_p_CF__Data readFileAtPosition(SWIGTYPE_p_CF__AutoPointer fileDescriptor, ulong position, uint length, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
          // Reads from an absolute offset: position 1000 and length 4096 on a 3000-byte file
          // returns 2000 bytes.
          SWIGTYPE_p_CF__Data ret = new SWIGTYPE_p_CF__Data(NORSANEXToolKitPINVOKE.iOSFSManager_readFileAtPosition__SWIG_0(swigCPtr, SWIGTYPE_p_CF__AutoPointer.getCPtr(fileDescriptor), position, length, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Read data from the file descriptor at the specified position</para>
        /// </summary>
        /// <param name="fileDescriptor">the auto pointer of the CF object representing the file descriptor</param>
        /// <param name="position">the absolute position in the file descriptor to begin reading</param>
        /// <param name="length">the number of bytes to read</param>
        /// <returns>the content of the file starting at the absolute position position + length (or the end of file). Empty or null data or if an error occurred</returns>
        public SWIGTYPE_p_CF__Data readFileAtPosition(SWIGTYPE_p_CF__AutoPointer fileDescriptor, ulong position, uint length) {
          // Same as the overload above, without the error argument.
          SWIGTYPE_p_CF__Data ret = new SWIGTYPE_p_CF__Data(NORSANEXToolKitPINVOKE.iOSFSManager_readFileAtPosition__SWIG_1(swigCPtr, SWIGTYPE_p_CF__AutoPointer.getCPtr(fileDescriptor), position, length), true);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Set the absolute file position</para>
        /// </summary>
        /// <param name="fileDescriptor">the auto pointer of the CF object representing the file descriptor</param>
        /// <param name="position">an absolute position in the file descriptor</param>
        /// <param name="error">can be <tt>0</tt></param>
        /// <returns><tt>true</tt> is the method succeeds, <tt>false</tt> otherwise</returns>
        public bool setFilePosition(SWIGTYPE_p_CF__AutoPointer fileDescriptor, ulong position, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
          // position is absolute from the start of the file, not relative to the current position.
          bool ret = NORSANEXToolKitPINVOKE.iOSFSManager_setFilePosition__SWIG_0(swigCPtr, SWIGTYPE_p_CF__AutoPointer.getCPtr(fileDescriptor), position, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Set the absolute file position</para>
        /// </summary>
        /// <param name="fileDescriptor">the auto pointer of the CF object representing the file descriptor</param>
        /// <param name="position">an absolute position in the file descriptor</param>
        /// <returns><tt>true</tt> is the method succeeds, <tt>false</tt> otherwise</returns>
        public bool setFilePosition(SWIGTYPE_p_CF__AutoPointer fileDescriptor, ulong position) {
          // Same as the overload above, without the error argument.
          bool ret = NORSANEXToolKitPINVOKE.iOSFSManager_setFilePosition__SWIG_1(swigCPtr, SWIGTYPE_p_CF__AutoPointer.getCPtr(fileDescriptor), position);
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Lock the file descriptor with a read/write lock for exclusive access</para>
        /// </summary>
        /// <param name="fileDescriptor">the auto pointer of the CF object representing the file descriptor</param>
        /// <param name="error">can be <tt>0</tt></param>
        /// <returns><tt>true</tt> is the method succeed, <tt>false</tt> otherwise</returns>
        public bool lockFile(SWIGTYPE_p_CF__AutoPointer fileDescriptor, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
          // Each successful lock is paired with unlockFile on the same descriptor.
          bool ret = NORSANEXToolKitPINVOKE.iOSFSManager_lockFile__SWIG_0(swigCPtr, SWIGTYPE_p_CF__AutoPointer.getCPtr(fileDescriptor), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Lock the file descriptor with a read/write lock for exclusive access</para>
        /// </summary>
        /// <param name="fileDescriptor">the auto pointer of the CF object representing the file descriptor</param>
        /// <returns><tt>true</tt> is the method succeed, <tt>false</tt> otherwise</returns>
        public bool lockFile(SWIGTYPE_p_CF__AutoPointer fileDescriptor) {
          // Same as the overload above, without the error argument.
          bool ret = NORSANEXToolKitPINVOKE.iOSFSManager_lockFile__SWIG_1(swigCPtr, SWIGTYPE_p_CF__AutoPointer.getCPtr(fileDescriptor));
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Unlock the file descriptor</para>
        /// </summary>
        /// <param name="fileDescriptor">the auto pointer of the CF object representing the file descriptor</param>
        /// <param name="error">can be <tt>0</tt></param>
        /// <returns><tt>true</tt> is the method succeed, <tt>false</tt> otherwise</returns>
        public bool unlockFile(SWIGTYPE_p_CF__AutoPointer fileDescriptor, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
          // Must be given the same descriptor that was locked.
          bool ret = NORSANEXToolKitPINVOKE.iOSFSManager_unlockFile__SWIG_0(swigCPtr, SWIGTYPE_p_CF__AutoPointer.getCPtr(fileDescriptor), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Unlock the file descriptor</para>
        /// </summary>
        /// <param name="fileDescriptor">the auto pointer of the CF object representing the file descriptor</param>
        /// <returns><tt>true</tt> is the method succeed, <tt>false</tt> otherwise</returns>
        public bool unlockFile(SWIGTYPE_p_CF__AutoPointer fileDescriptor) {
          // Same as the overload above, without the error argument.
          bool ret = NORSANEXToolKitPINVOKE.iOSFSManager_unlockFile__SWIG_1(swigCPtr, SWIGTYPE_p_CF__AutoPointer.getCPtr(fileDescriptor));
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// <para>Set the item modification time at the item path at given modification time</para>
        /// <para>Modification time is a value between 1904/01/01 00:00:00 +0000 and 2040/16/11 09:46:40 +0000. Providing a modification time value outside of this range will set the modification time to either the lower or the upper bounds.</para>
        /// </summary>
        /// <param name="path">the path of the item</param>
        /// <param name="modificationTime">the modification time of the path (a value between 1904/01/01 00:00:00 +0000 and 2040/16/11 09:46:40 +0000)</param>
        /// <param name="error">can be <tt>0</tt></param>
        /// <returns><tt>true</tt> is the method succeed, <tt>false</tt> otherwise</returns>
        public bool setFileModificationTime(string path, long modificationTime, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
          // Applies the time at once and returns a bool, unlike setItemModificationTime, which
          // returns an operation. This is the only overload, so the error argument is always
          // passed.
          bool ret = NORSANEXToolKitPINVOKE.iOSFSManager_setFileModificationTime(swigCPtr, path, modificationTime, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
          if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// These codes are read from the native library once, in the type initializer, and never
        /// again. Merely touching any static member of this class loads the native library. If the
        /// library cannot be loaded, the failure shows up as a TypeInitializationException on first
        /// use of the type, and the type stays unusable for the rest of the process.
        /// </summary>
        public static readonly int ErrorCodeCannotStartService = NORSANEXToolKitPINVOKE.iOSFSManager_ErrorCodeCannotStartService_get();
        /// <summary>
        /// Read once at type initialization, like the other codes. Compare it against the error's
        /// code value with ==, never against a hard-coded integer, so that a rebuilt native library
        /// stays the single source of the number.
        /// </summary>
        public static readonly int ErrorCodeCannotSetSecureContext = NORSANEXToolKitPINVOKE.iOSFSManager_ErrorCodeCannotSetSecureContext_get();
        /// <summary>
        /// Reported when the connection itself cannot be opened. refreshAFCConnection and
        /// checkAFCConnection are the documented ways to try again.
        /// </summary>
        public static readonly int ErrorCodeCannotCreateAFCConnection = NORSANEXToolKitPINVOKE.iOSFSManager_ErrorCodeCannotCreateAFCConnection_get();
        /// <summary>
        /// Tied to app file managers: appBundleID returns an empty string for device managers, so
        /// this code is expected only from paths that need a bundle identifier.
        /// </summary>
        public static readonly int ErrorCodeNoAppBundleID = NORSANEXToolKitPINVOKE.iOSFSManager_ErrorCodeNoAppBundleID_get();
        /// <summary>
        /// Read once at type initialization. The value belongs to ErrorDomain, so check the domain
        /// before interpreting the code, because codes from other domains can share the same
        /// integer.
        /// </summary>
        public static readonly int ErrorCodeFileSharingDisabled = NORSANEXToolKitPINVOKE.iOSFSManager_ErrorCodeFileSharingDisabled_get();
    }
}
