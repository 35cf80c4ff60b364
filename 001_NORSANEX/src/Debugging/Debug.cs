using System;
using System.Collections.Generic;

namespace NORSANEX.Debugging
{
    // Represent a "DebugLogger" that is meant to be specific for
    // On developer user...
    public class Debug
    {
        /// <summary>
        /// Defines the level to be used to log messages.
        /// 
        /// N.B: These debugging function are not meant to be used in the final product.
        /// </summary>
        public enum LoggingLevel
        {
            Error,      // Something really bad appended...
            Warning,    // Something you may want to know...
            Log,        // Stuff that is not dangerous but is not relevant...
        }

        public enum LoggingUser
        {
            Unknown,
            Branedor,
            Calvetec,
            Dorbetra
        }

        /// <summary>
        /// Defaults to Log, the last and most verbose value. Enum order is Error, Warning, Log.
        /// </summary>
        public LoggingLevel LogLevel = LoggingLevel.Log;

        public DebugFormatter Formatter
        {
            get { return this._Formatter; }
            set
            {
                // Assigning null installs a fresh default formatter, so the getter never returns
                // null.
                this._Formatter = (value != null ? value : new DebugFormatter());
            }
        }

        public String OutputFilePath { get; set; }

        private DebugFormatter _Formatter = new DebugFormatter();

        private LoggingUser User;
        private Object _lock = new Object();
        
        /// <summary>
        /// Private, so the only instances are the three built in _Logger, one per named user.
        /// </summary>
        private Debug(LoggingUser user)
        {
            this.User = user;
        }

        public static Debug Branedor
        {
            get { return Debug._Logger[LoggingUser.Branedor]; }
        }

        public static Debug Calvetec
        {
            get { return Debug._Logger[LoggingUser.Calvetec]; }
        }

        public static Debug Dorbetra
        {
            get { return Debug._Logger[LoggingUser.Dorbetra]; }
        }

        /// <summary>
        /// Built once by the static initializer. Each static property returns the same instance
        /// every time, so settings made through it persist for the process.
        /// </summary>
        private static Dictionary<LoggingUser, Debug> _Logger = new Dictionary<LoggingUser, Debug>()
        {
            // No logger available for 'Unknown' user since we want an unknown user to not
            // know anything about debugging !!! Default user console will simply do nothing...
            { LoggingUser.Branedor, new Debug(LoggingUser.Branedor) },
            { LoggingUser.Calvetec , new Debug(LoggingUser.Calvetec ) },
            { LoggingUser.Dorbetra , new Debug(LoggingUser.Dorbetra ) }
        };

        public void WriteLine(String source, params Object[] arguments)
        {
        }

        public void Log(Object source, params Object[] arguments)
        {
        }

        public void Warning(Object source, params Object[] arguments)
        {
        }

        public void Error(Object source, params Object[] arguments)
        {
        }

    }
}
