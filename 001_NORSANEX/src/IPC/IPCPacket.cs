namespace NORSANEX.IPC
{
    using System;

    /// <summary>
    /// What requests and responses share: no content, serializable data, or a stream whose chunks
    /// follow the packet on the pipe.
    /// </summary>
    [Serializable]
    public abstract class IPCPacket
    {
        public IPCPacketContentType ContentType { get; protected set; }

        public object Data { get; protected set; }

        public IPCStream DataStream { get; protected set; }

        /// <summary>
        /// Describes the content, e.g. "ContentType: Data (String)".
        /// </summary>
        public string Header
        {
            get
            {
                return "ContentType: " + ContentType
                    + (Data != null ? " (" + Data.GetType().Name + ")" : "")
                    + (DataStream != null ? " " + DataStream : "");
            }
        }

        /// <summary>
        /// Null clears the content. Data that cannot be serialized is refused and leaves the packet
        /// unchanged.
        /// </summary>
        public bool SetData(object data, ref IPCError error)
        {
            if (data != null && !IPCSocket.CanSend(data.GetType()))
            {
                error = new IPCError(IPCErrorCode.IPCPacketErrorData, "Data of type " + data.GetType() + " cannot be sent...");
                return false;
            }

            Data = data;
            DataStream = null;
            ContentType = data == null ? IPCPacketContentType.None : IPCPacketContentType.Data;
            return true;
        }

        public bool SetDataStream(IPCStream dataStream, ref IPCError error)
        {
            if (dataStream == null)
            {
                error = new IPCError(IPCErrorCode.IPCPacketErrorData, "The data stream cannot be null...");
                return false;
            }

            Data = null;
            DataStream = dataStream;
            ContentType = IPCPacketContentType.Stream;
            return true;
        }

        public override string ToString()
        {
            return "[" + GetType().Name + "]";
        }
    }
}
