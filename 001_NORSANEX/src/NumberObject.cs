/*
 * Wraps a native numeric value that can be created from any integer width, a float or a double,
 * and read back as any of those types. Each constructor and accessor calls its own native entry
 * point, so any narrowing or widening between the stored value and the requested type happens
 * natively. Implicit conversions let a NumberObject stand where a number is expected, and null
 * reads as zero. The class keeps its own derived handle next to the upcast handle given to
 * CoreObject, and Dispose clears both in turn.
 */
namespace NORSANEX {

using System;
using System.Runtime.InteropServices;

public class NumberObject : CoreObject {
  /// <summary>
  /// Handle to the derived native object; the base class holds the upcast pointer to the same
  /// object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Here and in every conversion operator below, a null reference converts to 0 instead of
  /// throwing.
  /// </summary>
  public static implicit operator float(NumberObject o) {
	if (o == null)
	    return 0;
    return o.floatValue();
  }
  public static implicit operator double(NumberObject o) {
	if (o == null)
	    return 0;
    return o.doubleValue();
  }
  public static implicit operator sbyte(NumberObject o) {
	if (o == null)
	    return 0;
    return o.int8Value();
  }
  public static implicit operator byte(NumberObject o) {
	if (o == null)
	    return 0;
    return o.unsignedInt8Value();
  }
  public static implicit operator short(NumberObject o) {
	if (o == null)
	    return 0;
    return o.int16Value();
  }
  public static implicit operator ushort(NumberObject o) {
	if (o == null)
	    return 0;
    return o.unsignedInt16Value();
  }
  public static implicit operator int(NumberObject o) {
	if (o == null)
	    return 0;
    return o.int32Value();
  }
  public static implicit operator uint(NumberObject o) {
	if (o == null)
	    return 0;
    return o.unsignedInt32Value();
  }
  public static implicit operator long(NumberObject o) {
	if (o == null)
	    return 0;
    return o.int64Value();
  }
  public static implicit operator ulong(NumberObject o) {
	if (o == null)
	    return 0;
    return o.unsignedInt64Value();
  }

  /// <summary>
  /// The raw pointer is upcast natively before it reaches CoreObject, while this class keeps the
  /// original pointer for its own calls.
  /// </summary>
  internal NumberObject(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.NumberObject_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NumberObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NumberObject() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is inherited from CoreObject. It is cleared before the native delete, so
  /// base.Dispose, which runs last, already sees it as false.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_NumberObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each constructor creates a new native number and owns it. The parameterless one leaves the
  /// value to the native default.
  /// </summary>
  public NumberObject() : this(NORSANEXToolKitPINVOKE.new_NumberObject__SWIG_0(), true) {
  }

  public NumberObject(sbyte value) : this(NORSANEXToolKitPINVOKE.new_NumberObject__SWIG_1(value), true) {
  }

  public NumberObject(byte value) : this(NORSANEXToolKitPINVOKE.new_NumberObject__SWIG_2(value), true) {
  }

  public NumberObject(short value) : this(NORSANEXToolKitPINVOKE.new_NumberObject__SWIG_3(value), true) {
  }

  public NumberObject(ushort value) : this(NORSANEXToolKitPINVOKE.new_NumberObject__SWIG_4(value), true) {
  }

  public NumberObject(int value) : this(NORSANEXToolKitPINVOKE.new_NumberObject__SWIG_5(value), true) {
  }

  public NumberObject(uint value) : this(NORSANEXToolKitPINVOKE.new_NumberObject__SWIG_6(value), true) {
  }

  public NumberObject(long value) : this(NORSANEXToolKitPINVOKE.new_NumberObject__SWIG_7(value), true) {
  }

  public NumberObject(ulong value) : this(NORSANEXToolKitPINVOKE.new_NumberObject__SWIG_8(value), true) {
  }

  public NumberObject(float value) : this(NORSANEXToolKitPINVOKE.new_NumberObject__SWIG_9(value), true) {
  }

  public NumberObject(double value) : this(NORSANEXToolKitPINVOKE.new_NumberObject__SWIG_10(value), true) {
  }

  /// <summary>
  /// Each accessor reads the stored value as the requested type through its own native call.
  /// </summary>
  public sbyte int8Value() {
    return NORSANEXToolKitPINVOKE.NumberObject_int8Value(swigCPtr);
  }

  public byte unsignedInt8Value() {
    return NORSANEXToolKitPINVOKE.NumberObject_unsignedInt8Value(swigCPtr);
  }

  public short int16Value() {
    return NORSANEXToolKitPINVOKE.NumberObject_int16Value(swigCPtr);
  }

  public ushort unsignedInt16Value() {
    return NORSANEXToolKitPINVOKE.NumberObject_unsignedInt16Value(swigCPtr);
  }

  public int int32Value() {
    return NORSANEXToolKitPINVOKE.NumberObject_int32Value(swigCPtr);
  }

  public uint unsignedInt32Value() {
    return NORSANEXToolKitPINVOKE.NumberObject_unsignedInt32Value(swigCPtr);
  }

  public long int64Value() {
    return NORSANEXToolKitPINVOKE.NumberObject_int64Value(swigCPtr);
  }

  public ulong unsignedInt64Value() {
    return NORSANEXToolKitPINVOKE.NumberObject_unsignedInt64Value(swigCPtr);
  }

  public float floatValue() {
    return NORSANEXToolKitPINVOKE.NumberObject_floatValue(swigCPtr);
  }

  public double doubleValue() {
    return NORSANEXToolKitPINVOKE.NumberObject_doubleValue(swigCPtr);
  }

  /// <summary>
  /// Reports whether the native value is held as a floating-point number.
  /// </summary>
  public bool isFloat() {
    return NORSANEXToolKitPINVOKE.NumberObject_isFloat(swigCPtr);
  }
}
}
