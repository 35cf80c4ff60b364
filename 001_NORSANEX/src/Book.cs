/*
 * Book wraps a native book record reached through a pointer handle and exposes its fields as
 * getter/setter method pairs, each passing that handle to a matching NORSANEXToolKitPINVOKE
 * function. The capitalized properties first check HasSwigHandle and return "" or false when there
 * is no handle, and Icon turns the extension of Path into a shell icon. A Book is built as a new
 * native object, as a copy of another Book, or from a dictionary handle, and Dispose frees the
 * native object only when this wrapper owns it. String and vector setters check for a pending
 * native exception after the call and rethrow it in .NET.
 */
using System;
using System.Windows.Media;
using NORSANEX.Helpers;
using System.IO;

namespace NORSANEX
{
    /// <summary>
    /// Derives from CoreObject, which receives the upcast base pointer, while this class keeps its
    /// own typed handle for the Book-specific calls.
    /// </summary>
    public class Book : CoreObject, IAccessibleElement
    {
        /// <summary>
        /// Handle to the native Book; set in the constructor and reset to a zero handle by Dispose,
        /// after which the lowercase accessors pass a zero pointer.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        #region CPP inline members

       /// <summary>
       /// Returns "" instead of calling name() when there is no native handle, so reading it on an
       /// empty wrapper does not reach native code.
       /// </summary>
       public String Name
       { 
        get
        {
            if (!HasSwigHandle())
            {
                return "";
            }
            return name();
        }
       }
       public String Artist
       { 
        get
        {
            if (!HasSwigHandle())
            {
                return "";
            }
            return artist();
        }
       }
       public String Genre
       { 
        get
        {
            if (!HasSwigHandle())
            {
                return "";
            }
            return genre();
        }
       }
       /// <summary>
       /// Read by Icon to pick the file-type icon; an empty result there leads to the ".pdf"
       /// fallback.
       /// </summary>
       public String Path
       { 
        get
        {
            if (!HasSwigHandle())
            {
                return "";
            }
            return path();
        }
       }
       /// <summary>
       /// Gives false rather than calling isSynced() when no handle is present; IsPurchase below
       /// follows the same rule.
       /// </summary>
       public bool IsSynced
       { 
        get
        {
            if (!HasSwigHandle())
            {
                return false;
            }
            return isSynced();
        }
       }
       public bool IsPurchase
       { 
        get
        {
            if (!HasSwigHandle())
            {
                return false;
            }
            return isPurchase();
        }
       }

       /// <summary>
       /// Example: a Path of "C:\\Books\\x.epub" gives ext ".epub" and the jumbo shell icon for
       /// that type at size 128; a Path of "" gives an empty extension and the ".pdf" icon.
       /// </summary>
       public ImageSource Icon
        {
            get
            {
                // Starts empty so that a failed extension lookup falls through to the fallback
                // branch.
                string ext = "";
                // An exception from GetExtension, such as one caused by invalid path characters,
                // is swallowed and ext stays "".
                try
                {
                    ext = System.IO.Path.GetExtension(this.Path);
                }
                catch
                {
                }
                if (ext.Length > 0)
                {
                    return Helpers.FS.ImageSourceForFileExtension(ext, Helpers.FS.ShellIconSize.Jumbo, 128);
                }
                // Fallback when Path has no extension or it could not be read.
                return Helpers.FS.ImageSourceForFileExtension(".pdf", Helpers.FS.ShellIconSize.Jumbo, 128);
        }
       }

       /// <summary>
       /// Same text as Name, so it is "" when there is no native handle.
       /// </summary>
       public String AccessibilityLabel
       {
        get
        {
            return Name;
        }
       }

    #endregion

        /// <summary>
        /// cPtr is upcast for the base class and stored unchanged here; cMemoryOwn decides whether
        /// Dispose deletes the native object.
        /// </summary>
        internal Book(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Book_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null Book to a zero handle so it can be passed to native calls such as the copy
  /// constructor.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(Book obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose path, so an undisposed owning Book still releases its
  /// native object when collected.
  /// </summary>
  ~Book() {
    Dispose();
  }

  /// <summary>
  /// Locks on the instance so concurrent Dispose calls cannot delete the native object twice; a
  /// second call finds a zero handle and skips the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete so the native object is released at most once
          // by this wrapper.
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_Book(swigCPtr);
        }
        // The handle is zeroed whether or not it was owned, so later accessor calls no longer use
        // the old pointer.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed because cleanup has already run; base.Dispose then handles the
      // base part of the object.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a fresh native Book that this wrapper owns.
  /// </summary>
  public Book() : this(NORSANEXToolKitPINVOKE.new_Book__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies o on the native side; a null o is passed as a zero handle, and any native error is
  /// rethrown here before the object is used.
  /// </summary>
  public Book(Book o) : this(NORSANEXToolKitPINVOKE.new_Book__SWIG_1(Book.getCPtr(o)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the native Book from the dictionary behind d and owns the result.
  /// </summary>
  public Book(SWIGTYPE_p_CF__Dictionary d) : this(NORSANEXToolKitPINVOKE.new_Book__SWIG_2(SWIGTYPE_p_CF__Dictionary.getCPtr(d)), true) {
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each lowercase getter reads the current native value on every call; nothing is cached on the
  /// managed side.
  /// </summary>
  public String extension() {
    return NORSANEXToolKitPINVOKE.Book_extension__SWIG_0(swigCPtr);
  }
  
  /// <summary>
  /// Each string setter sends the value to native code and then rethrows any exception the native
  /// call left pending.
  /// </summary>
  public void extension(String value) {
    NORSANEXToolKitPINVOKE.Book_extension__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public String appleID() {
    return NORSANEXToolKitPINVOKE.Book_appleID__SWIG_0(swigCPtr);
  }

  public void appleID(String value) {
    NORSANEXToolKitPINVOKE.Book_appleID__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public String artist() {
    return NORSANEXToolKitPINVOKE.Book_artist__SWIG_0(swigCPtr);
  }

  public void artist(String value) {
    NORSANEXToolKitPINVOKE.Book_artist__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public String dsid() {
    return NORSANEXToolKitPINVOKE.Book_dsid__SWIG_0(swigCPtr);
  }

  public void dsid(String value) {
    NORSANEXToolKitPINVOKE.Book_dsid__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public String flavor() {
    return NORSANEXToolKitPINVOKE.Book_flavor__SWIG_0(swigCPtr);
  }

  public void flavor(String value) {
    NORSANEXToolKitPINVOKE.Book_flavor__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public String genre() {
    return NORSANEXToolKitPINVOKE.Book_genre__SWIG_0(swigCPtr);
  }

  public void genre(String value) {
    NORSANEXToolKitPINVOKE.Book_genre__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasArtwork() {
    return NORSANEXToolKitPINVOKE.Book_hasArtwork__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// The bool and long setters, such as this one, return without checking for a pending native
  /// exception.
  /// </summary>
  public void hasArtwork(bool value) {
    NORSANEXToolKitPINVOKE.Book_hasArtwork__SWIG_1(swigCPtr, value);
  }

  public bool isProtected() {
    return NORSANEXToolKitPINVOKE.Book_isProtected__SWIG_0(swigCPtr);
  }

  public void isProtected(bool value) {
    NORSANEXToolKitPINVOKE.Book_isProtected__SWIG_1(swigCPtr, value);
  }

  public String itemID() {
    return NORSANEXToolKitPINVOKE.Book_itemID__SWIG_0(swigCPtr);
  }

  public void itemID(String value) {
    NORSANEXToolKitPINVOKE.Book_itemID__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public String kind() {
    return NORSANEXToolKitPINVOKE.Book_kind__SWIG_0(swigCPtr);
  }

  public void kind(String value) {
    NORSANEXToolKitPINVOKE.Book_kind__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native vector with ownership set to true, so disposing the String_Vector
  /// frees that native copy.
  /// </summary>
  public String_Vector languages() {
    return new String_Vector(NORSANEXToolKitPINVOKE.Book_languages__SWIG_0(swigCPtr), true);
  }

  /// <summary>
  /// Passes the vector's handle to native code; a pending native exception is rethrown afterwards.
  /// </summary>
  public void languages(String_Vector value) {
    NORSANEXToolKitPINVOKE.Book_languages__SWIG_1(swigCPtr, String_Vector.getCPtr(value));
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public String mimeType() {
    return NORSANEXToolKitPINVOKE.Book_mimeType__SWIG_0(swigCPtr);
  }

  public void mimeType(String value) {
    NORSANEXToolKitPINVOKE.Book_mimeType__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public String name() {
    return NORSANEXToolKitPINVOKE.Book_name__SWIG_0(swigCPtr);
  }

  public void name(String value) {
    NORSANEXToolKitPINVOKE.Book_name__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isSample() {
    return NORSANEXToolKitPINVOKE.Book_isSample__SWIG_0(swigCPtr);
  }

  public void isSample(bool value) {
    NORSANEXToolKitPINVOKE.Book_isSample__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// Long fields such as this one move across the native boundary as 64-bit values with no
  /// conversion here.
  /// </summary>
  public long playlistID() {
    return NORSANEXToolKitPINVOKE.Book_playlistID__SWIG_0(swigCPtr);
  }

  public void playlistID(long value) {
    NORSANEXToolKitPINVOKE.Book_playlistID__SWIG_1(swigCPtr, value);
  }

  public String sortArtist() {
    return NORSANEXToolKitPINVOKE.Book_sortArtist__SWIG_0(swigCPtr);
  }

  public void sortArtist(String value) {
    NORSANEXToolKitPINVOKE.Book_sortArtist__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public String sortName() {
    return NORSANEXToolKitPINVOKE.Book_sortName__SWIG_0(swigCPtr);
  }

  public void sortName(String value) {
    NORSANEXToolKitPINVOKE.Book_sortName__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public String pageProgressionDirection() {
    return NORSANEXToolKitPINVOKE.Book_pageProgressionDirection__SWIG_0(swigCPtr);
  }

  public void pageProgressionDirection(String value) {
    NORSANEXToolKitPINVOKE.Book_pageProgressionDirection__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public String packageHash() {
    return NORSANEXToolKitPINVOKE.Book_packageHash__SWIG_0(swigCPtr);
  }

  public void packageHash(String value) {
    NORSANEXToolKitPINVOKE.Book_packageHash__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public String path() {
    return NORSANEXToolKitPINVOKE.Book_path__SWIG_0(swigCPtr);
  }

  public void path(String value) {
    NORSANEXToolKitPINVOKE.Book_path__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool persistendIDGeneratedOnDevice() {
    return NORSANEXToolKitPINVOKE.Book_persistendIDGeneratedOnDevice__SWIG_0(swigCPtr);
  }

  public void persistendIDGeneratedOnDevice(bool value) {
    NORSANEXToolKitPINVOKE.Book_persistendIDGeneratedOnDevice__SWIG_1(swigCPtr, value);
  }

  public String persistentID() {
    return NORSANEXToolKitPINVOKE.Book_persistentID__SWIG_0(swigCPtr);
  }

  public void persistentID(String value) {
    NORSANEXToolKitPINVOKE.Book_persistentID__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public long publicationVersion() {
    return NORSANEXToolKitPINVOKE.Book_publicationVersion__SWIG_0(swigCPtr);
  }

  public void publicationVersion(long value) {
    NORSANEXToolKitPINVOKE.Book_publicationVersion__SWIG_1(swigCPtr, value);
  }

  public String publisherUniqueID() {
    return NORSANEXToolKitPINVOKE.Book_publisherUniqueID__SWIG_0(swigCPtr);
  }

  public void publisherUniqueID(String value) {
    NORSANEXToolKitPINVOKE.Book_publisherUniqueID__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public long releaseDate() {
    return NORSANEXToolKitPINVOKE.Book_releaseDate__SWIG_0(swigCPtr);
  }

  public void releaseDate(long value) {
    NORSANEXToolKitPINVOKE.Book_releaseDate__SWIG_1(swigCPtr, value);
  }

  public String storefrontID() {
    return NORSANEXToolKitPINVOKE.Book_storefrontID__SWIG_0(swigCPtr);
  }

  public void storefrontID(String value) {
    NORSANEXToolKitPINVOKE.Book_storefrontID__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public String uniqueID() {
    return NORSANEXToolKitPINVOKE.Book_uniqueID__SWIG_0(swigCPtr);
  }

  public void uniqueID(String value) {
    NORSANEXToolKitPINVOKE.Book_uniqueID__SWIG_1(swigCPtr, value);
    if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public long s() {
    return NORSANEXToolKitPINVOKE.Book_s__SWIG_0(swigCPtr);
  }

  public void s(long value) {
    NORSANEXToolKitPINVOKE.Book_s__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// Backs the IsPurchase property, which only calls it when a native handle is present.
  /// </summary>
  public bool isPurchase() {
    return NORSANEXToolKitPINVOKE.Book_isPurchase__SWIG_0(swigCPtr);
  }

  public void isPurchase(bool value) {
    NORSANEXToolKitPINVOKE.Book_isPurchase__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// Backs the IsSynced property, which returns false instead of calling it when no handle is
  /// present.
  /// </summary>
  public bool isSynced() {
    return NORSANEXToolKitPINVOKE.Book_isSynced__SWIG_0(swigCPtr);
  }

  public void isSynced(bool value) {
    NORSANEXToolKitPINVOKE.Book_isSynced__SWIG_1(swigCPtr, value);
  }

    }
}
