namespace NORSANEX.IPC
{
    using System;
    using System.Diagnostics;

    /// <summary>
    /// Writes IPC messages to the trace listeners, each prefixed with the logger name and level.
    /// With arguments the source is a composite format string.
    /// </summary>
    public class IPCLogger
    {
        public string Name { get; private set; }

        public IPCLogger(string name)
        {
            Name = name;
        }

        public void Log(object source, params object[] arguments)
        {
            _Write("Log", source, arguments);
        }

        public void Warning(object source, params object[] arguments)
        {
            _Write("Warning", source, arguments);
        }

        public void Error(object source, params object[] arguments)
        {
            _Write("Error", source, arguments);
        }

        void _Write(string level, object source, object[] arguments)
        {
            string message = source == null ? "(null)" : source.ToString();
            if (arguments != null && arguments.Length > 0)
            {
                message = string.Format(message, arguments);
            }
            Trace.WriteLine(Name + " " + level + ": " + message);
        }
    }
}
