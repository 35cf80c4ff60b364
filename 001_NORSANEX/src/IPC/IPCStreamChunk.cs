namespace NORSANEX.IPC
{
    using System;

    /// <summary>
    /// A piece of a stream: its bytes and where they start in the stream.
    /// </summary>
    [Serializable]
    public class IPCStreamChunk
    {
        public long Offset { get; private set; }

        public byte[] Data { get; private set; }

        public IPCStreamChunk(long offset, byte[] data)
        {
            Offset = offset;
            Data = data;
        }

        public override string ToString()
        {
            return "[" + GetType().Name + "] " + Offset + "+" + Data.Length;
        }
    }
}
