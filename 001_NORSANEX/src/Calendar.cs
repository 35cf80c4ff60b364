/*
 * Wraps a native calendar object through P/Invoke calls and puts lazily cached managed properties
 * (name, colour, events, sub-calendars) on top of raw native getter and setter pairs. Each cached
 * property reads from the native side once, on first access, and falls back to an empty value when
 * HasSwigHandle reports no handle. The native setters such as name(string) don't refresh those
 * caches. Setting Enabled passes the value on to every loaded event and raises PropertyChanged.
 * Dispose deletes the native object only when this wrapper owns it, then clears the handle and
 * disposes the base.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;    // INotifyPropertyChanged
using System.Linq;
using System.Runtime.InteropServices;

namespace NORSANEX
{
    public class Calendar : CoreObject, IAccessibleElement, INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Cached colour: null means not yet read, and an empty string means the native side had
        /// none or there was no handle.
        /// </summary>
        private string _Color;

        private string _Name;

        /// <summary>
        /// Nullable so that "not yet computed" stays distinct from a computed false.
        /// </summary>
        private bool? _IsCalendar;

        private List<CalendarEvent> _events;

        private ObservableCollection<Calendar> _calendars;

        private bool _enabled;

        /// <summary>
        /// Handle to the native Calendar itself, kept apart from the upcast pointer given to the
        /// base; Dispose resets it to IntPtr.Zero.
        /// </summary>
        private HandleRef swigCPtr;

        #endregion

        #region Properties

        public string AccessibilityLabel { get { return Name; } }

        /// <summary>
        /// Colour for the calendar, CSS style.
        /// </summary>
        /// <value>The colour.</value>
        public string Color
        {
            get
            {
                // Computed once: a null native result and a missing handle both become "", so this
                // getter never returns null and never queries the native side again.
                if (_Color == null)
                    _Color = HasSwigHandle() ? color() ?? "" : "";
                return _Color;
            }
        }

        /// <summary>
        /// Name of the calendar.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get
            {
                if (_Name == null)
                    _Name = HasSwigHandle() ? name() ?? "" : "";
                return _Name;
            }
        }

        /// <summary>
        /// True when this holds no sub-calendars.
        /// </summary>
        /// <value>Whether this is a calendar.</value>
        public bool IsCalendar
        {
            get
            {
                // Reading Calendars loads the sub-calendars; for example, 3 sub-calendars give
                // false and none give true. Without a handle the result is false, even though
                // Calendars is then empty.
                if (_IsCalendar == null)
                    _IsCalendar = HasSwigHandle() ? Calendars.Count == 0 : false;
                return _IsCalendar.Value;
            }
        }
        
        /// <summary>
        /// Events of the calendar.
        /// </summary>
        /// <value>The events.</value>
        public List<CalendarEvent> Events
        {
            get
            {
                // ToList builds a managed list from the native vector's elements and caches it, so
                // events added natively afterwards won't appear here.
                if (_events == null)
                    _events = HasSwigHandle() ? events().ToList() : new List<CalendarEvent>();
                return _events;
            }
        }

        /// <summary>
        /// Contains calendar/events
        /// </summary>
        /// <value>Calendars</value>
        public ObservableCollection<Calendar> Calendars
        {
            get {
                if (_calendars == null)
                    _calendars = HasSwigHandle() ? new ObservableCollection<Calendar>(calendars().ToList()) : new ObservableCollection<Calendar>();
                return _calendars;
            }
        }
        
        /// <summary>
        /// Is this enabled in game.
        /// </summary>
        public bool Enabled
        {
            get { return _enabled; }
            // Only a real change does anything, so assigning the current value raises no
            // notification and leaves the events alone.
            set { if (_enabled != value)
                {
                    _enabled = value;
                    // set the property of all the events to the same value
                    foreach (CalendarEvent ev in Events)
                    {
                        ev.Enabled = value;
                    }
                    NotifyPropertyChanged("Enabled");
                }
            }
        }

        #endregion

        #region Delegates

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Functions

        public void NotifyPropertyChanged(string propName)
        {
            // PropertyChanged is null while no handler is subscribed, so raising it unchecked
            // would throw.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propName));
        }

        #endregion

        #region Native

        /// <summary>
        /// The base receives the pointer upcast to its own type, while swigCPtr keeps the original;
        /// cMemoryOwn decides whether Dispose deletes the native object.
        /// </summary>
        internal Calendar(IntPtr cPtr, bool cMemoryOwn) : base(NORSANEXToolKitPINVOKE.Calendar_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(Calendar obj)
        {
            // A null wrapper maps to a zero handle, so a native call can receive a null pointer
            // instead of failing on a dereference.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~Calendar()
        {
            Dispose();
        }

        public override void Dispose()
        {
            // The lock keeps the finalizer and an explicit Dispose from both deleting the native
            // object.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    // The ownership flag is cleared before deleting, so a second Dispose won't
                    // delete again; a wrapper that doesn't own the object only drops its handle.
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        NORSANEXToolKitPINVOKE.delete_Calendar(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Stops the finalizer from running Dispose again after an explicit disposal.
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public long id()
        {
            return NORSANEXToolKitPINVOKE.Calendar_id__SWIG_0(swigCPtr);
        }

        public void id(long value)
        {
            NORSANEXToolKitPINVOKE.Calendar_id__SWIG_1(swigCPtr, value);
        }

        public long displayOrder()
        {
            return NORSANEXToolKitPINVOKE.Calendar_displayOrder__SWIG_0(swigCPtr);
        }

        public void displayOrder(long value)
        {
            NORSANEXToolKitPINVOKE.Calendar_displayOrder__SWIG_1(swigCPtr, value);
        }

        public long storeId()
        {
            return NORSANEXToolKitPINVOKE.Calendar_storeId__SWIG_0(swigCPtr);
        }

        public void storeId(long value)
        {
            NORSANEXToolKitPINVOKE.Calendar_storeId__SWIG_1(swigCPtr, value);
        }

        public string name()
        {
            return NORSANEXToolKitPINVOKE.Calendar_name__SWIG_0(swigCPtr);
        }

        /// <summary>
        /// Writes only to the native object; a Name already cached keeps its old value.
        /// </summary>
        public void name(string value)
        {
            NORSANEXToolKitPINVOKE.Calendar_name__SWIG_1(swigCPtr, value);
            // Errors raised during the native call are stored as a pending exception and rethrown
            // here as a managed exception.
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending)
                throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        public string storeName()
        {
            return NORSANEXToolKitPINVOKE.Calendar_storeName__SWIG_0(swigCPtr);
        }

        public void storeName(string value)
        {
            NORSANEXToolKitPINVOKE.Calendar_storeName__SWIG_1(swigCPtr, value);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending)
                throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        public string color()
        {
            return NORSANEXToolKitPINVOKE.Calendar_color__SWIG_0(swigCPtr);
        }

        public void color(string value)
        {
            NORSANEXToolKitPINVOKE.Calendar_color__SWIG_1(swigCPtr, value);
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending)
                throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        public CalendarEvent_ObjectVector events()
        {
            // Passing true gives the new vector wrapper ownership, so disposing that wrapper
            // deletes the returned native vector.
            return new CalendarEvent_ObjectVector(NORSANEXToolKitPINVOKE.Calendar_events__SWIG_0(swigCPtr), true);
        }

        public void events(CalendarEvent_ObjectVector value)
        {
            NORSANEXToolKitPINVOKE.Calendar_events__SWIG_1(swigCPtr, CalendarEvent_ObjectVector.getCPtr(value));
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending)
                throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        public Calendar_ObjectVector calendars()
        {
            return new Calendar_ObjectVector(NORSANEXToolKitPINVOKE.Calendar_calendars__SWIG_0(swigCPtr), true);
        }

        public void calendars(Calendar_ObjectVector value)
        {
            NORSANEXToolKitPINVOKE.Calendar_calendars__SWIG_1(swigCPtr, Calendar_ObjectVector.getCPtr(value));
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending)
                throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates a new native calendar that this wrapper owns.
        /// </summary>
        public Calendar() : this(NORSANEXToolKitPINVOKE.new_Calendar__SWIG_0(), true)
        {
        }

        /// <summary>
        /// Builds a native copy of o; a null o passes a zero handle through getCPtr.
        /// </summary>
        public Calendar(Calendar o) : this(NORSANEXToolKitPINVOKE.new_Calendar__SWIG_1(getCPtr(o)), true)
        {
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending)
                throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        public void addEvent(SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__CalendarEvent_t arg0)
        {
            NORSANEXToolKitPINVOKE.Calendar_addEvent__SWIG_0(swigCPtr, SWIGTYPE_p_NORSANEX__Core__SafePointerT_NORSANEX__CalendarEvent_t.getCPtr(arg0));
            if (NORSANEXToolKitPINVOKE.SWIGPendingException.Pending)
                throw NORSANEXToolKitPINVOKE.SWIGPendingException.Retrieve();
        }

        public void addEvent(SWIGTYPE_p_CalendarEvent arg0)
        {
            NORSANEXToolKitPINVOKE.Calendar_addEvent__SWIG_1(swigCPtr, SWIGTYPE_p_CalendarEvent.getCPtr(arg0));
        }

        /// <summary>
        /// Asks the native side for its label, whereas the AccessibilityLabel property returns the
        /// cached Name instead.
        /// </summary>
        public string accessibilityLabel()
        {
            return NORSANEXToolKitPINVOKE.Calendar_accessibilityLabel(swigCPtr);
        }

        #endregion
    }
}
