/*
 * Holds a member pointer as a string: internal code sets it through the constructor and reads it
 * back with getCMemberPtr, while the protected constructor leaves it null.
 */
namespace NORSANEX
{
    public class SWIGTYPE_m_Core__Object__f_void__void
    {
        private string swigCMemberPtr;

        internal SWIGTYPE_m_Core__Object__f_void__void(string cMemberPtr, bool futureUse)
        {
            swigCMemberPtr = cMemberPtr;
        }

        protected SWIGTYPE_m_Core__Object__f_void__void()
        {
            swigCMemberPtr = null;
        }

        internal static string getCMemberPtr(SWIGTYPE_m_Core__Object__f_void__void obj)
        {
            return obj.swigCMemberPtr;
        }
    }
}
