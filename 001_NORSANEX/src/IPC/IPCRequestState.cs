namespace NORSANEX.IPC
{
    using System;

    /// <summary>
    /// Holds all informations about the state of a <see cref="IPCRequest"/>.
    /// </summary>
    public class IPCRequestState
    {
        // Lock =)
        private object _Lock = new object();

        /// <summary>
        /// Created on first read of Logger, so its name carries whatever State held at that moment.
        /// </summary>
        private IPCLogger _Logger;

        /// <summary>
        /// The current request state.
        /// </summary>
        public IPCRequestStateStatus State { get; internal set; }

        /// <summary>
        /// The <see cref="IPCRequest"/> associatd with this state.
        /// </summary>
        public IPCRequest Request { get; internal set; }

        /// <summary>
        /// The <see cref="IPCResponse"/> associatd with this state.
        /// </summary>
        public IPCResponse Response { get; internal set; }

        /// <summary>
        /// If there was an error, this property is not null and can be used to diagnose the problem.
        /// </summary>
        public IPCError Error { get; internal set; }

        /// <summary>
        /// If the request stream has ended, this value is true, otherwse is false.
        /// </summary>
        public bool Ended { get; internal set; }

        /// <summary>
        /// Called after every state change. Exceptions thrown by the listener are logged and
        /// swallowed, so a faulty listener never stops a transition.
        /// </summary>
        internal Action<IPCRequestState> OnStateChanged { get; set; }

        /// <summary>
        /// The logger for this requests.
        /// </summary>
        public IPCLogger Logger
        {
            get 
            {
                // The lock makes concurrent first readers share one logger instead of each
                // creating its own.
                lock (_Lock) 
                {
                    if (_Logger == null)
                    {
                        // ToString includes the current State, so the logger name keeps the state
                        // seen on first access even after the state moves on.
                        _Logger = new IPCLogger(ToString());
                    }
                    return _Logger; 
                }
            }
        }

        /// <summary>
        /// If this IPCRequest is an upload or a download, it returns the content length and the position in that stream.
        /// </summary>
        /// <param name="contentLength"></param>
        /// <param name="position"></param>
        public void GetStreamProgressInfo(out long contentLength, out long position)
        {
            IPCStream s;
            // Only a transfer in progress has progress to report. An upload reads the request
            // stream and a download reads the response stream.
            if (State == IPCRequestStateStatus.UplaodInProgress)
            {
                s = Request.DataStream;
            }
            else if (State == IPCRequestStateStatus.DownloadInProgress)
            {
                s = Response.DataStream;
            }
            else
            {
                // Any other state reports 0 of 0 rather than touching a stream, for example before
                // a response exists.
                contentLength = 0;
                position = 0;
                return;
            }

            contentLength = s.ContentLength;
            position = s.Position;
        }

        internal IPCRequestState(IPCRequest request)
        {
            Request = request;
        }

        void _NotifyStatusChanged()
        {
            if (OnStateChanged != null)
            {
                try
                {
                    OnStateChanged(this);
                }
                catch (Exception e)
                {
                    // Uses Logger, which may create the logger here, on the thread that changed
                    // the state.
                    Logger.Error("[{0}] occured within the 'OnStateChanged' delegate handler\nfor request: {1}\nMessage: {2}", e.GetType().Name, Request, e.Message);
                }
            }
        }

        internal void SetStateConnecting()
        {
            State = IPCRequestStateStatus.Connecting;
            _NotifyStatusChanged();
        }

        internal void SetStateConnectionFailed()
        {
            State = IPCRequestStateStatus.ConnectionFailed;
            _NotifyStatusChanged();
        }

        internal void SetStateRequestSent()
        {
            State = IPCRequestStateStatus.RequestSent;
            _NotifyStatusChanged();
        }

        /// <summary>
        /// Response is stored before notifying so the listener can read it inside its callback. The
        /// same applies to Error in the error setters.
        /// </summary>
        internal void SetStateRequestAccepted(IPCResponse response)
        {
            State = IPCRequestStateStatus.RequestAccepted;
            Response = response;
            _NotifyStatusChanged();
        }

        internal void SetStateRequestRefused(IPCResponse response)
        {
            State = IPCRequestStateStatus.RequestRefused;
            Response = response;
            _NotifyStatusChanged();
        }

        internal void SetStateUplaodInProgress()
        {
            State = IPCRequestStateStatus.UplaodInProgress;
            _NotifyStatusChanged();
        }

        internal void SetStateDownloadInProgress()
        {
            State = IPCRequestStateStatus.DownloadInProgress;
            _NotifyStatusChanged();
        }

        internal void SetStateClientError(IPCError error)
        {
            State = IPCRequestStateStatus.ClientError;
            Error = error;
            _NotifyStatusChanged();
        }

        internal void SetStateErrorResponse(IPCError error)
        {
            State = IPCRequestStateStatus.ErrorResponse;
            Error = error;
            _NotifyStatusChanged();
        }

        /// <summary>
        /// Ended is kept apart from State, so the last state reached stays visible after the
        /// request has ended.
        /// </summary>
        internal void SetRequestEnded()
        {
            Ended = true;
            _NotifyStatusChanged();
        }

        /// <summary>
        /// Returns the description of this request.
        /// </summary>
        public override string ToString()
        {
            return string.Format("[{0}({1})] '{2}'", GetType().Name, State, Request);
        }
    }
}
