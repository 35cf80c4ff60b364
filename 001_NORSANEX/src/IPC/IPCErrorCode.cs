namespace NORSANEX.IPC
{
    /// <summary>
    /// What went wrong, grouped by the part that reports it. RequestUnknown and RequestInvalid are
    /// for request handlers answering with an ERR response.
    /// </summary>
    public enum IPCErrorCode
    {
        IPCGeneralErrorUnknown,
        IPCGeneralErrorNotImplemented,

        IPCPacketErrorData,
        IPCResponseErrorIncomplete,
        IPCRequestErrorIncomplete,
        IPCSocketErrorCommunication,
        IPCStreamError,

        IPCServerConnectionErrorConfiguration,
        IPCServerConnectionErrorOperationRefused,
        IPCServerConnectionErrorStart,
        IPCServerConnectionErrorInternal,
        IPCServerConnectionErrorCommunication,
        IPCServerConnectionErrorReadRequest,
        IPCServerConnectionErrorSendResponse,
        IPCServerWorkerError,
        IPCServerProtocolError,
        IPCServerProtocolErrorException,

        IPCClientConnectionErrorConnect,
        IPCClientConnectionErrorCommunication,
        IPCClientProtocolError,
        IPCClientProtocolErrorException,

        RequestUnknown,
        RequestInvalid,
    }
}
