/*
 * Serves one named pipe instance on its own thread: it waits for a client, reads one request,
 * hands it to the server event handler, sends the response, then moves any request or response
 * data stream chunk by chunk before disconnecting and waiting again. Flags and callbacks shared
 * with other threads are read and written under one lock. Start and Stop are driven by the owning
 * connection, and when the thread ends the termination listener is told how, so the connection can
 * restart it after an abnormal hang-up. Failures are answered to the client with an ERR response
 * where possible and forwarded to the server error callback.
 */
namespace NORSANEX.IPC
{
    using System;
    using System.Threading;
    using System.IO.Pipes;

    /// <summary>
    /// The connection creates one worker per pipe instance in its Start; the same object is reused
    /// when its thread is restarted.
    /// </summary>
    public class IPCServerWorker
    {
        // Lock =)
        private object _Lock = new object();

        /// <summary>
        /// Used only to label log lines and the thread name.
        /// </summary>
        int _WorkerIndex;
        /// <summary>
        /// Stop closes this pipe from the caller's thread to break a pending WaitForConnection, so
        /// the worker thread can see it fail while it waits.
        /// </summary>
        NamedPipeServerStream _ServerPipe;
        /// <summary>
        /// Rebuilt over _ServerPipe at every thread start and cleared when the thread ends.
        /// </summary>
        IPCSocket _ServerSocket;
        IPCLogger _Logger;

        /// <summary>
        /// Replaced by a new Thread on every Start, since a finished Thread cannot be started
        /// again.
        /// </summary>
        Thread _Thread;

        bool _IsRunning;
        /// <summary>
        /// Set only when Stop finds no client connected; it lets the thread treat the IOException
        /// caused by closing the pipe as a normal stop.
        /// </summary>
        bool _StopRequested;
        /// <summary>
        /// The connection's Stop polls this flag and waits until every worker reports false.
        /// </summary>
        bool _IsClientConnected;
        IIPCServerEventHandler _ServerProtocolHandler;
        Action<IPCError> _TryOnIPCServerError;
        /// <summary>
        /// The connection clears this listener before stopping its workers, so a deliberate stop
        /// does not lead to a restart.
        /// </summary>
        Action<IPCServerWorker, TerminaisonStatus> _WorkerTerminaisonListener;

        /// <summary>
        /// True if running.
        /// </summary>
        public bool IsRunning
        {
            get
            {
                lock (_Lock)
                {
                    return _IsRunning;
                }
            }
            private set
            {
                lock (_Lock)
                {
                    _IsRunning = value;
                }
            }
        }

        /// <summary>
        /// True if Stop() has been called.
        /// </summary>
        public bool StopRequested
        {
            get
            {
                lock (_Lock)
                {
                    return _StopRequested;
                }
            }
            private set
            {
                lock (_Lock)
                {
                    _StopRequested = value;
                }
            }
        }

        /// <summary>
        /// True if the worker has an active client connection.
        /// </summary>
        public bool IsClientConnected
        {
            get
            {
                lock (_Lock)
                {
                    return _IsClientConnected;
                }
            }
            private set
            {
                lock (_Lock)
                {
                    _IsClientConnected = value;
                }
            }
        }

        /// <summary>
        /// The protocol handler object.
        /// </summary>
        public IIPCServerEventHandler ServerProtocolHandler
        {
            get
            {
                lock (_Lock)
                {
                    return _ServerProtocolHandler;
                }
            }
            set
            {
                lock (_Lock)
                {
                    _ServerProtocolHandler = value;
                }
            }
        }

        /// <summary>
        /// Allows this connection to notify the server of worker errors without sending a response to the client.
        /// Only called on upload and download errors, and like in those cases,  it is the only relevent
        /// information that the client should have.
        /// </summary>
        public Action<IPCError> TryOnIPCServerError
        {
            get
            {
                lock (_Lock)
                {
                    return _TryOnIPCServerError;
                }
            }
            set
            {
                lock (_Lock)
                {
                    _TryOnIPCServerError = value;
                }
            }
        }

        /// <summary>
        /// Allows this object to notify the server (the laucher) that the thread associated with this object
        /// has completed.
        /// </summary>
        public Action<IPCServerWorker, TerminaisonStatus> WorkerTerminaisonListener
        {
            get
            {
                lock (_Lock)
                {
                    return _WorkerTerminaisonListener;
                }
            }
            set
            {
                lock (_Lock)
                {
                    _WorkerTerminaisonListener = value;
                }
            }
        }

        /// <summary>
        /// The pipe comes from the connection and serves every client of this worker across
        /// restarts; the logger is shared by all workers.
        /// </summary>
        public IPCServerWorker(int workerIndex, NamedPipeServerStream serverPipe, IPCLogger logger)
        {
            _WorkerIndex = workerIndex;
            _ServerPipe = serverPipe;
            _Logger = logger;
        }

        /// <summary>
        /// Starts a new thread to drive the IPC connection.
        /// </summary>
        public void Start()
        {
            lock (_Lock)
            {
                // IsRunning is set by the thread itself and cleared in its cleanup, so it is false
                // again here once a previous thread has finished.
                if (!IsRunning)
                {
                    // Both branches create a new Thread; only the log message tells a first start
                    // from a restart.
                    if (_Thread == null)
                    {
                        _Thread = new Thread(_WorkerThreadedMethod);
                        _Logger.Log("Starting " + this);
                    }
                    else
                    {
                        _Thread = new Thread(_WorkerThreadedMethod);
                        _Logger.Log("Restarting " + this);
                    }
                    _Thread.Name = ToString();
                    _Thread.Start();
                }
                else
                {
                    _Logger.Warning(this + "\nIs already running...");
                }
            }
        }

        /// <summary>
        /// Tells the thread associated with this object to stop once the 
        /// current client communication session (request and response) is
        /// completed.
        /// </summary>
        public void Stop()
        {
            lock (_Lock)
            {
                if (IsRunning)
                {
                    // With a client mid-session, clearing IsRunning lets the current request
                    // finish, after which the while loop exits instead of waiting for another
                    // client.
                    if (IsClientConnected)
                    {
                        // stop at the last moment...
                        IsRunning = false;
                        _Logger.Log(this + "\nGraceful terminaison...");
                    }
                    else
                    {
                        // no client connect => abort server wait
                        StopRequested = true;
                        // Closing the pipe makes the blocked WaitForConnection throw;
                        // StopRequested, set just before, marks that exception as a normal stop.
                        _ServerPipe.Close();
                        _Logger.Log(this + "\nAborted...");
                    }
                }
                else
                {
                    _Logger.Warning(this + "\nIs not running...");
                }
            }
        }

        void _WorkerThreadedMethod()
        {
            // Stays NormalStop unless the socket cannot be created or an unexpected exception ends
            // the loop.
            TerminaisonStatus terminaisonStatus = TerminaisonStatus.NormalStop;
            IPCError error = null;
            // Set on the worker thread, so Start and Stop see a running worker only once the
            // thread is executing.
            IsRunning = true;
            IsClientConnected = false;

            // CreateIPCSockect returns null with error filled on failure; the null case is handled
            // inside the try so the finally block still cleans up and reports StartError.
            _ServerSocket = IPCSocket.CreateIPCSockect(_ServerPipe, ref error);

            try
            {
                if (_ServerSocket == null)
                {
                    terminaisonStatus = TerminaisonStatus.StartError;
                    _TryOnIPCServerWorkerError(IPCErrorCode.IPCServerConnectionErrorInternal, "Could not create the server socket", error);
                    return;
                }

                // Each iteration serves exactly one request: connect, read, handle, disconnect.
                // The loop ends once Stop has cleared IsRunning during a session.
                while (IsRunning)
                {
                    // Waits for the client...
                    _Logger.Log(this + "\nWaits for a client...");
                    // Blocks until a client connects or Stop closes the pipe.
                    _ServerPipe.WaitForConnection();
                    _Logger.Log(this + "\nClient connected...");
                    IsClientConnected = true;

                    // Read the next request
                    IPCRequest request;
                    // A request that cannot be read has already been reported by _TryReadRequest;
                    // the client is then just disconnected.
                    if ((request = _TryReadRequest()) != null)
                    {
                        //Call and handle the event on the current thread (should no be tooo important events).
                        _HandleClientRequest(request);
                    }

                    // End of communication
                    _DisconnectClient();
                }
            }
            catch (Exception ex)
            {
                // Any other exception, or an IOException without a pending stop, is reported and
                // marked AbnormalHangUp, which makes the connection's listener start the worker
                // again while the server is running.
                if (ex is System.IO.IOException && StopRequested)
                {
                    terminaisonStatus = TerminaisonStatus.NormalStop;
                }
                else
                {
                    _TryOnIPCServerWorkerError(IPCErrorCode.IPCServerConnectionErrorInternal,
                        this + "\n" + ex.GetType().Name + " occured (in _WorkerThreadedMethod)\nMessage: " + ex.Message + "\nEnd of worker thread...");
                    terminaisonStatus = TerminaisonStatus.AbnormalHangUp;
                }
            }
            finally
            {
                // Cleaning up.
                if (_ServerPipe.IsConnected) { _ServerPipe.Disconnect(); }
                _ServerSocket = null;
                IsClientConnected = false;

                // Cleared before the listener runs, so a restart through Start is not refused as
                // already running.
                IsRunning = false;
                StopRequested = false;

                if (WorkerTerminaisonListener != null)
                {
                    // Starts a delegate in another thread so that the
                    // WorkerTerminaisonListener function is called after this method has returned.
                    Thread thread = new Thread(delegate()
                    {
                        // The listener may call Start on this same worker, which replaces _Thread
                        // while this thread is still finishing.
                        Thread.Sleep(50);
                        WorkerTerminaisonListener(this, terminaisonStatus);
                    });
                    thread.Start();
                }
            }
        }

        /// <summary>
        /// Sends the response first; for a non-ERR response it then reads the request's data stream
        /// from the client and writes the response's data stream to it, in that order. A download
        /// failure is reported without skipping the upload step.
        /// </summary>
        void _HandleClientRequest(IPCRequest request)
        {
            // _TryOnIPCRequest never returns null, so resonse can be dereferenced below.
            IPCResponse resonse = _TryOnIPCRequest(request);
            IPCError error = null;

            _TrySendResponse(resonse);
           
            // Manage download exception...

            if (resonse.Status == IPCResponseStatus.ERR)
            {
                return; // The client will abort its operation as the API user will receive an error.
            }

            // Stream content in the request means the client follows its request with chunks that
            // the server must read.
            if (request.ContentType == IPCPacketContentType.Stream && !_TryStartDownload(request, resonse, ref error))
            {
                _TryOnIPCServerWorkerError(IPCErrorCode.IPCServerConnectionErrorCommunication, "Download error", error);
            }

            // Manage upload exception...

            if (resonse.ContentType == IPCPacketContentType.Stream && !_TryStartUpload(request, resonse, ref error))
            {
                _TryOnIPCServerWorkerError(IPCErrorCode.IPCServerConnectionErrorCommunication, "Upload error", error);
            }
        }

        void _DisconnectClient()
        {   
            // Disconnects only while still connected, so calling it again after an error path
            // already disconnected leaves the pipe as it is.
            if (_ServerPipe.IsConnected)
            {
                _ServerPipe.Disconnect();
            }
            IsClientConnected = false;
        }

        /// <summary>
        /// Logs the error AND tries to inform the client that this error has occured.
        /// </summary>
        void _TryOnIPCServerWorkerError(IPCErrorCode code, string message, IPCError previousError = null)
        {
            // Internal sock server error: the client has (probably) not received its response...
            if (code == IPCErrorCode.IPCServerConnectionErrorSendResponse)
            {
                // Send failures are neither answered to the client nor forwarded to the server
                // callback, so a failing send cannot lead into another send.
                return;
            }

            // Try to inform the client...
            if (IsClientConnected)
            {
                // If this send fails, the SendResponse code above ends the chain, and the client
                // is disconnected either way.
                _TrySendResponse(IPCResponse.ErrorResponse(IPCErrorCode.IPCServerConnectionErrorInternal, "Internal server error"));
                _DisconnectClient();
            }

            // Notify the server of this problem...
            TryOnIPCServerError(new IPCError(IPCErrorCode.IPCServerWorkerError, this + " error",
                new IPCError(code, message, previousError)));
        }

        /// <summary>
        /// Converts handler exceptions and null results into an ERR response, so the caller always
        /// has something to send.
        /// </summary>
        IPCResponse _TryOnIPCRequest(IPCRequest request)
        {
            IPCResponse response = null;
            try
            {
                response = ServerProtocolHandler.OnIPCRequest(request);
            }
            catch (Exception ex)
            {
                _TryOnIPCServerWorkerError(IPCErrorCode.IPCServerProtocolErrorException, "[" + ex.GetType().Name + "] in OnIPCRequest.\nMessage: " + ex.Message);
            }
            return response ?? IPCResponse.ErrorResponse(IPCErrorCode.IPCServerConnectionErrorInternal, "Ineternal server error");
        }

        IPCRequest _TryReadRequest()
        {
            IPCError error = null;
            // ReadRequest signals failure by returning null and filling error.
            IPCRequest request = _ServerSocket.ReadRequest(ref error);
            if (request == null)
            {
                _TryOnIPCServerWorkerError(IPCErrorCode.IPCServerConnectionErrorReadRequest, "Could not read request", error);
            }
            return request;
        }

        bool _TrySendResponse(IPCResponse response)
        {
            IPCError error = null;
            if (!_ServerSocket.SendResponse(response, ref error))
            {
                _TryOnIPCServerWorkerError(IPCErrorCode.IPCServerConnectionErrorSendResponse, "Could not send response: " + response, error);
                return false;
            }
            return true;
        }

        bool _TryStartUpload
        (
            IPCRequest request,
            IPCResponse response,
            ref IPCError error
        )
        {
            // Reached only when the response declared stream content, so a missing stream means
            // the handler built an inconsistent response.
            if (response.DataStream == null)
            {
                error = new IPCError(IPCErrorCode.IPCServerConnectionErrorCommunication, "Response DataStream is null! Response: " + response);
                return false;
            }

            IPCStreamNextChunkGetterDelegate nextChunkGetter;
            IPCStreamProgressDelegate chunkUploadDelegate = null;

            // A null getter leaves the stream's own error in error for the caller to report.
            if ((nextChunkGetter = response.DataStream.AquireNextChunkGetter<IPCServerWorker>(this, ref error)) == null)
            {
                return false;
            }

            try
            {
                // The handler supplies the progress callback that is invoked after each chunk has
                // been sent.
                chunkUploadDelegate = ServerProtocolHandler.OnIPCStreamUploadStart(request, response);
            }
            catch (Exception ex)
            {
                _TryOnIPCServerWorkerError(IPCErrorCode.IPCServerProtocolErrorException, "[" + ex.GetType().Name + "] within OnIPCStreamUploadStart.\nMessage: " + ex.Message);
                return false;
            }

            if (chunkUploadDelegate == null)
            {
                error = new IPCError(IPCErrorCode.IPCServerProtocolError,
                    "OnIPCStreamUploadStart cannot return null.\nRequest : " + request + "\nResponse: " + response);
                return false;
            }

            return _TryUploadDataStream(response, nextChunkGetter, chunkUploadDelegate, ref error);
        }

        bool _TryUploadDataStream
        (
            IPCResponse response,
            IPCStreamNextChunkGetterDelegate nextChunkGetter, 
            IPCStreamProgressDelegate chunkUploadDelegate,
            ref IPCError error
        )
        {
            // Sends chunks until the response stream reports its end; each chunk is written to the
            // socket before the progress callback sees it.
            while (!response.DataStream.IsAtEnd)
            {
                IPCStreamChunk chunkToSend;

                if ((chunkToSend = nextChunkGetter(ref error)) != null)
                {
                    try
                    {
                        if (!_ServerSocket.SendStreamChunk(chunkToSend, ref error))
                        {
                            return false;
                        }

                        IPCStreamStatus streamStatus;

                        try
                        {
                            if ((streamStatus = chunkUploadDelegate(response.DataStream, chunkToSend)) != IPCStreamStatus.Continue)
                            {
                                error = new IPCError(IPCErrorCode.IPCGeneralErrorNotImplemented, "IPCStreamStatus: " + streamStatus + " is not implemented for now...");
                            }
                        }
                        catch (Exception ex)
                        {
                            error = new IPCError(IPCErrorCode.IPCClientProtocolErrorException,
                                "[" + ex.GetType().Name + "] in the progress delegate for response: " + response + "\nMessage: " + ex.Message);
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions from SendStreamChunk land here; those from the progress
                        // callback are caught by the inner handler and never reach this block.
                        error = new IPCError(IPCErrorCode.IPCClientConnectionErrorCommunication,
                            "[" + ex.GetType().Name + "] while sending the data for the response: " + response + "\nMessage: " + ex.Message);
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Reads the request's data stream from the client: a down stream of the declared type and
        /// length is built over the socket and drained chunk by chunk.
        /// </summary>
        bool _TryStartDownload
        (
            IPCRequest request,
            IPCResponse response,
            ref IPCError error
        )
        {
            // Only an ACK makes the server read the client's stream; for NAK the method returns
            // true without reading, so no download error is reported.
            if (response.Status != IPCResponseStatus.ACK)
            {
                return true;
            }

            if (request.DataStream == null)
            {
                error = new IPCError(IPCErrorCode.IPCServerConnectionErrorCommunication, "Request DataStream is null! Request: " + request);
                return false;
            }

            // Authorize the download... (user protocol action)
            IPCStream dataStream;

            // The content type and length come from the request, and chunks are read through
            // _ServerSocket.
            if ((dataStream = IPCStream.CreateDownStream(request.DataStream.ContentType, request.DataStream.ContentLength, _ServerSocket, ref error)) == null)
            {
                return false;
            }

            IPCStreamNextChunkGetterDelegate nextChunkGetter;
            IPCStreamProgressDelegate chunkDownloadDelegate = null;

            if ((nextChunkGetter = dataStream.AquireNextChunkGetter<IPCServerWorker>(this, ref error)) == null)
            {
                return false;
            }

            try
            {
                // If the handler throws, the delegate stays null and the check below returns false
                // with a protocol error.
                chunkDownloadDelegate = ServerProtocolHandler.OnIPCStreamDownloadStart(request, response);
            }
            catch (Exception ex)
            {
                _TryOnIPCServerWorkerError(IPCErrorCode.IPCServerProtocolErrorException, "[" + ex.GetType().Name + "] within OnIPCStreamDownloadStart.\nMessage: " + ex.Message);
            }

            if (chunkDownloadDelegate == null)
            {
                error = new IPCError(IPCErrorCode.IPCServerProtocolError,
                    "OnIPCStreamDownloadStart cannot return null.\nRequest : " + request + "\nResponse: " + response);
                return false;
            }

            return _TryDownloadDataStream(request, dataStream, nextChunkGetter, chunkDownloadDelegate, ref error);
        }

        bool _TryDownloadDataStream
        (
            IPCRequest request,
            IPCStream downStream,
            IPCStreamNextChunkGetterDelegate nextChunkGetter,
            IPCStreamProgressDelegate chunkDownloadDelegate,
            ref IPCError error
        )
        {
            // A null result from the getter ends the download with the getter's error; every
            // fetched chunk is passed to the handler's progress callback.
            while (!downStream.IsAtEnd)
            {
                IPCStreamChunk chunkFetched;

                if ((chunkFetched = nextChunkGetter(ref error)) == null)
                {
                    return false;
                }

                try
                {
                    IPCStreamStatus streamStatus;

                    // Asks the client software what to be done now...
                    if ((streamStatus = chunkDownloadDelegate(downStream, chunkFetched)) != IPCStreamStatus.Continue)
                    {
                        error = new IPCError(IPCErrorCode.IPCGeneralErrorNotImplemented, "IPCStreamStatus: " + streamStatus + " is not implemented for now...");
                    }
                }
                catch (Exception ex)
                {
                    error = new IPCError(IPCErrorCode.IPCClientProtocolErrorException,
                        "[" + ex.GetType().Name + "] in the progress delegate for request: " + request + "\nMessage: " + ex.Message);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the thread name and the worker index.
        /// </summary>
        public override string ToString()
        {
            // _Thread holds the latest thread, so after a restart the id shown is the new
            // thread's.
            return "[" + GetType().Name + " #" + _WorkerIndex + "] " +
                (_Thread != null ? "(Thread #" + _Thread.ManagedThreadId + ")" : "(not running)");
        }

        /// <summary>
        /// Passed to the termination listener; the connection restarts the worker only on
        /// AbnormalHangUp and only while it is still running.
        /// </summary>
        public enum TerminaisonStatus
        {
            /// <summary>
            /// The socket could not be created over the pipe, so the thread ended without serving a
            /// client.
            /// </summary>
            StartError,
            /// <summary>
            /// Covers the loop ending after Stop and the IOException from Stop closing the pipe.
            /// </summary>
            NormalStop,
            AbnormalHangUp,
        }
    }
}
