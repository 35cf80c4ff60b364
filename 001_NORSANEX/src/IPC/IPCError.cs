namespace NORSANEX.IPC
{
    using System;

    /// <summary>
    /// An error with the error that caused it, if any. Errors travel in ERR responses, so this class
    /// stays serializable.
    /// </summary>
    [Serializable]
    public class IPCError
    {
        public IPCErrorCode Code { get; private set; }

        public string Message { get; private set; }

        public IPCError PreviousError { get; private set; }

        public IPCError(IPCErrorCode code, string message, IPCError previousError = null)
        {
            Code = code;
            Message = message;
            PreviousError = previousError;
        }

        /// <summary>
        /// Returns this error then each previous error, one a line.
        /// </summary>
        public override string ToString()
        {
            return "[" + Code + "] " + Message + (PreviousError != null ? "\n<- " + PreviousError : "");
        }
    }
}
