namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class VoiceMemo : CoreObject {
  private HandleRef swigCPtr;

  internal VoiceMemo(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.VoiceMemo_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VoiceMemo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VoiceMemo() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_VoiceMemo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public long uid() {
    return NORSANEXToolKitPINVOKE.VoiceMemo_uid(swigCPtr);
  }

  public string label() {
    return NORSANEXToolKitPINVOKE.VoiceMemo_label(swigCPtr);
  }

  public long date() {
    return NORSANEXToolKitPINVOKE.VoiceMemo_date(swigCPtr);
  }

  public double duration() {
    return NORSANEXToolKitPINVOKE.VoiceMemo_duration(swigCPtr);
  }

  #region CPP inline members

  private Nullable<long> _Uid;
  public long Uid { get { if (!_Uid.HasValue) { _Uid = HasSwigHandle() == false ? 0 : uid(); } return _Uid.Value; } }
  private string _Label;
  public string Label { get { if (_Label == null) { _Label = HasSwigHandle() == false ? "" : (label() ?? ""); } return _Label; } set { _Label = value; } }
  public System.DateTime Date { get { return DateTime.SystemDateTimeFromUnixTimestamp(HasSwigHandle() ? date() : 0); } }

  #endregion

}

}
