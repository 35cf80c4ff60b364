/*
 * Carries a native error's code, title, reason and report as a .NET exception. StackTrace returns
 * the report text, and Message builds a readable line from the title, the reason or the code.
 */
using System;
using System.Linq;
using NORSANEX;

namespace CydaTra.Shared
{
	public class NativeException : Exception
	{
		public NativeException(int code, string title, string reason, string report) {
			NativeCode = code;
			NativeTitle = title;
			NativeReason = reason;
			NativeReport = report;
		}

		public override string StackTrace {
			get { return NativeReport; }
		}

		/// <summary>
		/// The title and reason are joined as "Title - Reason" when both are non-empty; otherwise
		/// whichever one is present is used, and failing that the numeric code. "Exception: " is
		/// prefixed unless the text already contains a colon. Example: code 5 with empty title and
		/// reason gives "Exception: 5".
		/// </summary>
		public override string Message {
			get {
				var res = "";

				res = (
					!string.IsNullOrEmpty(NativeTitle) && !string.IsNullOrEmpty(NativeReason) ? NativeTitle + " - " + NativeReason :
					!string.IsNullOrEmpty(NativeTitle) ? NativeTitle :
					!string.IsNullOrEmpty(NativeReason) ? NativeReason :
					NativeCode.ToString()
				);

				return (res.Contains(":") ? res : "Exception: " + res);
			}
		}

		public int NativeCode { get; private set; }
		public string NativeTitle { get; private set; }
		public string NativeReason { get; private set; }
		public string NativeReport { get; private set; }
	}
}
