/*
 * Wraps a native book vector and adds a constructor that fills it from any sequence of Book
 * objects. The base class receives the upcast native pointer and the same ownership flag. Dispose
 * deletes the native vector through this type, and because it clears that shared flag first, the
 * base Dispose then skips its own delete.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORSANEX {

public class Book_ObjectVector : Book_Vector_ObjectSequence {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal Book_ObjectVector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Book_ObjectVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static new global::System.Runtime.InteropServices.HandleRef getCPtr(Book_ObjectVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Book_ObjectVector() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NORSANEXToolKitPINVOKE.delete_Book_ObjectVector(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// this() first creates an empty owned native vector. Each book is then appended in enumeration
  /// order through addObject, and a null l makes foreach throw.
  /// </summary>
  public Book_ObjectVector(IEnumerable<Book> l) : this() {
      foreach (Book book in l) {
        this.addObject(book);
      }
  }

  public Book_ObjectVector () : this(NORSANEXToolKitPINVOKE.new_Book_ObjectVector(), true) {
  }

}

}
