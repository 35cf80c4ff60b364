/*
 * Wraps a native MIME type object: it builds one empty, from a filename or extension string, or as
 * a copy of another, and then answers type, extension and media-category queries by forwarding its
 * handle to native calls. Disposal deletes the native object only when this wrapper owns it, and
 * zeroes the handle so later calls, including the one from the finalizer, skip the delete.
 */
using System;
using System.Runtime.InteropServices;

namespace NORSANEX {
	public class MimeType : IDisposable {
		private HandleRef swigCPtr;
		protected bool swigCMemOwn;

		internal MimeType(IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(MimeType obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		~MimeType() {
			Dispose();
		}

		public virtual void Dispose() {
			lock (this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						NORSANEXToolKitPINVOKE.delete_MimeType(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				GC.SuppressFinalize(this);
			}
		}

		public MimeType() : this(NORSANEXToolKitPINVOKE.new_MimeType__SWIG_0(), true) {
		}

		/// <summary>
		/// The string is marshalled to the native constructor; any native error is rethrown through
		/// SWIGPendingException.
		/// </summary>
		public MimeType(string filenameOrExtension) : this(NORSANEXToolKitPINVOKE.new_MimeType__SWIG_1(filenameOrExtension), true) {
			if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// A null argument becomes a zero handle through getCPtr before it is passed to the copy
		/// constructor.
		/// </summary>
		public MimeType(MimeType o) : this(NORSANEXToolKitPINVOKE.new_MimeType__SWIG_2(MimeType.getCPtr(o)), true) {
			if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
		}

		public string type() {
			return NORSANEXToolKitPINVOKE.MimeType_type(swigCPtr);
		}

		public string @extension() {
			return NORSANEXToolKitPINVOKE.MimeType_extension(swigCPtr);
		}

		/// <summary>
		/// isText, isImage, isAudio and isVideo each make their own native call, with no
		/// managed-side caching.
		/// </summary>
		public bool isText() {
			return NORSANEXToolKitPINVOKE.MimeType_isText(swigCPtr);
		}

		public bool isImage() {
			return NORSANEXToolKitPINVOKE.MimeType_isImage(swigCPtr);
		}

		public bool isAudio() {
			return NORSANEXToolKitPINVOKE.MimeType_isAudio(swigCPtr);
		}

		public bool isVideo() {
			return NORSANEXToolKitPINVOKE.MimeType_isVideo(swigCPtr);
		}
	}
}
