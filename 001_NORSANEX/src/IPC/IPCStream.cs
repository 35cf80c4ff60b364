namespace NORSANEX.IPC
{
    using System;
    using System.IO;

    /// <summary>
    /// The description of a stream sent after a packet (content type and length) and, on each side,
    /// where its chunks come from: an up stream reads a local stream, a down stream reads the chunks
    /// arriving on a socket. Only the description crosses the pipe.
    /// </summary>
    [Serializable]
    public class IPCStream
    {
        public const int ChunkSize = 64 * 1024;

        [NonSerialized] Stream _Source;
        [NonSerialized] IPCSocket _Socket;
        [NonSerialized] object _ChunkGetterOwner;
        [NonSerialized] bool _Failed;

        public string ContentType { get; private set; }

        public long ContentLength { get; private set; }

        public long Position { get; private set; }

        /// <summary>
        /// True once every byte has been handed out, or after a chunk could not be had.
        /// </summary>
        public bool IsAtEnd { get { return _Failed || Position >= ContentLength; } }

        IPCStream(string contentType, long contentLength)
        {
            ContentType = contentType;
            ContentLength = contentLength;
        }

        /// <summary>
        /// A stream to send, read from the current position of source to its end.
        /// </summary>
        public static IPCStream CreateUpStream(string contentType, Stream source, ref IPCError error)
        {
            if (source == null || !source.CanRead || !source.CanSeek)
            {
                error = new IPCError(IPCErrorCode.IPCStreamError, "The source of an up stream must be readable and seekable...");
                return null;
            }

            return new IPCStream(contentType, source.Length - source.Position) { _Source = source };
        }

        /// <summary>
        /// A stream to receive, its chunks read from socket.
        /// </summary>
        public static IPCStream CreateDownStream(string contentType, long contentLength, IPCSocket socket, ref IPCError error)
        {
            if (socket == null || contentLength < 0)
            {
                error = new IPCError(IPCErrorCode.IPCStreamError, "A down stream needs a socket and a length...");
                return null;
            }

            return new IPCStream(contentType, contentLength) { _Socket = socket };
        }

        /// <summary>
        /// The chunks of a stream go to one owner only; another owner gets null and an error.
        /// </summary>
        public IPCStreamNextChunkGetterDelegate AquireNextChunkGetter<T>(T owner, ref IPCError error) where T : class
        {
            if (_Source == null && _Socket == null)
            {
                error = new IPCError(IPCErrorCode.IPCStreamError, "This stream has no chunks to hand out: " + this);
                return null;
            }
            if (_ChunkGetterOwner != null && _ChunkGetterOwner != owner)
            {
                error = new IPCError(IPCErrorCode.IPCStreamError, "The chunks of this stream already go to: " + _ChunkGetterOwner);
                return null;
            }

            _ChunkGetterOwner = owner;
            return _NextChunk;
        }

        IPCStreamChunk _NextChunk(ref IPCError error)
        {
            IPCStreamChunk chunk = null;
            if (IsAtEnd)
            {
                error = new IPCError(IPCErrorCode.IPCStreamError, "The stream is at its end: " + this);
            }
            else if (_Source != null)
            {
                try
                {
                    byte[] buffer = new byte[Math.Min(ChunkSize, ContentLength - Position)];
                    int read = _Source.Read(buffer, 0, buffer.Length);
                    if (read > 0)
                    {
                        Array.Resize(ref buffer, read);
                        chunk = new IPCStreamChunk(Position, buffer);
                    }
                    else
                    {
                        error = new IPCError(IPCErrorCode.IPCStreamError, "The source ended before the stream: " + this);
                    }
                }
                catch (Exception ex)
                {
                    error = new IPCError(IPCErrorCode.IPCStreamError, "[" + ex.GetType().Name + "] while reading the source of: " + this + "\nMessage: " + ex.Message);
                }
            }
            else if ((chunk = _Socket.ReadStreamChunk(ref error)) != null && (chunk.Offset != Position || chunk.Data == null || chunk.Data.Length > ContentLength - Position))
            {
                error = new IPCError(IPCErrorCode.IPCStreamError, "Unexpected chunk " + chunk + " for: " + this);
                chunk = null;
            }

            if (chunk == null)
            {
                _Failed = true;
                return null;
            }

            Position += chunk.Data.Length;
            return chunk;
        }

        public override string ToString()
        {
            return "[" + GetType().Name + " " + ContentType + "] " + Position + "/" + ContentLength;
        }
    }
}
