namespace NORSANEX.IPC
{
    using System;
    using System.IO;
    using System.IO.Pipes;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// Reads and writes packets and stream chunks on a connected pipe. Each one goes as its length
    /// (4 bytes) then its binary serialization. Only the IPC types, primitives, strings, decimals,
    /// dates and arrays of them are read back: anything else ends the read with an error.
    /// </summary>
    public class IPCSocket
    {
        PipeStream _Pipe;
        BinaryFormatter _Formatter = new BinaryFormatter { Binder = new _IPCTypeBinder() };

        IPCSocket(PipeStream pipe)
        {
            _Pipe = pipe;
        }

        public static IPCSocket CreateIPCSockect(PipeStream pipe, ref IPCError error)
        {
            if (pipe == null)
            {
                error = new IPCError(IPCErrorCode.IPCSocketErrorCommunication, "Cannot create a socket without pipe...");
                return null;
            }

            return new IPCSocket(pipe);
        }

        /// <summary>
        /// True for the types a packet may carry.
        /// </summary>
        public static bool CanSend(Type type)
        {
            while (type.IsArray)
            {
                type = type.GetElementType();
            }

            return type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(System.DateTime)
                || (type.Assembly == typeof(IPCSocket).Assembly && type.Namespace == typeof(IPCSocket).Namespace);
        }

        public IPCRequest ReadRequest(ref IPCError error)
        {
            return _Read<IPCRequest>(ref error);
        }

        public IPCResponse ReadResponse(ref IPCError error)
        {
            return _Read<IPCResponse>(ref error);
        }

        public IPCStreamChunk ReadStreamChunk(ref IPCError error)
        {
            return _Read<IPCStreamChunk>(ref error);
        }

        public bool SendRequest(IPCRequest request, ref IPCError error)
        {
            return _Send(request, ref error);
        }

        public bool SendResponse(IPCResponse response, ref IPCError error)
        {
            return _Send(response, ref error);
        }

        public bool SendStreamChunk(IPCStreamChunk chunk, ref IPCError error)
        {
            return _Send(chunk, ref error);
        }

        bool _Send(object value, ref IPCError error)
        {
            if (value == null)
            {
                error = new IPCError(IPCErrorCode.IPCSocketErrorCommunication, "Cannot send null...");
                return false;
            }

            try
            {
                byte[] bytes;
                using (var memoryStream = new MemoryStream())
                {
                    _Formatter.Serialize(memoryStream, value);
                    bytes = memoryStream.ToArray();
                }

                _Pipe.Write(BitConverter.GetBytes(bytes.Length), 0, 4);
                _Pipe.Write(bytes, 0, bytes.Length);
                _Pipe.Flush();
                // Waits until the other end has read everything, so a disconnection that follows
                // does not drop the data. Pipes that cannot tell (off Windows) keep it anyway.
                try { _Pipe.WaitForPipeDrain(); } catch (PlatformNotSupportedException) { }
                return true;
            }
            catch (Exception ex)
            {
                error = new IPCError(IPCErrorCode.IPCSocketErrorCommunication, "[" + ex.GetType().Name + "] while sending " + value + "\nMessage: " + ex.Message);
            }
            return false;
        }

        T _Read<T>(ref IPCError error) where T : class
        {
            try
            {
                byte[] lengthBytes = _ReadBytes(4);
                int length = lengthBytes != null ? BitConverter.ToInt32(lengthBytes, 0) : -1;
                byte[] bytes = length >= 0 ? _ReadBytes(length) : null;
                if (bytes == null)
                {
                    error = new IPCError(IPCErrorCode.IPCSocketErrorCommunication, "The pipe was closed before a " + typeof(T).Name + " could be read...");
                    return null;
                }

                object value;
                using (var memoryStream = new MemoryStream(bytes))
                {
                    value = _Formatter.Deserialize(memoryStream);
                }

                T result = value as T;
                if (result == null)
                {
                    error = new IPCError(IPCErrorCode.IPCSocketErrorCommunication, "Expected a " + typeof(T).Name + ", read: " + value);
                }
                return result;
            }
            catch (Exception ex)
            {
                error = new IPCError(IPCErrorCode.IPCSocketErrorCommunication, "[" + ex.GetType().Name + "] while reading a " + typeof(T).Name + "\nMessage: " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Null when the pipe ends first.
        /// </summary>
        byte[] _ReadBytes(int count)
        {
            byte[] bytes = new byte[count];
            int offset = 0;
            while (offset < count)
            {
                int read = _Pipe.Read(bytes, offset, count - offset);
                if (read <= 0)
                {
                    return null;
                }
                offset += read;
            }
            return bytes;
        }

        sealed class _IPCTypeBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type == null || !CanSend(type))
                {
                    throw new SerializationException("Type not allowed on an IPC pipe: " + typeName);
                }
                return type;
            }
        }
    }
}
