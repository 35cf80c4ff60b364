namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class EmojiHelper : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal EmojiHelper(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EmojiHelper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~EmojiHelper() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_EmojiHelper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public EmojiHelper() : this(NORSANEXToolKitPINVOKE.new_EmojiHelper(), true) {
  }

  public void setEmojisFilePath(string path) {
    NORSANEXToolKitPINVOKE.EmojiHelper_setEmojisFilePath(swigCPtr, path);
  }

  public void setEmojisCachePath(string path) {
    NORSANEXToolKitPINVOKE.EmojiHelper_setEmojisCachePath(swigCPtr, path);
  }

  public void loadEmojis() {
    NORSANEXToolKitPINVOKE.EmojiHelper_loadEmojis(swigCPtr);
  }

}

}
