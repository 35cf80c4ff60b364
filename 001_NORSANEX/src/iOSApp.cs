/*
 * Wraps a native app object in a managed class: each instance holds a handle to the native
 * pointer, and every accessor passes that handle to a matching NORSANEXToolKitPINVOKE entry point
 * and returns the primitive, string or wrapper it gets back. Static factory methods build new
 * native apps from dictionaries, paths or device handles and hand them back inside pointer
 * wrappers created with ownership set. Calls that can record a native error check
 * SWIGPendingException right after the native call and rethrow it in managed code. Lifetime
 * follows the inherited ownership flag: Dispose, called directly or from the finalizer, deletes
 * the native object only when this wrapper owns it, then clears the handle and runs CoreObject's
 * Dispose.
 */
namespace NORSANEX {
    using System;
    using System.Runtime.InteropServices;
    
    public class iOSApp : CoreObject {
        /// <summary>
        /// Native pointer used for every call in this class, kept in a HandleRef so the wrapper
        /// stays reachable until each P/Invoke call returns; Dispose sets it to a zero handle,
        /// after which calls pass a null pointer.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// cMemoryOwn decides whether Dispose deletes the native object. The base class receives
        /// the pointer converted by iOSApp_SWIGUpcast, while this class keeps the unconverted cPtr
        /// for its own calls, so the two may hold different addresses for the same object.
        /// </summary>
        internal iOSApp(IntPtr cPtr, bool cMemoryOwn) : 
                base(NORSANEXToolKitPINVOKE.iOSApp_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Gives other wrappers the raw handle to pass an iOSApp as an argument; a null wrapper
        /// becomes a zero handle, so the native side receives a null pointer instead of managed
        /// code throwing a NullReferenceException.
        /// </summary>
        internal static HandleRef getCPtr(iOSApp obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Runs on the finalizer thread when the wrapper was never disposed, so an owned native
        /// object is still released.
        /// </summary>
        ~iOSApp() {
            Dispose();
        }
        
        /// <summary>
        /// Safe to call more than once. The lock serializes an explicit Dispose against the
        /// finalizer, the zero-handle check turns repeat calls into no-ops for the native part, and
        /// the ownership flag is cleared before delete_iOSApp so the native object cannot be
        /// deleted twice.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if ((swigCPtr.Handle != IntPtr.Zero)) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        NORSANEXToolKitPINVOKE.delete_iOSApp(swigCPtr);
                    }
                    // The handle is cleared even when the wrapper does not own the object, so a
                    // non-owning wrapper also stops pointing at native memory once disposed.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // After an explicit Dispose the finalizer would only repeat work, so it is
                // suppressed; base.Dispose below still runs on every call, including repeats.
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        
        /// <summary>
        /// Read from native code on every access, unlike the ErrorCode fields at the end of the
        /// class, which are read once.
        /// </summary>
        public static string ErrorDomain {
            get {
                return NORSANEXToolKitPINVOKE.iOSApp_ErrorDomain_get();
            }
        }
        
        public iOSDevice device() {
            // The returned device wrapper is built with ownership false, so disposing it never
            // deletes the native device; a zero pointer from native code gives null rather than an
            // empty wrapper.
            IntPtr cPtr = NORSANEXToolKitPINVOKE.iOSApp_device__SWIG_0(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : new iOSDevice(cPtr, false);
        }
        
        public void device(iOSDevice value) {
            // A null value is passed as a zero handle through iOSDevice.getCPtr.
            NORSANEXToolKitPINVOKE.iOSApp_device__SWIG_1(swigCPtr, iOSDevice.getCPtr(value));
        }
        
        public string name() {
            return NORSANEXToolKitPINVOKE.iOSApp_name__SWIG_0(swigCPtr);
        }

        public void name(string value) {
            // String setters check for a pending native exception right after the call, so a
            // failure recorded during the set is thrown here and not at some later, unrelated
            // native call.
            NORSANEXToolKitPINVOKE.iOSApp_name__SWIG_1(swigCPtr, value);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public string displayName() {
            return NORSANEXToolKitPINVOKE.iOSApp_displayName(swigCPtr);
        }

        public string executableName() {
            return NORSANEXToolKitPINVOKE.iOSApp_executableName(swigCPtr);
        }
        
        public iOSApp.Type type() {
            // The C# cast does not check the value, so a native result other than 1 or 2 yields an
            // unnamed Type value instead of an error.
            return (iOSApp.Type)NORSANEXToolKitPINVOKE.iOSApp_type(swigCPtr);
        }
        
        public iOSApp.Kind kind() {
            return (iOSApp.Kind)NORSANEXToolKitPINVOKE.iOSApp_kind__SWIG_0(swigCPtr);
        }
        
        public void kind(iOSApp.Kind value) {
            // The enum is passed as its underlying int; like the numeric and boolean setters, this
            // one does not check SWIGPendingException.
            NORSANEXToolKitPINVOKE.iOSApp_kind__SWIG_1(swigCPtr, (int)value);
        }
        
        /// <summary>
        /// Returned as a raw uint, not as SupportedDeviceType. Because that enum's members are
        /// powers of two, a value of 5 would test true for both the iPhone bit (1) and the iPad bit
        /// (4).
        /// </summary>
        public uint supportedDeviceTypes() {
            return NORSANEXToolKitPINVOKE.iOSApp_supportedDeviceTypes(swigCPtr);
        }
        
        public string deviceClass() {
            return NORSANEXToolKitPINVOKE.iOSApp_deviceClass(swigCPtr);
        }
        
        /// <summary>
        /// Raw uint. ArchiveProperties members are powers of two, so each one can be tested with a
        /// bitwise AND, e.g. 10 &amp; 2 and 10 &amp; 8 are both non-zero.
        /// </summary>
        public uint archiveProperties() {
            return NORSANEXToolKitPINVOKE.iOSApp_archiveProperties(swigCPtr);
        }
        
        /// <summary>
        /// Raw uint. DefaultDataProtection runs 0 to 3 in sequence rather than as bits, so compare
        /// with equality after casting, not with bit tests.
        /// </summary>
        public uint defaultDataProtection() {
            return NORSANEXToolKitPINVOKE.iOSApp_defaultDataProtection(swigCPtr);
        }
        
        public string bundleID() {
            return NORSANEXToolKitPINVOKE.iOSApp_bundleID__SWIG_0(swigCPtr);
        }
        
        public void bundleID(string value) {
            // Like the other string setters, rethrows any exception the native call left pending.
            NORSANEXToolKitPINVOKE.iOSApp_bundleID__SWIG_1(swigCPtr, value);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public string localPath() {
            return NORSANEXToolKitPINVOKE.iOSApp_localPath__SWIG_0(swigCPtr);
        }
        
        public void localPath(string value) {
            NORSANEXToolKitPINVOKE.iOSApp_localPath__SWIG_1(swigCPtr, value);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public string tempInstallPath() {
            return NORSANEXToolKitPINVOKE.iOSApp_tempInstallPath(swigCPtr);
        }
        
        public string containerPath() {
            return NORSANEXToolKitPINVOKE.iOSApp_containerPath__SWIG_0(swigCPtr);
        }

        public void containerPath(string value) {
            NORSANEXToolKitPINVOKE.iOSApp_containerPath__SWIG_1(swigCPtr, value);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public string devicePath() {
            return NORSANEXToolKitPINVOKE.iOSApp_devicePath(swigCPtr);
        }
        
        public string fullTextIndex() {
            return NORSANEXToolKitPINVOKE.iOSApp_fullTextIndex(swigCPtr);
        }
        
        public string bundleVersion() {
            return NORSANEXToolKitPINVOKE.iOSApp_bundleVersion__SWIG_0(swigCPtr);
        }
        
        public void bundleVersion(string value) {
            NORSANEXToolKitPINVOKE.iOSApp_bundleVersion__SWIG_1(swigCPtr, value);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public string bundleShortVersionString() {
            return NORSANEXToolKitPINVOKE.iOSApp_bundleShortVersionString__SWIG_0(swigCPtr);
        }
        
        public void bundleShortVersionString(string value) {
            NORSANEXToolKitPINVOKE.iOSApp_bundleShortVersionString__SWIG_1(swigCPtr, value);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public string updateAvailable() {
            return NORSANEXToolKitPINVOKE.iOSApp_updateAvailable__SWIG_0(swigCPtr);
        }
        
        public void updateAvailable(string value) {
            NORSANEXToolKitPINVOKE.iOSApp_updateAvailable__SWIG_1(swigCPtr, value);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public string developer() {
            return NORSANEXToolKitPINVOKE.iOSApp_developer(swigCPtr);
        }
        
        public string copyright() {
            return NORSANEXToolKitPINVOKE.iOSApp_copyright(swigCPtr);
        }
        
        public ulong staticDiskUsage() {
            // Disk usage values cross the boundary as unsigned 64-bit integers, so no negative
            // sizes can come back.
            return NORSANEXToolKitPINVOKE.iOSApp_staticDiskUsage__SWIG_0(swigCPtr);
        }
        
        public void staticDiskUsage(ulong value) {
            // Numeric setters such as this one do not check SWIGPendingException, unlike the
            // string setters.
            NORSANEXToolKitPINVOKE.iOSApp_staticDiskUsage__SWIG_1(swigCPtr, value);
        }
        
        public ulong dynamicDiskUsage() {
            return NORSANEXToolKitPINVOKE.iOSApp_dynamicDiskUsage__SWIG_0(swigCPtr);
        }
        
        public void dynamicDiskUsage(ulong value) {
            NORSANEXToolKitPINVOKE.iOSApp_dynamicDiskUsage__SWIG_1(swigCPtr, value);
        }
        
        public long appleIDDSPersonID() {
            return NORSANEXToolKitPINVOKE.iOSApp_appleIDDSPersonID__SWIG_0(swigCPtr);
        }
        
        public void appleIDDSPersonID(long value) {
            NORSANEXToolKitPINVOKE.iOSApp_appleIDDSPersonID__SWIG_1(swigCPtr, value);
        }
        
        public string appleIDEmail() {
            return NORSANEXToolKitPINVOKE.iOSApp_appleIDEmail__SWIG_0(swigCPtr);
        }
        
        public void appleIDEmail(string value) {
            NORSANEXToolKitPINVOKE.iOSApp_appleIDEmail__SWIG_1(swigCPtr, value);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public bool notifyApp() {
            return NORSANEXToolKitPINVOKE.iOSApp_notifyApp(swigCPtr);
        }
        
        public bool fileSharingEnabled() {
            return NORSANEXToolKitPINVOKE.iOSApp_fileSharingEnabled(swigCPtr);
        }
        
        public bool isVisibleInFiles() {
            return NORSANEXToolKitPINVOKE.iOSApp_isVisibleInFiles(swigCPtr);
        }
        
        public bool developerPackage() {
            return NORSANEXToolKitPINVOKE.iOSApp_developerPackage(swigCPtr);
        }
        
        public bool isVppDeviceBasedLicensingEnabled() {
            return NORSANEXToolKitPINVOKE.iOSApp_isVppDeviceBasedLicensingEnabled(swigCPtr);
        }

        public bool isAvailableOnSpringboard() {
            return NORSANEXToolKitPINVOKE.iOSApp_isAvailableOnSpringboard(swigCPtr);
        }
        
        public bool isInstalledOnDevice() {
            return NORSANEXToolKitPINVOKE.iOSApp_isInstalledOnDevice__SWIG_0(swigCPtr);
        }
        
        public void isInstalledOnDevice(bool value) {
            // Boolean setters in this class forward the value unchanged and do not check
            // SWIGPendingException.
            NORSANEXToolKitPINVOKE.iOSApp_isInstalledOnDevice__SWIG_1(swigCPtr, value);
        }
        
        public bool isVersionInstalledOnDevice() {
            return NORSANEXToolKitPINVOKE.iOSApp_isVersionInstalledOnDevice__SWIG_0(swigCPtr);
        }
        
        public void isVersionInstalledOnDevice(bool value) {
            NORSANEXToolKitPINVOKE.iOSApp_isVersionInstalledOnDevice__SWIG_1(swigCPtr, value);
        }
        
        public bool isCompatibleWithDevice() {
            return NORSANEXToolKitPINVOKE.iOSApp_isCompatibleWithDevice__SWIG_0(swigCPtr);
        }
        
        public void isCompatibleWithDevice(bool value) {
            NORSANEXToolKitPINVOKE.iOSApp_isCompatibleWithDevice__SWIG_1(swigCPtr, value);
        }
        
        public bool isStoredInLibrary() {
            return NORSANEXToolKitPINVOKE.iOSApp_isStoredInLibrary__SWIG_0(swigCPtr);
        }
        
        public void isStoredInLibrary(bool value) {
            NORSANEXToolKitPINVOKE.iOSApp_isStoredInLibrary__SWIG_1(swigCPtr, value);
        }
        
        public bool isLatestVersion() {
            return NORSANEXToolKitPINVOKE.iOSApp_isLatestVersion__SWIG_0(swigCPtr);
        }
        
        public void isLatestVersion(bool value) {
            NORSANEXToolKitPINVOKE.iOSApp_isLatestVersion__SWIG_1(swigCPtr, value);
        }
        
        public bool isUpdate() {
            return NORSANEXToolKitPINVOKE.iOSApp_isUpdate__SWIG_0(swigCPtr);
        }
        
        public void isUpdate(bool value) {
            NORSANEXToolKitPINVOKE.iOSApp_isUpdate__SWIG_1(swigCPtr, value);
        }
        
        public bool fakeIPA() {
            return NORSANEXToolKitPINVOKE.iOSApp_fakeIPA__SWIG_0(swigCPtr);
        }
        
        public void fakeIPA(bool value) {
            NORSANEXToolKitPINVOKE.iOSApp_fakeIPA__SWIG_1(swigCPtr, value);
        }
        
        public bool requiresInstall() {
            return NORSANEXToolKitPINVOKE.iOSApp_requiresInstall__SWIG_0(swigCPtr);
        }
        
        public void requiresInstall(bool value) {
            NORSANEXToolKitPINVOKE.iOSApp_requiresInstall__SWIG_1(swigCPtr, value);
        }
        
        public bool tempIPA() {
            return NORSANEXToolKitPINVOKE.iOSApp_tempIPA__SWIG_0(swigCPtr);
        }
        
        public void tempIPA(bool value) {
            NORSANEXToolKitPINVOKE.iOSApp_tempIPA__SWIG_1(swigCPtr, value);
        }
        
        public bool isDownloadedFromiTunes() {
            return NORSANEXToolKitPINVOKE.iOSApp_isDownloadedFromiTunes__SWIG_0(swigCPtr);
        }
        
        public void isDownloadedFromiTunes(bool value) {
            NORSANEXToolKitPINVOKE.iOSApp_isDownloadedFromiTunes__SWIG_1(swigCPtr, value);
        }
        
        public bool isFromiTunesAPI() {
            return NORSANEXToolKitPINVOKE.iOSApp_isFromiTunesAPI(swigCPtr);
        }
        
        public bool isFromStoreAPI() {
            return NORSANEXToolKitPINVOKE.iOSApp_isFromStoreAPI(swigCPtr);
        }
        
        public bool isFromVPPAPI() {
            return NORSANEXToolKitPINVOKE.iOSApp_isFromVPPAPI(swigCPtr);
        }
        
        public bool isVPPDeviceBased() {
            return NORSANEXToolKitPINVOKE.iOSApp_isVPPDeviceBased(swigCPtr);
        }
        
        public SWIGTYPE_p_CF__Array applicationSINFs() {
            // Each call builds a new wrapper with the ownership argument set to true, unlike
            // device(), so every result is a separate object the caller should dispose.
            return new SWIGTYPE_p_CF__Array(NORSANEXToolKitPINVOKE.iOSApp_applicationSINFs(swigCPtr), true);
        }
        
        public SWIGTYPE_p_CF__Dictionary appInfo() {
            // New owning dictionary wrapper on each call; two calls give two distinct wrapper
            // objects.
            return new SWIGTYPE_p_CF__Dictionary(NORSANEXToolKitPINVOKE.iOSApp_appInfo(swigCPtr), true);
        }
        
        public SWIGTYPE_p_CF__Dictionary iTunesMetadata() {
            return new SWIGTYPE_p_CF__Dictionary(NORSANEXToolKitPINVOKE.iOSApp_iTunesMetadata(swigCPtr), true);
        }
        
        public SWIGTYPE_p_CF__Dictionary entitlements() {
            return new SWIGTYPE_p_CF__Dictionary(NORSANEXToolKitPINVOKE.iOSApp_entitlements(swigCPtr), true);
        }
        
        public SWIGTYPE_p_CF__Dictionary plistManifestEntries() {
            return new SWIGTYPE_p_CF__Dictionary(NORSANEXToolKitPINVOKE.iOSApp_plistManifestEntries(swigCPtr), true);
        }
        
        public SWIGTYPE_p_CF__Dictionary versions() {
            return new SWIGTYPE_p_CF__Dictionary(NORSANEXToolKitPINVOKE.iOSApp_versions(swigCPtr), true);
        }
        
        public SWIGTYPE_p_CF__Data iconData() {
            return new SWIGTYPE_p_CF__Data(NORSANEXToolKitPINVOKE.iOSApp_iconData(swigCPtr), true);
        }
        
        public SWIGTYPE_p_CF__Data applicationSINF() {
            // Getter of a getter/setter pair; only the setter below checks for a pending native
            // exception.
            return new SWIGTYPE_p_CF__Data(NORSANEXToolKitPINVOKE.iOSApp_applicationSINF__SWIG_0(swigCPtr), true);
        }
        
        public void applicationSINF(SWIGTYPE_p_CF__Data value) {
            // A null value is turned into a zero handle by SWIGTYPE_p_CF__Data.getCPtr before the
            // native call.
            NORSANEXToolKitPINVOKE.iOSApp_applicationSINF__SWIG_1(swigCPtr, SWIGTYPE_p_CF__Data.getCPtr(value));
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public SWIGTYPE_p_CF__Dictionary storeInfo() {
            return new SWIGTYPE_p_CF__Dictionary(NORSANEXToolKitPINVOKE.iOSApp_storeInfo(swigCPtr), true);
        }
        
        public SWIGTYPE_p_CF__Array versionExternalIdentifiers() {
            return new SWIGTYPE_p_CF__Array(NORSANEXToolKitPINVOKE.iOSApp_versionExternalIdentifiers(swigCPtr), true);
        }
        
        public long releaseDate() {
            // Passed through as the raw signed 64-bit value from native code; no conversion to a
            // managed date is done here.
            return NORSANEXToolKitPINVOKE.iOSApp_releaseDate(swigCPtr);
        }
        
        public long storeID() {
            return NORSANEXToolKitPINVOKE.iOSApp_storeID__SWIG_0(swigCPtr);
        }
        
        public void storeID(long value) {
            // Numeric setter with no pending-exception check.
            NORSANEXToolKitPINVOKE.iOSApp_storeID__SWIG_1(swigCPtr, value);
        }
        
        public long versionExternalIdentifier() {
            return NORSANEXToolKitPINVOKE.iOSApp_versionExternalIdentifier(swigCPtr);
        }
        
        public long genreID() {
            return NORSANEXToolKitPINVOKE.iOSApp_genreID(swigCPtr);
        }
        
        public long developerID() {
            return NORSANEXToolKitPINVOKE.iOSApp_developerID(swigCPtr);
        }
        
        public ulong downloadSize() {
            return NORSANEXToolKitPINVOKE.iOSApp_downloadSize(swigCPtr);
        }
        
        public string downloadURL() {
            return NORSANEXToolKitPINVOKE.iOSApp_downloadURL(swigCPtr);
        }
        
        public string downloadKey() {
            return NORSANEXToolKitPINVOKE.iOSApp_downloadKey(swigCPtr);
        }
        
        public string downloadID() {
            return NORSANEXToolKitPINVOKE.iOSApp_downloadID(swigCPtr);
        }
        
        public string storeURL() {
            return NORSANEXToolKitPINVOKE.iOSApp_storeURL(swigCPtr);
        }
        
        public string iconThumbnailURL() {
            return NORSANEXToolKitPINVOKE.iOSApp_iconThumbnailURL(swigCPtr);
        }
        
        public string iconURL() {
            return NORSANEXToolKitPINVOKE.iOSApp_iconURL(swigCPtr);
        }
        
        public Version minimumOSVersion() {
            // Version is built from a native pointer and an ownership flag, so it resolves to the
            // toolkit's own wrapper type and not System.Version; a new owning instance is created
            // per call.
            return new Version(NORSANEXToolKitPINVOKE.iOSApp_minimumOSVersion(swigCPtr), true);
        }
        
        public string genre() {
            return NORSANEXToolKitPINVOKE.iOSApp_genre(swigCPtr);
        }
        
        public static SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t createiOSAppFromLibraryInfo(SWIGTYPE_p_CF__Dictionary appInfo, SWIGTYPE_p_CF__Dictionary versionInfo, long appleIDDSPersonID, bool returnAppAnyway) {
            // The owning result wrapper is built before the pending-exception check, so when an
            // exception is thrown the wrapper just made is never returned to the caller.
            SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t ret = new SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t(NORSANEXToolKitPINVOKE.iOSApp_createiOSAppFromLibraryInfo(SWIGTYPE_p_CF__Dictionary.getCPtr(appInfo), SWIGTYPE_p_CF__Dictionary.getCPtr(versionInfo), appleIDDSPersonID, returnAppAnyway), true);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t createTempiOSAppForInstall(iOSApp_SafePointer app, SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iOSAppDownloadManager_t downloadManager, bool returnAppAnyway, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
            // Failure can come back two ways: through the optional error out-parameter passed as a
            // handle, and through the pending-exception check after the native call.
            SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t ret = new SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t(NORSANEXToolKitPINVOKE.iOSApp_createTempiOSAppForInstall(iOSApp_SafePointer.getCPtr(app), SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iOSAppDownloadManager_t.getCPtr(downloadManager), returnAppAnyway, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t createiOSAppFromIPAFileOrAppFolder(iOSDevice_SafePointer device, string appPath, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
            // Overload that takes an error out-parameter; it maps to the _SWIG_0 native entry
            // point.
            SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t ret = new SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t(NORSANEXToolKitPINVOKE.iOSApp_createiOSAppFromIPAFileOrAppFolder__SWIG_0(iOSDevice_SafePointer.getCPtr(device), appPath, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t createiOSAppFromIPAFileOrAppFolder(iOSDevice_SafePointer device, string appPath) {
            // Same lookup without the error argument, through the separate _SWIG_1 entry point;
            // failures can still surface as a thrown pending exception.
            SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t ret = new SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t(NORSANEXToolKitPINVOKE.iOSApp_createiOSAppFromIPAFileOrAppFolder__SWIG_1(iOSDevice_SafePointer.getCPtr(device), appPath), true);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t createiOSAppFromStoreInfo(iOSDevice_SafePointer device, long appleIDDSPersonID, string appleIDEMail, SWIGTYPE_p_CF__Dictionary storeInfo, string downloadID) {
            // Dictionary and device arguments are passed as raw handles from their getCPtr
            // helpers; strings are passed by value.
            SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t ret = new SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t(NORSANEXToolKitPINVOKE.iOSApp_createiOSAppFromStoreInfo(iOSDevice_SafePointer.getCPtr(device), appleIDDSPersonID, appleIDEMail, SWIGTYPE_p_CF__Dictionary.getCPtr(storeInfo), downloadID), true);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t createiOSAppFromiTunesAPIInfo(iOSDevice_SafePointer device, long appleIDDSPersonID, string appleIDEMail, SWIGTYPE_p_CF__Dictionary iTunesAPIInfo) {
            // Same build-check-return pattern as the other factories: the result is wrapped with
            // ownership set, then pending exceptions are rethrown.
            SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t ret = new SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t(NORSANEXToolKitPINVOKE.iOSApp_createiOSAppFromiTunesAPIInfo(iOSDevice_SafePointer.getCPtr(device), appleIDDSPersonID, appleIDEMail, SWIGTYPE_p_CF__Dictionary.getCPtr(iTunesAPIInfo)), true);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t createiOSAppFromVPPLookupAPIInfo(iOSDevice_SafePointer device, long appleIDDSPersonID, string appleIDEMail, SWIGTYPE_p_CF__Dictionary info) {
            // Same pattern as createiOSAppFromiTunesAPIInfo with a differently sourced dictionary.
            SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t ret = new SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t(NORSANEXToolKitPINVOKE.iOSApp_createiOSAppFromVPPLookupAPIInfo(iOSDevice_SafePointer.getCPtr(device), appleIDDSPersonID, appleIDEMail, SWIGTYPE_p_CF__Dictionary.getCPtr(info)), true);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t createiOSAppFromDevice(iOSDevice_SafePointer device, SWIGTYPE_p_CF__Dictionary appInfo) {
            // Takes only a device and an app dictionary; no Apple ID values are passed in.
            SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t ret = new SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t(NORSANEXToolKitPINVOKE.iOSApp_createiOSAppFromDevice(iOSDevice_SafePointer.getCPtr(device), SWIGTYPE_p_CF__Dictionary.getCPtr(appInfo)), true);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t createiOSAppFromDeviceBackup(iOSDevice_SafePointer device, string bundleID, SWIGTYPE_p_CF__Dictionary appInfo, SWIGTYPE_p_CF__Dictionary appManifest, ulong dynamicDiskUsage, iOSApp.Type type) {
            // The Type enum crosses the boundary as its int value, e.g. TypeSystem is sent as 2.
            SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t ret = new SWIGTYPE_p_NORSANEX__Core__AutoPointerT_NORSANEX__iOSApp_t(NORSANEXToolKitPINVOKE.iOSApp_createiOSAppFromDeviceBackup(iOSDevice_SafePointer.getCPtr(device), bundleID, SWIGTYPE_p_CF__Dictionary.getCPtr(appInfo), SWIGTYPE_p_CF__Dictionary.getCPtr(appManifest), dynamicDiskUsage, (int)type), true);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public iOSFSManager_AutoPointer fsManager() {
            // Returns a new owning pointer wrapper on every call, not a cached instance.
            return new iOSFSManager_AutoPointer(NORSANEXToolKitPINVOKE.iOSApp_fsManager(swigCPtr), true);
        }
        
        public string appExecutableName() {
            return NORSANEXToolKitPINVOKE.iOSApp_appExecutableName(swigCPtr);
        }
        
        public string iconPath(bool downloadIcon) {
            // downloadIcon is forwarded unchanged to the native call.
            return NORSANEXToolKitPINVOKE.iOSApp_iconPath__SWIG_0(swigCPtr, downloadIcon);
        }
        
        public string iconPath() {
            // Calls a separate native entry point rather than forwarding a fixed downloadIcon
            // value from C#.
            return NORSANEXToolKitPINVOKE.iOSApp_iconPath__SWIG_1(swigCPtr);
        }
        
        public string libraryPath() {
            return NORSANEXToolKitPINVOKE.iOSApp_libraryPath(swigCPtr);
        }
        
        public string description() {
            return NORSANEXToolKitPINVOKE.iOSApp_description(swigCPtr);
        }
        
        public ulong totalDiskUsage() {
            return NORSANEXToolKitPINVOKE.iOSApp_totalDiskUsage(swigCPtr);
        }
        
        public ulong size() {
            return NORSANEXToolKitPINVOKE.iOSApp_size(swigCPtr);
        }
        
        public string ipaBackupFilename() {
            return NORSANEXToolKitPINVOKE.iOSApp_ipaBackupFilename(swigCPtr);
        }
        
        public string ipaExportFilename() {
            return NORSANEXToolKitPINVOKE.iOSApp_ipaExportFilename(swigCPtr);
        }
        
        public string ipaBackupPath() {
            return NORSANEXToolKitPINVOKE.iOSApp_ipaBackupPath(swigCPtr);
        }
        
        public string mbdbPath() {
            return NORSANEXToolKitPINVOKE.iOSApp_mbdbPath(swigCPtr);
        }
        
        public String_Vector appGroups() {
            // The string vector wrapper is created with ownership set, so each call returns an
            // independent list object.
            return new String_Vector(NORSANEXToolKitPINVOKE.iOSApp_appGroups(swigCPtr), true);
        }
        
        public bool addiTunesMetadataToIPA(SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iOSAppDownloadManager_t downloadManager, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
            // The bool result comes straight from native code, but a pending exception is thrown
            // before it can be returned.
            bool ret = NORSANEXToolKitPINVOKE.iOSApp_addiTunesMetadataToIPA(swigCPtr, SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__iOSAppDownloadManager_t.getCPtr(downloadManager), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void addAppToLibrary() {
            // No pending-exception check follows this call or setOtherProperties below.
            NORSANEXToolKitPINVOKE.iOSApp_addAppToLibrary(swigCPtr);
        }
        
        public void setOtherProperties() {
            NORSANEXToolKitPINVOKE.iOSApp_setOtherProperties(swigCPtr);
        }
        
        public void sendNotification(string notificationName, iOSFSManager fsManager, SWIGTYPE_p_CFMutableDictionaryRef notificationInfos) {
            // Overload with an extra mutable dictionary handle; both overloads rethrow pending
            // native exceptions.
            NORSANEXToolKitPINVOKE.iOSApp_sendNotification__SWIG_0(swigCPtr, notificationName, iOSFSManager.getCPtr(fsManager), SWIGTYPE_p_CFMutableDictionaryRef.getCPtr(notificationInfos));
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void sendNotification(string notificationName, iOSFSManager fsManager) {
            // Same notification call without the dictionary argument, through its own native entry
            // point.
            NORSANEXToolKitPINVOKE.iOSApp_sendNotification__SWIG_1(swigCPtr, notificationName, iOSFSManager.getCPtr(fsManager));
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public virtual string debugDescription() {
            // The only virtual method in this class, so a subclass can override the debug text
            // while every other member stays bound to the native call.
            return NORSANEXToolKitPINVOKE.iOSApp_debugDescription(swigCPtr);
        }
        
        /// <summary>
        /// Creates a fresh native object and passes ownership true, so Dispose or the finalizer
        /// deletes it.
        /// </summary>
        public iOSApp() : this(NORSANEXToolKitPINVOKE.new_iOSApp(), true) {
        }
        
        /// <summary>
        /// Read from native code once during type initialization and then fixed for the life of the
        /// process, unlike the ErrorDomain property.
        /// </summary>
        public static readonly int ErrorCodeUnknown = NORSANEXToolKitPINVOKE.iOSApp_ErrorCodeUnknown_get();

        public static readonly int ErrorCodeFileTypeNotSupported = NORSANEXToolKitPINVOKE.iOSApp_ErrorCodeFileTypeNotSupported_get();

        /// <summary>
        /// Members are distinct powers of two, with None as zero, so several properties can be
        /// combined into one mask, e.g. IPA plus Data is 2 | 8 = 10.
        /// </summary>
        public enum ArchiveProperties {
            ArchivePropertyNone = 0,
            ArchivePropertyAppPackage = 1,
            ArchivePropertyIPA = 2,
            ArchivePropertyiMazingApp = 4,
            ArchivePropertyData = 8,
            ArchivePropertyApp = 16
        }

        /// <summary>
        /// Sequential values 0 to 3 that name one level each; they are not bit flags and should not
        /// be combined.
        /// </summary>
        public enum DefaultDataProtection {
            DefaultDataProtectionNone = 0,
            DefaultDataProtectionComplete = 1,
            DefaultDataProtectionCompleteUnlessOpen = 2,
            DefaultDataProtectionCompleteUntilFirstUserAuthentication = 3
        }

        /// <summary>
        /// No member is zero, so default(Kind) and an uninitialized field hold an unnamed value.
        /// </summary>
        public enum Kind
        {
            KindDevice = 1,
            KindLibrary = 2
        }

        /// <summary>
        /// Zero is the member named SupportedDeviceTypeUkhnown and the rest are single bits, so a
        /// combined mask such as 1 | 2 | 4 = 7 covers three device types.
        /// </summary>
        public enum SupportedDeviceType
        {
            SupportedDeviceTypeUkhnown = 0,
            SupportedDeviceTypeiPhone = 1,
            SupportedDeviceTypeiPodTouch = 2,
            SupportedDeviceTypeiPad = 4,
            SupportedDeviceTypeAppleTV = 8,
        }

        /// <summary>
        /// Starts at 1 like Kind, so the default value 0 has no name; createiOSAppFromDeviceBackup
        /// sends this value to native code as an int.
        /// </summary>
        public enum Type
        {
            TypeUser = 1,
            TypeSystem = 2
        }
    }
}
