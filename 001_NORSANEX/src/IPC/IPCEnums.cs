namespace NORSANEX.IPC
{
    public enum IPCRequestType
    {
        Header,
        Get,
        Post,
    }

    /// <summary>
    /// ACK accepts a request and NAK refuses it, both may carry data; ERR carries an IPCError.
    /// </summary>
    public enum IPCResponseStatus
    {
        ACK,
        NAK,
        ERR,
    }

    public enum IPCPacketContentType
    {
        None,
        Data,
        Stream,
    }

    /// <summary>
    /// Progress delegates answer Continue or Progress to go on with a transfer; Error stops it.
    /// </summary>
    public enum IPCStreamStatus
    {
        Continue,
        Progress,
        Error,
    }

    public enum IPCRequestStateStatus
    {
        None,
        Connecting,
        ConnectionFailed,
        RequestSent,
        RequestAccepted,
        RequestRefused,
        UplaodInProgress,
        DownloadInProgress,
        ClientError,
        ErrorResponse,
    }

    /// <summary>
    /// Hands out the chunks of a stream one by one; null, with error set, when no chunk could be had.
    /// </summary>
    public delegate IPCStreamChunk IPCStreamNextChunkGetterDelegate(ref IPCError error);

    /// <summary>
    /// Called after each chunk of a transfer with the stream and the chunk just moved.
    /// </summary>
    public delegate IPCStreamStatus IPCStreamProgressDelegate(IPCStream stream, IPCStreamChunk lastChunk);
}
