namespace NORSANEX.IPC
{
    using System;
    using System.Collections.Generic;
    using System.IO.Pipes;
    using System.Security.AccessControl;
    using System.Security.Principal;
    using System.Threading;  

    /// <summary>
    /// Returns IPCServerConnection instances, handles worker threads :).
    /// This class is thread safe.
    /// </summary>
    public class IPCServerConnection
    {
        private object _Lock = new object();

        List<IPCServerWorker> _Workers;

        bool _CanStart;

        bool _IsRunning;

        /// <summary>
        /// Defaults are used unless changed before Start; the setters refuse changes while running.
        /// </summary>
        int _PipeBufferSize = 4096;
        PipeSecurity _PipeSecurity;
        int _NumberOfWorkers = 3;
        IPCLogger _Logger;
        public IIPCServerEventHandler _ServerEventHandler;

        /// <summary>
        /// If true the server can accept clients.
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
        /// Returns the pipe name used, this name is accepted by the clients.
        /// </summary>
        public string PipeName
        {
            get;
            protected set;
        }

        /// <summary>
        /// Access control to the pipes.
        /// By default, the paiped is created for any user,
        /// but for the current user, that has Full control.
        /// Be carefull about security, says MSDN.
        /// </summary>
        public PipeSecurity PipeSecurity
        {
            get
            {
                return _PipeSecurity;
            }
            set
            {
                // Read without the lock; changes made while running are reported through
                // OnIPCServerError and ignored.
                if (_IsRunning)
                {
                    _TryOnIPCServerError(IPCErrorCode.IPCServerConnectionErrorConfiguration, "The pipe security cannot be changed while the server is running...");
                    return;
                }
                if (value == null)
                {
                    _PipeSecurity = new System.IO.Pipes.PipeSecurity();
                    // Null resets to the defaults: a read/write rule for built-in Users and the
                    // owner full-control rule the constructor adds.
                    _PipeSecurity.AddAccessRule(new System.IO.Pipes.PipeAccessRule(new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null), System.IO.Pipes.PipeAccessRights.ReadWrite, System.Security.AccessControl.AccessControlType.Allow));
                    _PipeSecurity.AddAccessRule(new System.IO.Pipes.PipeAccessRule(System.Security.Principal.WindowsIdentity.GetCurrent().Owner, System.IO.Pipes.PipeAccessRights.FullControl, System.Security.AccessControl.AccessControlType.Allow));
                    return;
                }
                _PipeSecurity = value;
            }
        }

        /// <summary>
        /// Number of bytes that the pipe's buffers are let to use.
        /// The default is 4096.
        /// </summary>
        public int PipeBufferSize
        {
            get
            {
                return _PipeBufferSize;
            }
            set
            {
                if (_IsRunning)
                {
                    _TryOnIPCServerError(IPCErrorCode.IPCServerConnectionErrorConfiguration, "The pipe buffuer size cannot be changed while the server is running...");
                    return;
                }

                // Values below 512 are ignored and the previous size is kept.
                if (value < 512)
                {
                    Logger.Error("The pipe buffuer size cannot smaller than 512 bytes.\nBuffer size has been let to: " + PipeBufferSize + " bytes.");
                    return;
                }

                _PipeBufferSize = value;
            }
        }

        /// <summary>
        /// Amount of clients that can connect at the same time.
        /// Default is 3. WWindows XP and 2000's limit is 10.
        /// Setting -1 will set this object to the maximum
        /// Number.
        /// </summary>
        public int NumberOfWorkers
        {
            get
            {
                return _NumberOfWorkers;
            }
            set
            {
                // WindowsXP and 2000 compatibility
                if (_IsRunning)
                {
                    _TryOnIPCServerError(IPCErrorCode.IPCServerConnectionErrorConfiguration, "The number of workers cannot be changed while the server is running...");
                    return;
                }
                // Any value outside 1..10 becomes 10; for example 0 or 25 both give 10.
                if (value < 1 || value > 10 || value == -1)
                {
                    _NumberOfWorkers = 10;
                    Logger.Warning("For compatibility with Windows XP and 2000, NumberOfWorkers can only be between 1 and 10 (inclusive).\nIt has been set to: " + _NumberOfWorkers);
                    return;
                }
                _NumberOfWorkers = value > 0 ? value : 1;
            }
        }

        /// <summary>
        /// All workers will use this logger object to log...
        /// </summary>
        public IPCLogger Logger
        {
            get
            {
                lock (_Lock)
                {
                    if (_Logger == null)
                    {
                        // The name uses PipeName, which the constructor sets before its first log
                        // call.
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
        /// The event handler object.
        /// </summary>
        public IIPCServerEventHandler ServerEventHandler
        {
            get
            {
                lock (_Lock)
                {
                    return _ServerEventHandler;
                }
            }
            protected set
            {
                lock (_Lock)
                {
                    _ServerEventHandler = value;
                }
            }
        }

        IPCServerConnection
        (
            string pipeName
        )
        {
            PipeName = pipeName;

            _PipeSecurity = new System.IO.Pipes.PipeSecurity();
            _PipeSecurity.AddAccessRule(new System.IO.Pipes.PipeAccessRule(new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.BuiltinUsersSid, null), System.IO.Pipes.PipeAccessRights.ReadWrite, System.Security.AccessControl.AccessControlType.Allow));
            // The creating account's owner SID gets full control in addition to the Users
            // read/write rule.
            _PipeSecurity.AddAccessRule(new System.IO.Pipes.PipeAccessRule(System.Security.Principal.WindowsIdentity.GetCurrent().Owner, System.IO.Pipes.PipeAccessRights.FullControl, System.Security.AccessControl.AccessControlType.Allow));

            Logger.Log("IPCServiceServer Instance '" + pipeName + "' created and ready to start.");
        }

        /// <summary>
        /// Server connection instances have be be constructed using this method.
        /// The server is not started when then construcion is done, 
        /// IPC Server conections can only be started and stopped.
        /// </summary>
        public static IPCServerConnection CreateServerConnection
        (
            string pipeName,
            IIPCServerEventHandler serverEventHandler
        )
        {
            // Empty names, "anonymous" and names containing ':' are refused before any pipe is
            // built.
            if (string.IsNullOrEmpty(pipeName) || pipeName == "anonymous" || pipeName.Contains(":"))
            {
                throw new ArgumentException("pipeName cannot be null, nor empty.\nIt cannot be 'anonymous' and cannot contain ':'\npipeName: '" + 
                    (pipeName == null ? "(null)" : pipeName) + "'");
            }
            if (serverEventHandler == null)
            {
                throw new ArgumentException("serverEventHandler cannot be null...");
            }

            // _CanStart is set only here, so only instances from this factory can be started.
            return new IPCServerConnection(pipeName)
            {
                ServerEventHandler = serverEventHandler,
                _CanStart = true,
            };
        }

        /// <summary>
        /// The number of clients connected to the server at this time.
        /// </summary>
        public int NumberOfClientsConnected
        {
            get
            {
                int number = 0;
                // _Workers is null before the first start and after a stop. The loop counts
                // connected workers without taking the lock.
                if (_Workers != null)
                {
                    foreach (IPCServerWorker worker in _Workers)
                    {
                        number += worker.IsClientConnected ? 1 : 0;
                    }
                }
                return number;
            }
        }

        /// <summary>
        /// Starts the server.
        /// </summary>
        public void Start()
        {
            lock (_Lock)
            {
                if (!_CanStart) { Logger.Error("Server cannot be started..."); return; }

                if (IsRunning)
                {
                    _TryOnIPCServerError(IPCErrorCode.IPCServerConnectionErrorOperationRefused, "The server is already running");
                    return;
                }

                // Every pipe instance is created with NumberOfWorkers as its instance limit, so
                // all workers can listen on the same name.
                NamedPipeServerStream[] streamPipes = new NamedPipeServerStream[NumberOfWorkers];
                IPCServerWorker worker;
                var newWorkers = new List<IPCServerWorker>();
                for (int index = 0; index < _NumberOfWorkers; ++index)
                {
                    try
                    {
                        streamPipes[index] = _CreateServerStreamPipe();
                    }
                    catch (Exception ex)
                    {
                        _TryOnIPCServerError(IPCErrorCode.IPCServerConnectionErrorStart,
                            "Could not create the server pipe '" + PipeName + "' for worker index #" + index
                        + "\nThe server has not been started...\n" + ex.GetType().Name + " Message: " + ex.Message);
                        // Closes the pipes already created for earlier indexes. No worker has
                        // started yet, so nothing else is using them.
                        for (int index2 = index - 1; index2 >= 0; --index2)
                        {
                            streamPipes[index2].Close();
                        }
                        return;
                    }
                    worker = new IPCServerWorker(index, streamPipes[index], Logger);
                    newWorkers.Add(worker);
                }
                // Assigned only after every pipe exists, so a failed start leaves the previous
                // _Workers value in place.
                _Workers = newWorkers;

                foreach (IPCServerWorker w in _Workers)
                {
                    // The handlers are wired before Start so the new thread sees them from its
                    // first iteration.
                    w.ServerProtocolHandler = ServerEventHandler;
                    w.TryOnIPCServerError = _TryOnIPCServerError;
                    w.WorkerTerminaisonListener = _WorkerTerminaisonListener;
                    w.Start();
                }

                // Set inside the same lock as the worker startup; the lock is reentrant, so the
                // property setter does not block here.
                IsRunning = true;

                Logger.Log("Server '" + PipeName + "' started...");
            }
        }

        /// <summary>
        /// Stops the server.
        /// Running transfer will be interupted and errors will occur.
        /// </summary>
        public void Stop()
        {
            bool allWorkersDisconected = false;
            lock (_Lock)
            {
                if (!IsRunning) 
                { 
                    _TryOnIPCServerError(IPCErrorCode.IPCServerConnectionErrorOperationRefused, "Cannot stop the server because it is not running");
                    return; 
                }

                // Tells all workers to prepare for stopping
                foreach (IPCServerWorker worker in _Workers)
                {
                    // The listener is cleared first so that workers ending during the stop are not
                    // restarted as hang-ups.
                    worker.WorkerTerminaisonListener = null;
                    worker.Stop();
                }

                // Wait for all worker to exit
                while (!allWorkersDisconected)
                {
                    allWorkersDisconected = true;
                    foreach (IPCServerWorker worker in _Workers)
                    {
                        if (worker.IsClientConnected)
                        {
                            allWorkersDisconected = false;
                        }
                    }
                    if (!allWorkersDisconected)
                    {
                        Thread.Sleep(10);
                    }
                }

                _Workers = null;

                IsRunning = false;
            }
        }

        NamedPipeServerStream _CreateServerStreamPipe()
        {
            // Asynchronous option; both the in and out buffers use PipeBufferSize.
            return new NamedPipeServerStream(PipeName, PipeDirection.InOut, NumberOfWorkers,
                PipeTransmissionMode.Byte, PipeOptions.Asynchronous, PipeBufferSize, PipeBufferSize, _PipeSecurity);
        }

        void _WorkerTerminaisonListener(IPCServerWorker worker, IPCServerWorker.TerminaisonStatus status)
        {
            // If a worker goes down while the server is still running, a worker is restarted...
            if (status == IPCServerWorker.TerminaisonStatus.AbnormalHangUp && IsRunning)
            {
                Logger.Log("Trying to restart a new thread for worker: " + worker);
                worker.Start(); // Will try to restart the worker thread
            }
        }

        void _TryOnIPCServerError(IPCErrorCode code, string message, IPCError previousError = null)
        {
            _TryOnIPCServerError(new IPCError(code, message, previousError));
        }

        void _TryOnIPCServerError(IPCError error)
        {
            try
            {
                // Exceptions from the handler are logged together with the error being reported,
                // so reporting never throws.
                ServerEventHandler.OnIPCServerError(error);
            }
            catch (Exception ex)
            {
                Logger.Error("[{0}] in OnIPCServerError.\nMessage: {1}\nOccured while {2}\ntried to notify the following error:\n{3}",
                    ex.GetType().Name, ex.Message, GetType().Name, error);
            }
        }
    }
}
