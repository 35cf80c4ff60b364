namespace NORSANEX.IPC
{
    using System;

    /// <summary>
    /// Implements a basic IPC client over an IPC client connection, the counterpart of IPCServer:
    /// subclasses override the On* methods to handle responses, transfers and errors.
    /// This class is thread safe.
    /// </summary>
    public class IPCClient
        : IIPCClientEventHandler
    {
        private object _Lock = new object();

        private IPCLogger _Logger;

        /// <summary>
        /// The IPCClientConnection used to send the requests.
        /// </summary>
        public IPCClientConnection Connection { get; protected set; }

        /// <summary>
        /// The logger for this client.
        /// </summary>
        public IPCLogger Logger
        {
            get
            {
                lock (_Lock)
                {
                    if (_Logger == null)
                    {
                        _Logger = new IPCLogger("[" + GetType().Name + "] '" + Connection.PipeName + "'");
                    }
                    return _Logger;
                }
            }
        }

        /// <param name="clientConnection">The connection to send the requests on; this client becomes its event handler.</param>
        public IPCClient(IPCClientConnection clientConnection)
        {
            Connection = clientConnection;
            Connection.ClientEventHandler = this;
        }

        /// <summary>
        /// Sends the request and returns once it has ended.
        /// </summary>
        public IPCRequestState Request(IPCRequest request, Action<IPCRequestState> stateChangeHandler)
        {
            return Connection.Request(request, stateChangeHandler);
        }

        /// <summary>
        /// Sends the request on another thread; stateChangeHandler follows it.
        /// </summary>
        public void AsyncRequest(IPCRequest request, Action<IPCRequestState> stateChangeHandler)
        {
            Connection.AsyncRequest(request, stateChangeHandler);
        }

        /// <summary>
        /// Override this method to handle client errors. The request is null when there was none.
        /// </summary>
        public virtual void OnIPCClientError(IPCRequest request, IPCError error)
        {
            // The connection catches this exception and logs it.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Override this method to handle responses, ERR responses included.
        /// </summary>
        public virtual void OnIPCResponse(IPCRequest request, IPCResponse response)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Override this method to follow the upload of a request stream.
        /// </summary>
        public virtual IPCStreamProgressDelegate OnIPCStreamUploadStart(IPCRequest request, IPCResponse response)
        {
            // The connection catches this exception; the upload then fails.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Override this method to receive the chunks of a response stream.
        /// </summary>
        public virtual IPCStreamProgressDelegate OnIPCStreamDownloadStart(IPCRequest request, IPCResponse response)
        {
            throw new NotImplementedException();
        }
    }
}
