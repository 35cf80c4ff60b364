namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class Call : CoreObject, IDatasetObject {
  private HandleRef swigCPtr;

  internal Call(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Call_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Call obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Call() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Call(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Call() : this(NORSANEXToolKitPINVOKE.new_Call(), true) {
  }

  public long uid() {
    return NORSANEXToolKitPINVOKE.Call_uid(swigCPtr);
  }

  public string callerName() {
    return NORSANEXToolKitPINVOKE.Call_callerName(swigCPtr);
  }

  public string callerImageNamed() {
    return NORSANEXToolKitPINVOKE.Call_callerImageNamed(swigCPtr);
  }

  public long date() {
    return NORSANEXToolKitPINVOKE.Call_date(swigCPtr);
  }

  public long duration() {
    return NORSANEXToolKitPINVOKE.Call_duration(swigCPtr);
  }

  public string address() {
    return NORSANEXToolKitPINVOKE.Call_address(swigCPtr);
  }

  public string fullTextIndex() {
    return NORSANEXToolKitPINVOKE.Call_fullTextIndex(swigCPtr);
  }

  #region CPP inline members

  private Nullable<long> _Uid;
  public long Uid { get { if (!_Uid.HasValue) { _Uid = HasSwigHandle() == false ? 0 : uid(); } return _Uid.Value; } }
  private string _CallerName;
  public string CallerName { get { if (_CallerName == null) { _CallerName = HasSwigHandle() == false ? "" : (callerName() ?? ""); } return _CallerName; } set { _CallerName = value; } }
  private string _CallerImageNamed;
  public string CallerImageNamed { get { if (_CallerImageNamed == null) { _CallerImageNamed = HasSwigHandle() == false ? "" : (callerImageNamed() ?? ""); } return _CallerImageNamed; } set { _CallerImageNamed = value; } }
  public long Timestamp { get { return HasSwigHandle() ? date() : 0; } }
  public System.DateTime Date { get { return DateTime.SystemDateTimeFromUnixTimestamp(Timestamp); } }
  public long Duration { get { return HasSwigHandle() ? duration() : 0; } }
  private string _Address;
  public string Address { get { if (_Address == null) { _Address = HasSwigHandle() == false ? "" : (address() ?? ""); } return _Address; } }
  private string _FullTextIndex;
  public string FullTextIndex { get { if (_FullTextIndex == null) { _FullTextIndex = HasSwigHandle() == false ? CallerName : (fullTextIndex() ?? ""); } return _FullTextIndex; } }

  #endregion

}

}
