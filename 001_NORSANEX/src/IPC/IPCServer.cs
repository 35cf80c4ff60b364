namespace NORSANEX.IPC
{
    using System;

    /// <summary>
    /// Implements a basic IPC Server using a IPC Server connection.
    /// This class is thread safe :).
    /// </summary>
    /// <example>
    /// Usage Demo :
    /// <code>
    /// public class MyConnectionHandler
    ///     : NORSANEX.IPC.IIPCServerEventHandler
    /// {
    ///     public void OnIPCServerError(NORSANEX.IPC.IPCError error)
    ///     {
    ///         // handle server errors
    ///         Logger.Error("Server error: " + error);
    ///     }
    /// 
    ///     public NORSANEX.IPC.IPCResponse OnIPCRequest(NORSANEX.IPC.IPCRequest request)
    ///     {
    ///         // handle resquests and build a response
    ///         Logger.Log("New Request: " + request);
    ///         IPCError error = null;
    ///         return IPCResponse.AckResponse(
    ///             "Server ack resposnse, retreived request for cmd: " + request.Cmd + "", ref error);
    ///     }
    /// 
    ///     public NORSANEX.IPC.IPCStreamProgressDelegate OnIPCStreamUploadStart(IPCRequest request, IPCResponse response)
    ///     {
    ///         // Every time a progress event occurs, the delegate will be called
    ///         return delegate(IPCStream stream, IPCStreamChunk lastSentChunk)
    ///         {
    ///             // handle upload progress
    ///             Logger.Log("Upload progress for " + request + ": " + stream.Position + "/" + stream.Length);
    /// 
    ///             // Note: the connection will raise a IPCError cancel the operation and raise an error event
    ///             // if the following line occurs:
    ///             // return NORSANEX.IPC.IPCStreamStatus.ErrorAboartAll;
    /// 
    ///             return NORSANEX.IPC.IPCStreamStatus.Continue;
    ///         };
    ///     }
    /// 
    ///     public NORSANEX.IPC.IPCStreamProgressDelegate OnIPCStreamDownloadStart(IPCRequest request, IPCResponse response)
    ///     {
    ///         // Every time a progress event occurs, the delegate will be called
    ///         return delegate(IPCStream stream, IPCStreamChunk lastSentChunk)
    ///         {
    ///             // handle download progress
    ///             Logger.Log("Download progress for " + request + ": " + stream.Position + "/" + stream.Length);
    /// 
    ///             // Note: the connection will raise a IPCError cancel the operation and raise an error event
    ///             // if the following line occurs:
    ///             // return NORSANEX.IPC.IPCStreamStatus.ErrorAboartAll;
    /// 
    ///             return NORSANEX.IPC.IPCStreamStatus.Continue;
    ///         };
    ///     }
    /// }
    /// </code>
    /// </example>
    public class IPCServer
        : IIPCServerEventHandler
    {
        /// <summary>
        /// Guards only the lazy creation of the logger.
        /// </summary>
        private object _Lock = new object();

        private IPCLogger _Logger;

        /// <summary>
        /// Kept in step with Connection.Logger by the setter below.
        /// </summary>
        private bool _ConnectionUsesServerLogger = false;

        /// <summary>
        /// The IPCServerConnection used to drive the server.
        /// </summary>
        public IPCServerConnection Connection { get; protected set; }

        /// <summary>
        /// The logger for this connection.
        /// </summary>
        public IPCLogger Logger
        {
            get
            {
                lock (_Lock)
                {
                    if (_Logger == null)
                    {
                        // The name depends on Connection.PipeName, so this needs Connection to be
                        // set first, which each constructor does.
                        _Logger = new IPCLogger("[" + GetType().Name + "] '" + Connection.PipeName + "'");
                    }
                    return _Logger;
                }
            }
        }

        /// <summary>
        /// If true, the Connection loggers output will be diverted to this Server's logger.
        /// </summary>
        public bool ConnectionUsesServerLogger
        {
            get
            {
                return _ConnectionUsesServerLogger;
            }
            set
            {
                // Assigning null makes the connection build its own logger again on its next log
                // call.
                Connection.Logger = value ? Logger : null;
                _ConnectionUsesServerLogger = value;
            }
        }

        /// <param name="pipeName">The unic server name, must be the same for the client to connect to it.</param>
        public IPCServer(string pipeName)
        {
            // This server is its own event handler, so the virtual On* methods below receive the
            // events. Their base versions throw, so a subclass using this constructor has to
            // override them.
            Connection = IPCServerConnection.CreateServerConnection(pipeName, this);
        }

        /// <param name="pipeName">The unic server name, must be the same for the client to connect to it.</param>
        /// <param name="serverEventHandler">An object capable of handling the connection events.</param>
        public IPCServer(string pipeName, IIPCServerEventHandler serverEventHandler)
        {
            // Events go to the given handler; the virtual On* methods of this class are not called
            // by the connection.
            Connection = IPCServerConnection.CreateServerConnection(pipeName, serverEventHandler);
        }

        /// <param name="serverConnection">The IPCConnection to use, you must implement it's event handler by yourself.</param>
        public IPCServer(IPCServerConnection serverConnection)
        {
            // The connection keeps its own handler, and Start and Stop simply forward to it.
            Connection = serverConnection;
        }

        /// <summary>
        /// Starts the server.
        /// </summary>
        public void Start()
        {
            Connection.Start();
        }

        /// <summary>
        /// Stops the server.
        /// </summary>
        public void Stop()
        {
            Connection.Stop();
        }

        /// <summary>
        /// Override this method to handle server errors.
        /// </summary>
        /// <param name="error">The IPCError associated to this server.</param>
        public virtual void OnIPCServerError(IPCError error)
        {
            // The connection wraps this call and logs any exception, so the base version only
            // produces a log entry.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Override this method to handle requests.
        /// </summary>
        /// <param name="request">The reveived request.</param>
        /// <returns>The response to that request.</returns>
        public virtual IPCResponse OnIPCRequest(IPCRequest request)
        {
            // The worker catches this exception and replies to the client with an ERR response.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Override this method to handle upload progression.
        /// </summary>
        /// <param name="request">The reveived request.</param>
        /// <param name="response">The response to that request.</param>
        /// <returns>The function to call when a stream chunck has been processed.</returns>
        public virtual IPCStreamProgressDelegate OnIPCStreamUploadStart(IPCRequest request, IPCResponse response)
        {
            // The worker catches this exception and reports an upload failure to the server.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Override this method to handle download progression.
        /// </summary>
        /// <param name="request">The reveived request.</param>
        /// <param name="response">The response to that request.</param>
        /// <returns>The function to call when a stream chunck has been processed.</returns>
        public virtual IPCStreamProgressDelegate OnIPCStreamDownloadStart(IPCRequest request, IPCResponse response)
        {
            // The worker catches this exception. The null delegate that results makes the download
            // fail.
            throw new NotImplementedException();
        }
    }
}
