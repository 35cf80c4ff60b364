/*
 * Wraps a native mobile sync session object that inherits from CoreObject and forwards each sync
 * step to native code: begin, pull records or changes, acknowledge, process, ping, cancel, finish
 * and end. Most steps come as a pair of overloads, one taking an optional error out parameter and
 * one without it, and each overload calls its own native entry point. Array and string results
 * come back as owned opaque handles. This class keeps its own typed handle, while the base
 * receives the upcast pointer. Only checkResponse checks SWIGPendingException and rethrows.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {
	public class MobileSync : CoreObject {
		private HandleRef swigCPtr;

		/// <summary>
		/// The base constructor receives the pointer converted by MobileSync_SWIGUpcast, while
		/// swigCPtr keeps the original, so each class passes the view it expects to its own native
		/// calls.
		/// </summary>
		internal MobileSync(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.MobileSync_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(MobileSync obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		~MobileSync() {
			Dispose();
		}

		/// <summary>
		/// swigCMemOwn is the field inherited from the base class and is cleared here after the
		/// native delete. base.Dispose then runs inside the same lock, after this handle has been
		/// zeroed.
		/// </summary>
		public override void Dispose() {
			lock (this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						NORSANEXToolKitPINVOKE.delete_MobileSync(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				GC.SuppressFinalize(this);
				base.Dispose();
			}
		}

		/// <summary>
		/// Returns null for a zero native pointer; otherwise the manager wrapper is built with
		/// ownership false.
		/// </summary>
		public MobileSyncManager mobileSyncManager() {
			IntPtr cPtr = NORSANEXToolKitPINVOKE.MobileSync_mobileSyncManager(swigCPtr);
			return (cPtr == IntPtr.Zero) ? null : new MobileSyncManager(cPtr, false);
		}

		/// <summary>
		/// dataClass and the array-returning methods below wrap their native results with ownership
		/// true, so each call yields a separate handle that its wrapper deletes.
		/// </summary>
		public SWIGTYPE_p_CF__String dataClass() {
			return new SWIGTYPE_p_CF__String(NORSANEXToolKitPINVOKE.MobileSync_dataClass(swigCPtr), true);
		}

		/// <summary>
		/// The error argument is an opaque optional out-parameter handle; the overload without it
		/// calls a separate native entry point.
		/// </summary>
		public bool beginSync(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
			return NORSANEXToolKitPINVOKE.MobileSync_beginSync__SWIG_0(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
		}

		public bool beginSync() {
			return NORSANEXToolKitPINVOKE.MobileSync_beginSync__SWIG_1(swigCPtr);
		}

		public SWIGTYPE_p_CF__Array syncDataClassWithDevice(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
			return new SWIGTYPE_p_CF__Array(NORSANEXToolKitPINVOKE.MobileSync_syncDataClassWithDevice__SWIG_0(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
		}

		public SWIGTYPE_p_CF__Array syncDataClassWithDevice() {
			return new SWIGTYPE_p_CF__Array(NORSANEXToolKitPINVOKE.MobileSync_syncDataClassWithDevice__SWIG_1(swigCPtr), true);
		}

		public SWIGTYPE_p_CF__Array getAllRecordsFromDevice(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
			return new SWIGTYPE_p_CF__Array(NORSANEXToolKitPINVOKE.MobileSync_getAllRecordsFromDevice__SWIG_0(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
		}

		public SWIGTYPE_p_CF__Array getAllRecordsFromDevice() {
			return new SWIGTYPE_p_CF__Array(NORSANEXToolKitPINVOKE.MobileSync_getAllRecordsFromDevice__SWIG_1(swigCPtr), true);
		}

		public SWIGTYPE_p_CF__Array getChangesFromDevice(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
			return new SWIGTYPE_p_CF__Array(NORSANEXToolKitPINVOKE.MobileSync_getChangesFromDevice__SWIG_0(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
		}

		public SWIGTYPE_p_CF__Array getChangesFromDevice() {
			return new SWIGTYPE_p_CF__Array(NORSANEXToolKitPINVOKE.MobileSync_getChangesFromDevice__SWIG_1(swigCPtr), true);
		}

		public SWIGTYPE_p_CF__Array acknowledgeChangesFromDevice(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
			return new SWIGTYPE_p_CF__Array(NORSANEXToolKitPINVOKE.MobileSync_acknowledgeChangesFromDevice__SWIG_0(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
		}

		public SWIGTYPE_p_CF__Array acknowledgeChangesFromDevice() {
			return new SWIGTYPE_p_CF__Array(NORSANEXToolKitPINVOKE.MobileSync_acknowledgeChangesFromDevice__SWIG_1(swigCPtr), true);
		}

		public SWIGTYPE_p_CF__Array finishSessionOnDevice(SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
			return new SWIGTYPE_p_CF__Array(NORSANEXToolKitPINVOKE.MobileSync_finishSessionOnDevice__SWIG_0(swigCPtr, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
		}

		public SWIGTYPE_p_CF__Array finishSessionOnDevice() {
			return new SWIGTYPE_p_CF__Array(NORSANEXToolKitPINVOKE.MobileSync_finishSessionOnDevice__SWIG_1(swigCPtr), true);
		}

		/// <summary>
		/// data and actions are opaque pointers passed through unchanged. otherChangesWillFollow is
		/// forwarded as is to native code.
		/// </summary>
		public SWIGTYPE_p_CF__Array processChanges(SWIGTYPE_p_void data, bool otherChangesWillFollow, SWIGTYPE_p_void actions, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
			return new SWIGTYPE_p_CF__Array(NORSANEXToolKitPINVOKE.MobileSync_processChanges__SWIG_0(swigCPtr, SWIGTYPE_p_void.getCPtr(data), otherChangesWillFollow, SWIGTYPE_p_void.getCPtr(actions), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error)), true);
		}

		public SWIGTYPE_p_CF__Array processChanges(SWIGTYPE_p_void data, bool otherChangesWillFollow, SWIGTYPE_p_void actions) {
			return new SWIGTYPE_p_CF__Array(NORSANEXToolKitPINVOKE.MobileSync_processChanges__SWIG_1(swigCPtr, SWIGTYPE_p_void.getCPtr(data), otherChangesWillFollow, SWIGTYPE_p_void.getCPtr(actions)), true);
		}

		/// <summary>
		/// cancelSession, sendPing and endSync each come in up to three forms: message and error,
		/// message only, or no arguments. Each form maps to its own native overload.
		/// </summary>
		public bool cancelSession(SWIGTYPE_p_void cfMessageString, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
			return NORSANEXToolKitPINVOKE.MobileSync_cancelSession__SWIG_0(swigCPtr, SWIGTYPE_p_void.getCPtr(cfMessageString), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
		}

		public bool cancelSession(SWIGTYPE_p_void cfMessageString) {
			return NORSANEXToolKitPINVOKE.MobileSync_cancelSession__SWIG_1(swigCPtr, SWIGTYPE_p_void.getCPtr(cfMessageString));
		}

		public bool cancelSession() {
			return NORSANEXToolKitPINVOKE.MobileSync_cancelSession__SWIG_2(swigCPtr);
		}

		public bool sendPing(SWIGTYPE_p_void cfMessageString, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
			return NORSANEXToolKitPINVOKE.MobileSync_sendPing__SWIG_0(swigCPtr, SWIGTYPE_p_void.getCPtr(cfMessageString), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
		}

		public bool sendPing(SWIGTYPE_p_void cfMessageString) {
			return NORSANEXToolKitPINVOKE.MobileSync_sendPing__SWIG_1(swigCPtr, SWIGTYPE_p_void.getCPtr(cfMessageString));
		}

		public bool sendPing() {
			return NORSANEXToolKitPINVOKE.MobileSync_sendPing__SWIG_2(swigCPtr);
		}

		public void endSync(SWIGTYPE_p_void cfMessageString) {
			NORSANEXToolKitPINVOKE.MobileSync_endSync__SWIG_0(swigCPtr, SWIGTYPE_p_void.getCPtr(cfMessageString));
		}

		public void endSync() {
			NORSANEXToolKitPINVOKE.MobileSync_endSync__SWIG_1(swigCPtr);
		}

		/// <summary>
		/// minCount is passed as an opaque pointer handle rather than a number. This is the only
		/// method in the class that rethrows a pending native exception before returning its
		/// result.
		/// </summary>
		public bool checkResponse(SWIGTYPE_p_void response, SWIGTYPE_p_void message, SWIGTYPE_p_CFIndex minCount, SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t error) {
			bool ret = NORSANEXToolKitPINVOKE.MobileSync_checkResponse__SWIG_0(swigCPtr, SWIGTYPE_p_void.getCPtr(response), SWIGTYPE_p_void.getCPtr(message), SWIGTYPE_p_CFIndex.getCPtr(minCount), SWIGTYPE_p_NORSANEX__Core__OptionalOutParameterT_NORSANEX__Core__Error_t.getCPtr(error));
			if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public bool checkResponse(SWIGTYPE_p_void response, SWIGTYPE_p_void message, SWIGTYPE_p_CFIndex minCount) {
			bool ret = NORSANEXToolKitPINVOKE.MobileSync_checkResponse__SWIG_1(swigCPtr, SWIGTYPE_p_void.getCPtr(response), SWIGTYPE_p_void.getCPtr(message), SWIGTYPE_p_CFIndex.getCPtr(minCount));
			if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
	}
}
