namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class VoiceMail : CoreObject {
  private HandleRef swigCPtr;

  internal VoiceMail(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.VoiceMail_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VoiceMail obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VoiceMail() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_VoiceMail(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public VoiceMail() : this(NORSANEXToolKitPINVOKE.new_VoiceMail(), true) {
  }

  public long uid() {
    return NORSANEXToolKitPINVOKE.VoiceMail_uid(swigCPtr);
  }

  public string callerName() {
    return NORSANEXToolKitPINVOKE.VoiceMail_callerName(swigCPtr);
  }

  public string callerImageNamed() {
    return NORSANEXToolKitPINVOKE.VoiceMail_callerImageNamed(swigCPtr);
  }

  public long date() {
    return NORSANEXToolKitPINVOKE.VoiceMail_date(swigCPtr);
  }

  public long duration() {
    return NORSANEXToolKitPINVOKE.VoiceMail_duration(swigCPtr);
  }

  #region CPP inline members

  private Nullable<long> _Uid;
  public long Uid { get { if (!_Uid.HasValue) { _Uid = HasSwigHandle() == false ? 0 : uid(); } return _Uid.Value; } }
  private string _CallerName;
  public string CallerName { get { if (_CallerName == null) { _CallerName = HasSwigHandle() == false ? "" : (callerName() ?? ""); } return _CallerName; } set { _CallerName = value; } }
  private string _CallerImageNamed;
  public string CallerImageNamed { get { if (_CallerImageNamed == null) { _CallerImageNamed = HasSwigHandle() == false ? "" : (callerImageNamed() ?? ""); } return _CallerImageNamed; } set { _CallerImageNamed = value; } }

  #endregion

}

}
