/*
 * Wraps a native calendar event behind a SWIG handle and exposes its fields as paired getter and
 * setter methods, each of which forwards straight to NORSANEXToolKitPINVOKE with the stored
 * handle. A second layer of read-only properties sits on top for display and search. Each of these
 * properties reads the native getter once, swaps null or a missing handle for a neutral value, and
 * caches the result in a private field. EventDateTimeSummary and FullTextSearchIndex build on
 * those getters and cached properties. Dispose releases the native object only when this wrapper
 * owns it, and the finalizer calls Dispose as well.
 */
using System;
using System.Collections.Generic;

namespace NORSANEX {

/// <summary>
/// Is both a CoreObject, whose constructor receives the upcast native pointer, and an
/// IAccessibleElement, whose label comes from the AccessibilityLabel property.
/// </summary>
public class CalendarEvent : NORSANEX.CoreObject, NORSANEX.IAccessibleElement  {
  /// <summary>
  /// Each of these private fields starts as null, which means "not read yet" for the matching
  /// property. Once filled, no shown code clears any of them, so a later native setter call such as
  /// name(string) does not change what an already-read property returns.
  /// </summary>
  private string _Color = null;
  private string _NameOnList = null;
  private string _LocationTitleOnList = null;
  private string _Name = null;
  private string _DayHeader = null;
  private string _StartHour = null;
  private string _EndHour = null;
  private string _Details = null;
  private string _Url = null;
  private string _LocationTitle = null;
  /// <summary>
  /// These nullable flags use HasValue instead of a null check as their "not read yet" marker,
  /// because false is a real cached answer.
  /// </summary>
  private bool? _AllDay = null;
  private bool? _IsDeclined = null;
  private bool? _IsNotDeclined = null;
  private bool? _IsRepeated = null;
  private string _LocationAddress = null;
  private string _Participants = null;
  private string _LocationUrl = null;
  /// <summary>
  /// These dates stay empty until first read. After that they hold either the converted native
  /// timestamp or the fallback DateTime.Now from that moment.
  /// </summary>
  private global::System.DateTime? _StartDate = null;
  private global::System.DateTime? _EndDate = null;
  private string _EventDateTimeSummary = null;
  private string _FullTextSearchIndex = null;
  /// <summary>
  /// Holds the pointer to the derived native object for every native call in this class. Dispose
  /// resets it to a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  public bool     Enabled { get; set; }
	public string Color {
		get {
			// Lazy read: the first access asks the native side, turns a null reply into "", and
			// also stores "" when HasSwigHandle() is false. Every later access returns the cached
			// string without a native call.
			if (_Color == null)
				_Color = HasSwigHandle()? color () ?? "": "";
			return _Color;
		}
	} // Color

	public string NameOnList {
		get {
			// Reads the same native name() as Name but keeps its own cache. The two properties can
			// therefore hold different values if the native name changes between their first
			// reads.
			if (_NameOnList == null)
				_NameOnList = HasSwigHandle()? name () ?? "": "";
			return _NameOnList;
		}
	} // NameOnList

	public string LocationTitleOnList {
		get {
			// Uses the same native locationTitle() as LocationTitle, with a separate cache field.
			if (_LocationTitleOnList == null)
				_LocationTitleOnList = HasSwigHandle()? locationTitle () ?? "": "";
			return _LocationTitleOnList;
		}
	} // LocationTitleOnList


	public string Name {
		// AccessibilityLabel and FullTextSearchIndex both read this property, so its first read
		// also fixes what they return.
		get {
			if (_Name == null)
				_Name = HasSwigHandle()? name () ?? "": "";
			return _Name;
		}
	} // Name

	public string DayHeader {
		get {
			// Filled from the native longDate(), not from shortDate() or firstOccurenceLongDate().
			if (_DayHeader == null)
				_DayHeader = HasSwigHandle()? longDate () ?? "": "";
			return _DayHeader;
		}
	} // DayHeader

	public string StartHour {
		get {
			if (_StartHour == null)
				_StartHour = HasSwigHandle()? startHour () ?? "": "";
			return _StartHour;
		}
	} // StartHour

	public string EndHour {
		get {
			if (_EndHour == null)
				_EndHour = HasSwigHandle()? endHour () ?? "": "";
			return _EndHour;
		}
	} // EndHour

	public string Details {
		get {
			if (_Details == null)
				_Details = HasSwigHandle()? details () ?? "": "";
			return _Details;
		}
	} // Details

	public string Url {
		get {
			if (_Url == null)
				_Url = HasSwigHandle()? url () ?? "": "";
			return _Url;
		}
	} // Url

	public string LocationTitle {
		get {
			if (_LocationTitle == null)
				_LocationTitle = HasSwigHandle()? locationTitle () ?? "": "";
			return _LocationTitle;
		}
	} // LocationTitle

	/// <summary>
	/// Backed by the native allDay() flag through the _AllDay cache. Without a handle it caches and
	/// returns false.
	/// </summary>
	public bool IsPurAllDaychase {
		get {
			if (!_AllDay.HasValue)
				_AllDay = HasSwigHandle()?  allDay(): false;
			return _AllDay.Value;
		}
	} // IsPurAllDaychase

	public bool IsDeclined {
		get {
			if (!_IsDeclined.HasValue)
				_IsDeclined = HasSwigHandle()?  isDeclined(): false;
			return _IsDeclined.Value;
		}
	} // IsDeclined

	public bool IsNotDeclined {
		get {
			// Computed as the negation of the native isDeclined(). Without a handle it is false,
			// and IsDeclined is also false, so the two are only opposites when a handle exists.
			if (!_IsNotDeclined.HasValue)
				_IsNotDeclined = HasSwigHandle()?  !isDeclined(): false;
			return _IsNotDeclined.Value;
		}
	} // IsNotDeclined

	public bool IsRepeated {
		get {
			if (!_IsRepeated.HasValue)
				_IsRepeated = HasSwigHandle()?  isRepeated(): false;
			return _IsRepeated.Value;
		}
	} // IsRepeated

	public string LocationAddress {
		get {
			if (_LocationAddress == null)
				_LocationAddress = HasSwigHandle()? locationAddress () ?? "": "";
			return _LocationAddress;
		}
	} // LocationAddress

	public string Participants {
		get {
			if (_Participants == null)
				_Participants = HasSwigHandle()? participants () ?? "": "";
			return _Participants;
		}
	} // Participants

	public string LocationUrl {
		get {
			if (_LocationUrl == null)
				_LocationUrl = HasSwigHandle()? locationUrl () ?? "": "";
			return _LocationUrl;
		}
	} // LocationUrl

	public global::System.DateTime StartDate {
		get {
			// Without a handle the fallback is the current local time at the first read. That
			// value is then cached, so later reads return the same instant and do not move forward
			// with the clock.
			if (!_StartDate.HasValue)
				_StartDate = HasSwigHandle()? NORSANEX.DateTime.SystemDateTimeFromAppleTimestamp (startDateTimestamp ()): global::System.DateTime.Now;
			return _StartDate.Value;
		}
	} // StartDate

	public global::System.DateTime EndDate {
		get {
			// Same fallback as StartDate, taken at its own first read. A StartDate and EndDate
			// read at different moments can therefore differ, even without a handle.
			if (!_EndDate.HasValue)
				_EndDate = HasSwigHandle()? NORSANEX.DateTime.SystemDateTimeFromAppleTimestamp (endDateTimestamp ()): global::System.DateTime.Now;
			return _EndDate.Value;
		}
	} // EndDate

	public string EventDateTimeSummary {
		get {
			// Only a fully built summary is cached. The no-handle path below returns "" without
			// storing it.
			if (_EventDateTimeSummary != null)
				return _EventDateTimeSummary;
			// Checked before any native message getter runs, so none of them is called when
			// HasSwigHandle() is false.
			if (!HasSwigHandle())
				return "";
			// The time summary always comes first and is kept even when it is empty. Each later
			// message is added only if its length is above zero.
			List<string> messages = new List<string> {eventTimeSummaryMessage ()};
			// Each optional message getter is called twice, once for the length test and once to
			// add the text, so it crosses to native code twice.
			if (travelTimeMessage().Length > 0)
				messages.Add(travelTimeMessage ());
			if (alarmMessage().Length > 0)
				messages.Add(alarmMessage ());
			if (repetitionMessage().Length >0)
				messages.Add(repetitionMessage ());
			// Joins the parts with a blank line between them. For example, a summary "A", an empty
			// travel message, alarm "B" and an empty repetition message give "A\n\nB".
			return _EventDateTimeSummary = String.Join("\n\n", messages);
		}
	} // EventDateTimeSummary

	public string AccessibilityLabel {
		// Returns the cached Name property rather than the native accessibilityLabel() method, so
		// it follows Name's caching and its "" fallback.
		get {return Name;}
	} // AccessibilityLabel

	public string FullTextSearchIndex {
		get {
			if (_FullTextSearchIndex != null)
				return _FullTextSearchIndex;
			// Joins the five cached properties with no separator, so words at the boundaries run
			// together. For example, Name "Lunch", empty Details and Url, LocationTitle "Cafe" and
			// LocationAddress "Main" give "LunchCafeMain". Participants, dates and LocationUrl are
			// not part of the index.
			_FullTextSearchIndex = Name + Details + Url + LocationTitle + LocationAddress;
			return _FullTextSearchIndex;
		}
	} // FullTextSearchIndex

/// <summary>
/// The base class receives the pointer converted by CalendarEvent_SWIGUpcast, while this class
/// keeps the original pointer. cMemoryOwn decides whether Dispose may delete the native object.
/// </summary>
internal CalendarEvent(global::System.IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.CalendarEvent_SWIGUpcast(cPtr), cMemoryOwn) {
  // The HandleRef ties this wrapper to the pointer, so the wrapper stays reachable while a call
  // that passes swigCPtr is running.
  swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
}

internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CalendarEvent obj) {
  // A null wrapper maps to a zero handle, so setters such as calendar(null) pass a zero pointer to
  // native code instead of throwing here.
  return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
}

  ~CalendarEvent() {
	// The finalizer goes through the same Dispose path. Dispose's zero-handle check keeps a second
	// run from deleting the native object again.
	Dispose();
  }

  public override void Dispose() {
    // The lock makes concurrent Dispose calls, or a Dispose call racing the finalizer, take turns.
    // Only one of them can see a non-zero handle while owning the memory.
    lock(this) {
      // A zero handle means the object is already disposed. In that case only the suppress and
      // base steps below run.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // swigCMemOwn is cleared before delete_CalendarEvent, so ownership is given up even if a
        // later step is interrupted. Wrappers created with cMemoryOwn false skip the delete and
        // only drop their handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NORSANEXToolKitPINVOKE.delete_CalendarEvent(swigCPtr);
        }
        // Clearing the handle makes later native calls through this wrapper receive a zero
        // pointer. It also makes a repeated Dispose skip the delete.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Once Dispose has run, the finalizer is no longer needed. This call removes it so it does
      // not run Dispose a second time.
      global::System.GC.SuppressFinalize(this);
      // The base class is disposed last, after the derived native object has already been
      // released.
      base.Dispose();
    }
  }
	/// <summary>
	/// Crosses the native boundary as a plain int, so the declaration order fixes the values:
	/// Unknown is 0, Daily 1, Weekly 2, Monthly 3 and Yearly 4. Reordering these members changes
	/// what native code sees.
	/// </summary>
	public enum Recurrence {
		Unknown,
		Daily,
		Weekly,
		Monthly,
		Yearly
	}

  public long id() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_id__SWIG_0(swigCPtr);
  }

  public void id(long value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_id__SWIG_1(swigCPtr, value);
  }

  public long calendarId() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_calendarId__SWIG_0(swigCPtr);
  }

  public void calendarId(long value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_calendarId__SWIG_1(swigCPtr, value);
  }

  public Calendar calendar() {
    global::System.IntPtr cPtr = NORSANEXToolKitPINVOKE.CalendarEvent_calendar__SWIG_0(swigCPtr);
    // A zero pointer becomes null. Otherwise the returned Calendar wrapper is created with
    // cMemoryOwn false, so disposing it never deletes the native calendar.
    return (cPtr == global::System.IntPtr.Zero) ? null : new Calendar(cPtr, false);
  }

  public void calendar(Calendar value) {
    // Passes the calendar's handle, or a zero handle for null, as getCPtr shows.
    NORSANEXToolKitPINVOKE.CalendarEvent_calendar__SWIG_1(swigCPtr, Calendar.getCPtr(value));
  }

  public long organizerId() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_organizerId__SWIG_0(swigCPtr);
  }

  public void organizerId(long value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_organizerId__SWIG_1(swigCPtr, value);
  }

  public string color() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_color__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Like the other native setters, this writes the native field only. A Color value that was
  /// already cached does not change.
  /// </summary>
  public void color(string value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_color__SWIG_1(swigCPtr, value);
// String and object setters check SWIG's pending-exception slot after the native call and rethrow
// any error in .NET. The numeric and bool setters do no such check.
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string name() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_name__SWIG_0(swigCPtr);
  }

  public void name(string value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_name__SWIG_1(swigCPtr, value);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isDeclined() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_isDeclined__SWIG_0(swigCPtr);
  }

  public void isDeclined(bool value) {
    // Changes only the native flag. Cached IsDeclined and IsNotDeclined values keep whatever they
    // held at their first read.
    NORSANEXToolKitPINVOKE.CalendarEvent_isDeclined__SWIG_1(swigCPtr, value);
  }

  public bool allDay() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_allDay__SWIG_0(swigCPtr);
  }

  public void allDay(bool value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_allDay__SWIG_1(swigCPtr, value);
  }

  public long startDateTimestamp() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_startDateTimestamp__SWIG_0(swigCPtr);
  }

  public void startDateTimestamp(long value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_startDateTimestamp__SWIG_1(swigCPtr, value);
  }

  public string startDateTimeZone() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_startDateTimeZone__SWIG_0(swigCPtr);
  }

  public void startDateTimeZone(string value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_startDateTimeZone__SWIG_1(swigCPtr, value);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public long endDateTimestamp() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_endDateTimestamp__SWIG_0(swigCPtr);
  }

  public void endDateTimestamp(long value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_endDateTimestamp__SWIG_1(swigCPtr, value);
  }

  public string endDateTimeZone() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_endDateTimeZone__SWIG_0(swigCPtr);
  }

  public void endDateTimeZone(string value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_endDateTimeZone__SWIG_1(swigCPtr, value);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string details() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_details__SWIG_0(swigCPtr);
  }

  public void details(string value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_details__SWIG_1(swigCPtr, value);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string uniqueIdentifier() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_uniqueIdentifier__SWIG_0(swigCPtr);
  }

  public void uniqueIdentifier(string value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_uniqueIdentifier__SWIG_1(swigCPtr, value);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public long creationDateTimestamp() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_creationDateTimestamp__SWIG_0(swigCPtr);
  }

  public void creationDateTimestamp(long value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_creationDateTimestamp__SWIG_1(swigCPtr, value);
  }

  public long status() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_status__SWIG_0(swigCPtr);
  }

  public void status(long value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_status__SWIG_1(swigCPtr, value);
  }

  public bool showAsAvailable() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_showAsAvailable__SWIG_0(swigCPtr);
  }

  public void showAsAvailable(bool value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_showAsAvailable__SWIG_1(swigCPtr, value);
  }

  public long originalEventId() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_originalEventId__SWIG_0(swigCPtr);
  }

  public void originalEventId(long value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_originalEventId__SWIG_1(swigCPtr, value);
  }

  public long travelTime() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_travelTime__SWIG_0(swigCPtr);
  }

  public void travelTime(long value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_travelTime__SWIG_1(swigCPtr, value);
  }

  public int alarmsCount() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_alarmsCount__SWIG_0(swigCPtr);
  }

  public void alarmsCount(int value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_alarmsCount__SWIG_1(swigCPtr, value);
  }

  public long firstAlarm() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_firstAlarm__SWIG_0(swigCPtr);
  }

  public void firstAlarm(long value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_firstAlarm__SWIG_1(swigCPtr, value);
  }

  public long secondAlarm() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_secondAlarm__SWIG_0(swigCPtr);
  }

  public void secondAlarm(long value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_secondAlarm__SWIG_1(swigCPtr, value);
  }

  public string url() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_url__SWIG_0(swigCPtr);
  }

  public void url(string value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_url__SWIG_1(swigCPtr, value);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string locationTitle() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_locationTitle__SWIG_0(swigCPtr);
  }

  public void locationTitle(string value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_locationTitle__SWIG_1(swigCPtr, value);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string locationAddress() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_locationAddress__SWIG_0(swigCPtr);
  }

  public void locationAddress(string value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_locationAddress__SWIG_1(swigCPtr, value);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public double locationLatitude() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_locationLatitude__SWIG_0(swigCPtr);
  }

  public void locationLatitude(double value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_locationLatitude__SWIG_1(swigCPtr, value);
  }

  public double locationLongitude() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_locationLongitude__SWIG_0(swigCPtr);
  }

  public void locationLongitude(double value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_locationLongitude__SWIG_1(swigCPtr, value);
  }

  public double locationRadius() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_locationRadius__SWIG_0(swigCPtr);
  }

  public void locationRadius(double value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_locationRadius__SWIG_1(swigCPtr, value);
  }

  public bool hasRecurrences() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_hasRecurrences__SWIG_0(swigCPtr);
  }

  public void hasRecurrences(bool value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_hasRecurrences__SWIG_1(swigCPtr, value);
  }

  public CalendarEvent.Recurrence recurrenceFrequency() {
    // Casts the native int straight to the enum. A value outside 0 to 4 still converts, but
    // matches none of the named members.
    return (CalendarEvent.Recurrence)NORSANEXToolKitPINVOKE.CalendarEvent_recurrenceFrequency__SWIG_0(swigCPtr);
  }

  public void recurrenceFrequency(CalendarEvent.Recurrence value) {
    // Sends the enum's underlying int, following the order set in Recurrence.
    NORSANEXToolKitPINVOKE.CalendarEvent_recurrenceFrequency__SWIG_1(swigCPtr, (int)value);
  }

  public long recurrenceInterval() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_recurrenceInterval__SWIG_0(swigCPtr);
  }

  public void recurrenceInterval(long value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_recurrenceInterval__SWIG_1(swigCPtr, value);
  }

  public long recurrenceCount() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_recurrenceCount__SWIG_0(swigCPtr);
  }

  public void recurrenceCount(long value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_recurrenceCount__SWIG_1(swigCPtr, value);
  }

  public long eventStartDateTimestamp() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_eventStartDateTimestamp__SWIG_0(swigCPtr);
  }

  public void eventStartDateTimestamp(long value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_eventStartDateTimestamp__SWIG_1(swigCPtr, value);
  }

  public long originEventStartDateTimestamp() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_originEventStartDateTimestamp__SWIG_0(swigCPtr);
  }

  public void originEventStartDateTimestamp(long value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_originEventStartDateTimestamp__SWIG_1(swigCPtr, value);
  }

  public long recurrenceEndDateTimestamp() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_recurrenceEndDateTimestamp__SWIG_0(swigCPtr);
  }

  public void recurrenceEndDateTimestamp(long value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_recurrenceEndDateTimestamp__SWIG_1(swigCPtr, value);
  }

  public bool hasParticipants() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_hasParticipants__SWIG_0(swigCPtr);
  }

  public void hasParticipants(bool value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_hasParticipants__SWIG_1(swigCPtr, value);
  }

  public String_String_Pair organizer() {
    // The returned pair wrapper owns its native object (cMemoryOwn true), so disposing it deletes
    // that native pair.
    return new String_String_Pair(NORSANEXToolKitPINVOKE.CalendarEvent_organizer__SWIG_0(swigCPtr), true);
  }

  public void organizer(String_String_Pair value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_organizer__SWIG_1(swigCPtr, String_String_Pair.getCPtr(value));
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public String_String_Pair_Vector participantList() {
    // The returned vector wrapper owns its native object, so disposing it releases that native
    // vector.
    return new String_String_Pair_Vector(NORSANEXToolKitPINVOKE.CalendarEvent_participantList__SWIG_0(swigCPtr), true);
  }

  public void participantList(String_String_Pair_Vector value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_participantList__SWIG_1(swigCPtr, String_String_Pair_Vector.getCPtr(value));
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isRepeated() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_isRepeated__SWIG_0(swigCPtr);
  }

  public void isRepeated(bool value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_isRepeated__SWIG_1(swigCPtr, value);
  }

  public string firstOccurenceLongDate() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_firstOccurenceLongDate__SWIG_0(swigCPtr);
  }

  public void firstOccurenceLongDate(string value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_firstOccurenceLongDate__SWIG_1(swigCPtr, value);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string shortDate() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_shortDate__SWIG_0(swigCPtr);
  }

  public void shortDate(string value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_shortDate__SWIG_1(swigCPtr, value);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string longDate() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_longDate__SWIG_0(swigCPtr);
  }

  public void longDate(string value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_longDate__SWIG_1(swigCPtr, value);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string startHour() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_startHour__SWIG_0(swigCPtr);
  }

  public void startHour(string value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_startHour__SWIG_1(swigCPtr, value);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string endHour() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_endHour__SWIG_0(swigCPtr);
  }

  public void endHour(string value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_endHour__SWIG_1(swigCPtr, value);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string eventTimeSummaryMessage() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_eventTimeSummaryMessage__SWIG_0(swigCPtr);
  }

  public void eventTimeSummaryMessage(string value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_eventTimeSummaryMessage__SWIG_1(swigCPtr, value);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string travelTimeMessage() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_travelTimeMessage__SWIG_0(swigCPtr);
  }

  public void travelTimeMessage(string value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_travelTimeMessage__SWIG_1(swigCPtr, value);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string alarmMessage() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_alarmMessage__SWIG_0(swigCPtr);
  }

  public void alarmMessage(string value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_alarmMessage__SWIG_1(swigCPtr, value);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string locationUrl() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_locationUrl__SWIG_0(swigCPtr);
  }

  public void locationUrl(string value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_locationUrl__SWIG_1(swigCPtr, value);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string repetitionMessage() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_repetitionMessage__SWIG_0(swigCPtr);
  }

  public void repetitionMessage(string value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_repetitionMessage__SWIG_1(swigCPtr, value);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public string participants() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_participants__SWIG_0(swigCPtr);
  }

  public void participants(string value) {
    NORSANEXToolKitPINVOKE.CalendarEvent_participants__SWIG_1(swigCPtr, value);
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native event and marks this wrapper as its owner, so Dispose will delete it.
  /// </summary>
  public CalendarEvent() : this(NORSANEXToolKitPINVOKE.new_CalendarEvent__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new native event from o's handle, or from a zero handle when o is null. The new
  /// wrapper owns the result, and any native error is rethrown after construction.
  /// </summary>
  public CalendarEvent(CalendarEvent o) : this(NORSANEXToolKitPINVOKE.new_CalendarEvent__SWIG_1(CalendarEvent.getCPtr(o)), true) {
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addParticipant(String_String_Pair identity) {
    // Hands the identity's handle to the native event and rethrows any pending native error.
    NORSANEXToolKitPINVOKE.CalendarEvent_addParticipant(swigCPtr, String_String_Pair.getCPtr(identity));
if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending) throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
  }

  public void prepareUiFields() {
    // Runs the native UI preparation step only. It clears none of the cached properties, so values
    // already read here stay as they were.
    NORSANEXToolKitPINVOKE.CalendarEvent_prepareUiFields(swigCPtr);
  }

  public string asCsvString() {
    // Returns this event's CSV text from native code. CsvHeaderString gives the matching static
    // header.
    return NORSANEXToolKitPINVOKE.CalendarEvent_asCsvString(swigCPtr);
  }

  public string asIcsString() {
    // Returns this event's ICS text. IcsHeaderString and IcsFooterString are static and supply the
    // text that goes before and after it.
    return NORSANEXToolKitPINVOKE.CalendarEvent_asIcsString(swigCPtr);
  }

  public static string CsvHeaderString() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_CsvHeaderString();
  }

  public static string IcsHeaderString() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_IcsHeaderString();
  }

  public static string IcsFooterString() {
    return NORSANEXToolKitPINVOKE.CalendarEvent_IcsFooterString();
  }

  public string accessibilityLabel() {
    // Reads the native label directly with no caching. This is separate from the
    // AccessibilityLabel property, which returns Name.
    return NORSANEXToolKitPINVOKE.CalendarEvent_accessibilityLabel(swigCPtr);
  }

}

} // NORSANEX
