namespace NORSANEX {

  using System;
  using System.Runtime.InteropServices;

  public partial class BackupItem  : NORSANEX.BasicObject {
    private HandleRef swigCPtr;
    
    public enum Domain {
      RootDomain = (1 << 0),
      HomeDomain = (1 << 1),
      MediaDomain = (1 << 2),
      KeychainDomain = (1 << 3),
      CameraRollDomain = (1 << 4),
      WirelessDomain = (1 << 5),
      DatabaseDomain = (1 << 6),
      SystemPreferencesDomain = (1 << 7),
      ManagedPreferencesDomain = (1 << 8),
      AppDomain = (1 << 9),
      MobileDeviceDomain = (1 << 10),
      AppDomainPlugin = (1 << 11),
      AppDomainGroup = (1 << 12)
    }

    internal BackupItem(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.BackupItem_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public BackupItem() : this(IntPtr.Zero, true) {
    }

    internal new static HandleRef getCPtr(BackupItem obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~BackupItem() { 
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            NORSANEXToolKitPINVOKE.delete_BackupItem(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    
    public Backup backup() {
      IntPtr returnValue = NORSANEXToolKitPINVOKE.BackupItem_backup(swigCPtr);
      return returnValue == IntPtr.Zero ? null : new Backup(returnValue, false);
    }

    public ushort mode() {
      ushort returnValue = NORSANEXToolKitPINVOKE.BackupItem_mode(swigCPtr);
      return returnValue;
    }

    public ulong inode() {
      ulong returnValue = NORSANEXToolKitPINVOKE.BackupItem_inode(swigCPtr);
      return returnValue;
    }

    public uint userID() {
      uint returnValue = NORSANEXToolKitPINVOKE.BackupItem_userID(swigCPtr);
      return returnValue;
    }

    public uint groupID() {
      uint returnValue = NORSANEXToolKitPINVOKE.BackupItem_groupID(swigCPtr);
      return returnValue;
    }

    public long lastModified() {
      long returnValue = NORSANEXToolKitPINVOKE.BackupItem_lastModified(swigCPtr);
      return returnValue;
    }

    public long lastAccessed() {
      long returnValue = NORSANEXToolKitPINVOKE.BackupItem_lastAccessed(swigCPtr);
      return returnValue;
    }

    public long created() {
      long returnValue = NORSANEXToolKitPINVOKE.BackupItem_created(swigCPtr);
      return returnValue;
    }

    public ulong size() {
      ulong returnValue = NORSANEXToolKitPINVOKE.BackupItem_size(swigCPtr);
      return returnValue;
    }

    public ushort protectionClass() {
      ushort returnValue = NORSANEXToolKitPINVOKE.BackupItem_protectionClass(swigCPtr);
      return returnValue;
    }

    public ulong domainType() {
      ulong returnValue = NORSANEXToolKitPINVOKE.BackupItem_domainType(swigCPtr);
      return returnValue;
    }

    public string encryptionKey() {
      string returnValue = NORSANEXToolKitPINVOKE.BackupItem_encryptionKey(swigCPtr);
      return returnValue;
    }

    public string digest() {
      string returnValue = NORSANEXToolKitPINVOKE.BackupItem_digest(swigCPtr);
      return returnValue;
    }

    public string domain() {
      string returnValue = NORSANEXToolKitPINVOKE.BackupItem_domain(swigCPtr);
      return returnValue;
    }

    public string relativePath() {
      string returnValue = NORSANEXToolKitPINVOKE.BackupItem_relativePath(swigCPtr);
      return returnValue;
    }

    public string target() {
      string returnValue = NORSANEXToolKitPINVOKE.BackupItem_target(swigCPtr);
      return returnValue;
    }

    public string extendedAttributes() {
      string returnValue = NORSANEXToolKitPINVOKE.BackupItem_extendedAttributes(swigCPtr);
      return returnValue;
    }

    public BackupItem_ObjectVector children() {
      BackupItem_ObjectVector returnValue = new BackupItem_ObjectVector(NORSANEXToolKitPINVOKE.BackupItem_children(swigCPtr), true);
      return returnValue;
    }

    public string name() {
      string returnValue = NORSANEXToolKitPINVOKE.BackupItem_name(swigCPtr);
      return returnValue;
    }

    public string uid() {
      string returnValue = NORSANEXToolKitPINVOKE.BackupItem_uid(swigCPtr);
      return returnValue;
    }

    public string shaFilePath() {
      string returnValue = NORSANEXToolKitPINVOKE.BackupItem_shaFilePath(swigCPtr);
      return returnValue;
    }

    public bool isRegularFile() {
      bool returnValue = NORSANEXToolKitPINVOKE.BackupItem_isRegularFile(swigCPtr);
      return returnValue;
    }

    public bool isDirectory() {
      bool returnValue = NORSANEXToolKitPINVOKE.BackupItem_isDirectory(swigCPtr);
      return returnValue;
    }

    public bool isSymbolicLink() {
      bool returnValue = NORSANEXToolKitPINVOKE.BackupItem_isSymbolicLink(swigCPtr);
      return returnValue;
    }

  }

}
