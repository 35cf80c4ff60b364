namespace NORSANEX.IPC
{
    using System;
    using System.IO.Pipes;
    using System.Threading;

    /// <summary>
    /// Sends requests to the server listening on PipeName, one connection a request, and reports
    /// responses, transfers and errors to its ClientEventHandler. This class is thread safe.
    /// </summary>
    public class IPCClientConnection
    {
        private object _Lock = new object();

        IPCLogger _Logger;
        IIPCClientEventHandler _ClientEventHandler;

        /// <summary>
        /// The name of the server pipe.
        /// </summary>
        public string PipeName { get; protected set; }

        /// <summary>
        /// Milliseconds to wait for a free server pipe. The default is 2000.
        /// </summary>
        public int ConnectionTimeout { get; set; }

        public IPCLogger Logger
        {
            get
            {
                lock (_Lock)
                {
                    if (_Logger == null)
                    {
                        _Logger = new IPCLogger("[" + GetType().Name + "] '" + PipeName + "'");
                    }
                    return _Logger;
                }
            }
            set
            {
                lock (_Lock)
                {
                    _Logger = value;
                }
            }
        }

        /// <summary>
        /// The event handler object; IPCClient sets itself here.
        /// </summary>
        public IIPCClientEventHandler ClientEventHandler
        {
            get
            {
                lock (_Lock)
                {
                    return _ClientEventHandler;
                }
            }
            set
            {
                lock (_Lock)
                {
                    _ClientEventHandler = value;
                }
            }
        }

        IPCClientConnection(string pipeName)
        {
            PipeName = pipeName;
            ConnectionTimeout = 2000;
        }

        /// <summary>
        /// Takes the names IPCServerConnection takes.
        /// </summary>
        public static IPCClientConnection CreateClientConnection(string pipeName)
        {
            if (string.IsNullOrEmpty(pipeName) || pipeName == "anonymous" || pipeName.Contains(":"))
            {
                throw new ArgumentException("pipeName cannot be null, nor empty.\nIt cannot be 'anonymous' and cannot contain ':'\npipeName: '" +
                    (pipeName == null ? "(null)" : pipeName) + "'");
            }

            return new IPCClientConnection(pipeName);
        }

        /// <summary>
        /// Sends the request on a new thread and returns at once.
        /// </summary>
        public void AsyncRequest(IPCRequest request, Action<IPCRequestState> stateChangeHandler)
        {
            new Thread(() => Request(request, stateChangeHandler)) { IsBackground = true, Name = "[" + GetType().Name + "] " + request }.Start();
        }

        /// <summary>
        /// Sends the request, then uploads its stream (after an ACK), then downloads the response
        /// stream, and returns the state of the request once it has ended. Errors go to
        /// OnIPCClientError and leave Error set; an ERR response goes to OnIPCResponse. A null request
        /// only reports an error and returns null.
        /// </summary>
        public IPCRequestState Request(IPCRequest request, Action<IPCRequestState> stateChangeHandler)
        {
            IPCError error = null;
            if (request == null)
            {
                _TryOnIPCClientError(null, new IPCError(IPCErrorCode.IPCRequestErrorIncomplete, "The request is null..."));
                return null;
            }

            IPCRequestState state = new IPCRequestState(request) { OnStateChanged = stateChangeHandler };
            state.SetStateConnecting();

            using (NamedPipeClientStream pipe = new NamedPipeClientStream(".", PipeName, PipeDirection.InOut))
            {
                try
                {
                    pipe.Connect(ConnectionTimeout);
                }
                catch (Exception ex)
                {
                    error = new IPCError(IPCErrorCode.IPCClientConnectionErrorConnect,
                        "[" + ex.GetType().Name + "] while connecting to '" + PipeName + "'\nMessage: " + ex.Message);
                }

                if (error != null)
                {
                    state.Error = error;
                    state.SetStateConnectionFailed();
                    _TryOnIPCClientError(request, error);
                }
                else if (!_TryRequest(state, IPCSocket.CreateIPCSockect(pipe, ref error), ref error))
                {
                    error = new IPCError(IPCErrorCode.IPCClientConnectionErrorCommunication, "Request failed: " + request, error);
                    state.SetStateClientError(error);
                    _TryOnIPCClientError(request, error);
                }
            }

            state.SetRequestEnded();
            return state;
        }

        bool _TryRequest(IPCRequestState state, IPCSocket socket, ref IPCError error)
        {
            IPCRequest request = state.Request;
            if (socket == null || !socket.SendRequest(request, ref error))
            {
                return false;
            }
            state.SetStateRequestSent();

            IPCResponse response = socket.ReadResponse(ref error);
            if (response == null)
            {
                return false;
            }

            if (response.Status == IPCResponseStatus.ERR)
            {
                state.SetStateErrorResponse(response.Error);
                _TryOnIPCResponse(request, response);
                return true;
            }

            if (response.Status == IPCResponseStatus.ACK)
            {
                state.SetStateRequestAccepted(response);
            }
            else
            {
                state.SetStateRequestRefused(response);
            }

            // Same order as IPCServerWorker: the request stream goes up after an ACK, then the
            // response stream comes down.
            if (request.ContentType == IPCPacketContentType.Stream && response.Status == IPCResponseStatus.ACK)
            {
                state.SetStateUplaodInProgress();
                if (!_TryTransfer(socket, request, response, request.DataStream, true, ref error))
                {
                    return false;
                }
            }

            if (response.ContentType == IPCPacketContentType.Stream)
            {
                IPCStream downStream = response.DataStream == null ? null :
                    IPCStream.CreateDownStream(response.DataStream.ContentType, response.DataStream.ContentLength, socket, ref error);
                state.SetStateDownloadInProgress();
                if (downStream == null || !_TryTransfer(socket, request, response, downStream, false, ref error))
                {
                    return false;
                }
            }

            _TryOnIPCResponse(request, response);
            return true;
        }

        /// <summary>
        /// Moves every chunk of the stream, sending them on an upload, and asks the handler's
        /// progress delegate after each one; Error from the delegate stops the transfer.
        /// </summary>
        bool _TryTransfer(IPCSocket socket, IPCRequest request, IPCResponse response, IPCStream stream, bool upload, ref IPCError error)
        {
            IPCStreamNextChunkGetterDelegate nextChunkGetter;
            IPCStreamProgressDelegate progressDelegate = null;

            if (stream == null || (nextChunkGetter = stream.AquireNextChunkGetter<IPCClientConnection>(this, ref error)) == null)
            {
                error = error ?? new IPCError(IPCErrorCode.IPCClientProtocolError, "No stream to transfer for: " + request);
                return false;
            }

            try
            {
                progressDelegate = upload ? ClientEventHandler.OnIPCStreamUploadStart(request, response) : ClientEventHandler.OnIPCStreamDownloadStart(request, response);
            }
            catch (Exception ex)
            {
                error = new IPCError(IPCErrorCode.IPCClientProtocolErrorException, "[" + ex.GetType().Name + "] in the stream start handler.\nMessage: " + ex.Message);
                return false;
            }

            if (progressDelegate == null)
            {
                error = new IPCError(IPCErrorCode.IPCClientProtocolError, "The stream start handler cannot return null.\nRequest : " + request);
                return false;
            }

            while (!stream.IsAtEnd)
            {
                IPCStreamChunk chunk = nextChunkGetter(ref error);
                if (chunk == null || (upload && !socket.SendStreamChunk(chunk, ref error)))
                {
                    return false;
                }

                try
                {
                    if (progressDelegate(stream, chunk) == IPCStreamStatus.Error)
                    {
                        error = new IPCError(IPCErrorCode.IPCClientProtocolError, "Transfer stopped by the progress delegate: " + stream);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    error = new IPCError(IPCErrorCode.IPCClientProtocolErrorException, "[" + ex.GetType().Name + "] in the progress delegate for: " + request + "\nMessage: " + ex.Message);
                    return false;
                }
            }

            return true;
        }

        void _TryOnIPCClientError(IPCRequest request, IPCError error)
        {
            try
            {
                ClientEventHandler.OnIPCClientError(request, error);
            }
            catch (Exception ex)
            {
                Logger.Error("[{0}] in OnIPCClientError.\nMessage: {1}\nWhile notifying the error:\n{2}", ex.GetType().Name, ex.Message, error);
            }
        }

        void _TryOnIPCResponse(IPCRequest request, IPCResponse response)
        {
            try
            {
                ClientEventHandler.OnIPCResponse(request, response);
            }
            catch (Exception ex)
            {
                Logger.Error("[{0}] in OnIPCResponse.\nMessage: {1}\nFor the response: {2}", ex.GetType().Name, ex.Message, response);
            }
        }
    }
}
