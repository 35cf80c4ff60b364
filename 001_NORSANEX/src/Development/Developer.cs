using System;

namespace NORSANEX.Development
{
    /// <summary>
    /// This class defines the 'DeveloperID' known at compile-time...
    /// </summary>
    public static class Developer
    {
        /// <summary>
        /// Define the development team.
        /// </summary>
        [Flags]
        public enum DeveloperID
        {
            /// <summary>
            /// Each developer owns one bit so that All and other combinations can be tested with
            /// HasFlag.
            /// </summary>
            None     = 0,
            Branedor = 1 << 0,
            Calvetec  = 1 << 1,
            Dorbetra  = 1 << 2,
            All      = (Branedor | Calvetec | Dorbetra),
        }

        static Developer()
        {
        }

        /// <summary>
        /// Nothing in this class assigns Current, so it stays None, and then all three checks below
        /// return false.
        /// </summary>
        public static DeveloperID Current { get; private set; }

        /// <summary>
        /// Return if the 'userID' is the same as the one defined in 'Current'...
        /// 
        /// *NOTE* If the 'Current' is 'none'  the result will always be 'false'...
        /// </summary>
        public static bool DeveloperIsOnly(DeveloperID userID)
        {
            return (Developer.Current != DeveloperID.None) && (userID == Developer.Current);
        }

        /// <summary>
        /// Return if the 'Current' is one of composite values defined in 'userID'...
        /// 
        /// *NOTE* If 'Current' is 'None' the result will always be 'false'...
        /// </summary>
        public static bool DeveloperIsOneOf(DeveloperID userID)
        {
            // True when every bit of Current is in userID, e.g. userID = Branedor | Dorbetra with
            // Current = Dorbetra gives true.
            return (Developer.Current != DeveloperID.None) && (userID.HasFlag(Developer.Current));
        }

        /// <summary>
        /// Return <c>true</c> if the 'Current' is not one of the values defined in 'userID'...
        /// 
        /// *NOTE* If 'Current' is 'None' the result will always be 'false'...
        /// </summary>
        public static bool DeveloperIsAllBut(DeveloperID userID)
        {
            return (Developer.Current != DeveloperID.None) && !(userID.HasFlag(Developer.Current));
        }
        
    }
}
