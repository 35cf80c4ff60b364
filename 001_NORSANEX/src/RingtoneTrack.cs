namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class RingtoneTrack : CPPMediaTrack {
  private HandleRef swigCPtr;

  internal RingtoneTrack(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.RingtoneTrack_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RingtoneTrack obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RingtoneTrack() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_RingtoneTrack(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RingtoneTrack(CPPMediaTrack track) : this(NORSANEXToolKitPINVOKE.new_RingtoneTrack(CPPMediaTrack.getCPtr(track)), true) {
  }

  public string path() {
    return NORSANEXToolKitPINVOKE.RingtoneTrack_path(swigCPtr);
  }

  #region CPP inline members

  private string _Title;
  public string Title { get { if (_Title == null) { _Title = HasSwigHandle() == false ? "" : (this.title() ?? ""); } return _Title; } set { _Title = value; } }

  public string FullTextIndex { get { return Title; } }

  #endregion

}

}
