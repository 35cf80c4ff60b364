namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class NewPhoto : CoreObject {
  private HandleRef swigCPtr;

  internal NewPhoto(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.NewPhoto_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NewPhoto obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NewPhoto() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_NewPhoto(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public long uid() {
    return NORSANEXToolKitPINVOKE.NewPhoto_uid(swigCPtr);
  }

  public string originalFilename() {
    return NORSANEXToolKitPINVOKE.NewPhoto_originalFilename(swigCPtr);
  }

  public ulong fileSize() {
    return NORSANEXToolKitPINVOKE.NewPhoto_fileSize(swigCPtr);
  }

  public long createdDate() {
    return NORSANEXToolKitPINVOKE.NewPhoto_createdDate(swigCPtr);
  }

  #region CPP inline members

  private Nullable<long> _CreatedDate;
  public long CreatedDate { get { if (!_CreatedDate.HasValue) { _CreatedDate = HasSwigHandle() == false ? default(long) : this.createdDate(); } return _CreatedDate.Value; } }

  #endregion

  public string cacheThumbnailPath() {
    return NORSANEXToolKitPINVOKE.NewPhoto_cacheThumbnailPath(swigCPtr);
  }

  public bool canBeDeleted() {
    return NORSANEXToolKitPINVOKE.NewPhoto_canBeDeleted(swigCPtr);
  }

  public bool isACamerarollItem() {
    return NORSANEXToolKitPINVOKE.NewPhoto_isACamerarollItem(swigCPtr);
  }

  public bool isLivePhoto() {
    return NORSANEXToolKitPINVOKE.NewPhoto_isLivePhoto(swigCPtr);
  }

  public bool isMainBurst() {
    return NORSANEXToolKitPINVOKE.NewPhoto_isMainBurst(swigCPtr);
  }

  public bool isBurstKept() {
    return NORSANEXToolKitPINVOKE.NewPhoto_isBurstKept(swigCPtr);
  }

  public bool isOriginalRAW() {
    return NORSANEXToolKitPINVOKE.NewPhoto_isOriginalRAW(swigCPtr);
  }

  public bool isPortrait() {
    return NORSANEXToolKitPINVOKE.NewPhoto_isPortrait(swigCPtr);
  }

  public bool isPanorama() {
    return NORSANEXToolKitPINVOKE.NewPhoto_isPanorama(swigCPtr);
  }

  public bool isScreenshot() {
    return NORSANEXToolKitPINVOKE.NewPhoto_isScreenshot(swigCPtr);
  }

  public bool isSloMo() {
    return NORSANEXToolKitPINVOKE.NewPhoto_isSloMo(swigCPtr);
  }

  public bool isTimeLaps() {
    return NORSANEXToolKitPINVOKE.NewPhoto_isTimeLaps(swigCPtr);
  }

  public bool isProRes() {
    return NORSANEXToolKitPINVOKE.NewPhoto_isProRes(swigCPtr);
  }

  public string burstUid() {
    return NORSANEXToolKitPINVOKE.NewPhoto_burstUid(swigCPtr);
  }

  public bool isOtherPhoto() {
    return NORSANEXToolKitPINVOKE.NewPhoto_isOtherPhoto(swigCPtr);
  }

  public bool isOtherVideo() {
    return NORSANEXToolKitPINVOKE.NewPhoto_isOtherVideo(swigCPtr);
  }

  #region CPP inline members

  private Nullable<long> _CydaTraUID;
  public long CydaTraUID { get { if (!_CydaTraUID.HasValue) { _CydaTraUID = HasSwigHandle() == false ? default(long) : this.uid(); } return _CydaTraUID.Value; } }

  private string _OriginalFilename;
  public string OriginalFilename { get { if (_OriginalFilename == null) { _OriginalFilename = HasSwigHandle() == false ? "" : (this.originalFilename() ?? ""); } return _OriginalFilename; } }

  private Nullable<ulong> _FileSize;
  public ulong FileSize { get { if (!_FileSize.HasValue) { _FileSize = HasSwigHandle() == false ? default(ulong) : this.fileSize(); } return _FileSize.Value; } }

  private string _CacheThumbnailPath;
  public string CacheThumbnailPath { get { if (_CacheThumbnailPath == null) { _CacheThumbnailPath = HasSwigHandle() == false ? "" : (this.cacheThumbnailPath() ?? ""); } return _CacheThumbnailPath; } set { _CacheThumbnailPath = value; } }

  private Nullable<bool> _CanBeDeleted;
  public bool CanBeDeleted { get { if (!_CanBeDeleted.HasValue) { _CanBeDeleted = HasSwigHandle() == false ? default(bool) : this.canBeDeleted(); } return _CanBeDeleted.Value; } }

  private Nullable<bool> _IsACamerarollItem;
  public bool IsACamerarollItem { get { if (!_IsACamerarollItem.HasValue) { _IsACamerarollItem = HasSwigHandle() == false ? default(bool) : this.isACamerarollItem(); } return _IsACamerarollItem.Value; } }

  private Nullable<bool> _IsLivePhoto;
  public bool IsLivePhoto { get { if (!_IsLivePhoto.HasValue) { _IsLivePhoto = HasSwigHandle() == false ? default(bool) : this.isLivePhoto(); } return _IsLivePhoto.Value; } }

  private Nullable<bool> _IsMainBurst;
  public bool IsMainBurst { get { if (!_IsMainBurst.HasValue) { _IsMainBurst = HasSwigHandle() == false ? default(bool) : this.isMainBurst(); } return _IsMainBurst.Value; } }

  private Nullable<bool> _IsBurstKept;
  public bool IsBurstKept { get { if (!_IsBurstKept.HasValue) { _IsBurstKept = HasSwigHandle() == false ? default(bool) : this.isBurstKept(); } return _IsBurstKept.Value; } }

  private Nullable<bool> _IsOriginalRAW;
  public bool IsOriginalRAW { get { if (!_IsOriginalRAW.HasValue) { _IsOriginalRAW = HasSwigHandle() == false ? default(bool) : this.isOriginalRAW(); } return _IsOriginalRAW.Value; } }

  private Nullable<bool> _IsPortrait;
  public bool IsPortrait { get { if (!_IsPortrait.HasValue) { _IsPortrait = HasSwigHandle() == false ? default(bool) : this.isPortrait(); } return _IsPortrait.Value; } }

  private Nullable<bool> _IsPanorama;
  public bool IsPanorama { get { if (!_IsPanorama.HasValue) { _IsPanorama = HasSwigHandle() == false ? default(bool) : this.isPanorama(); } return _IsPanorama.Value; } }

  private Nullable<bool> _IsScreenshot;
  public bool IsScreenshot { get { if (!_IsScreenshot.HasValue) { _IsScreenshot = HasSwigHandle() == false ? default(bool) : this.isScreenshot(); } return _IsScreenshot.Value; } }

  private Nullable<bool> _IsSloMo;
  public bool IsSloMo { get { if (!_IsSloMo.HasValue) { _IsSloMo = HasSwigHandle() == false ? default(bool) : this.isSloMo(); } return _IsSloMo.Value; } }

  private Nullable<bool> _IsTimeLaps;
  public bool IsTimeLaps { get { if (!_IsTimeLaps.HasValue) { _IsTimeLaps = HasSwigHandle() == false ? default(bool) : this.isTimeLaps(); } return _IsTimeLaps.Value; } }

  private Nullable<bool> _IsProRes;
  public bool IsProRes { get { if (!_IsProRes.HasValue) { _IsProRes = HasSwigHandle() == false ? default(bool) : this.isProRes(); } return _IsProRes.Value; } }

  private string _BurstUid;
  public string BurstUid { get { if (_BurstUid == null) { _BurstUid = HasSwigHandle() == false ? "" : (this.burstUid() ?? ""); } return _BurstUid; } }

  private Nullable<bool> _IsOtherPhoto;
  public bool IsOtherPhoto { get { if (!_IsOtherPhoto.HasValue) { _IsOtherPhoto = HasSwigHandle() == false ? default(bool) : this.isOtherPhoto(); } return _IsOtherPhoto.Value; } }

  private Nullable<bool> _IsOtherVideo;
  public bool IsOtherVideo { get { if (!_IsOtherVideo.HasValue) { _IsOtherVideo = HasSwigHandle() == false ? default(bool) : this.isOtherVideo(); } return _IsOtherVideo.Value; } }

  #endregion

  public string cacheMediaPath() {
    return NORSANEXToolKitPINVOKE.NewPhoto_cacheMediaPath(swigCPtr);
  }

  public double percentageCompleted() {
    return NORSANEXToolKitPINVOKE.NewPhoto_percentageCompleted(swigCPtr);
  }

  public String_String_Pair_Vector infoData() {
    return new String_String_Pair_Vector(NORSANEXToolKitPINVOKE.NewPhoto_infoData(swigCPtr), true);
  }

  public CoreObject_Vector additionalAssetsVector() {
    return new CoreObject_Vector(NORSANEXToolKitPINVOKE.NewPhoto_additionalAssetsVector(swigCPtr), true);
  }

  public System.Collections.Generic.List<NewPhoto> additionalAssets() {
    var assets = new System.Collections.Generic.List<NewPhoto>();
    foreach (CoreObject o in additionalAssetsVector())
      assets.Add(o.convertToType<NewPhoto>());
    return assets;
  }

}

}
