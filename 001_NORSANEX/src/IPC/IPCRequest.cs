namespace NORSANEX.IPC
{
    using System;

    /// <summary>
    /// A query sent by a client: GET asks, POST also carries data or a stream.
    /// </summary>
    [Serializable]
    public class IPCRequest : IPCPacket
    {
        public IPCRequestType Type { get; protected set; }

        public string Query { get; protected set; }

        protected IPCRequest(IPCRequestType type, string query)
        {
            Type = type;
            Query = query;
        }

        /// <summary>
        /// Returns null, with error set, for an empty query.
        /// </summary>
        public static IPCRequest CreateGetRequest(string query, ref IPCError error)
        {
            if (string.IsNullOrEmpty(query))
            {
                error = new IPCError(IPCErrorCode.IPCRequestErrorIncomplete, "A GET request needs a query...");
                return null;
            }

            return new IPCRequest(IPCRequestType.Get, query);
        }

        /// <summary>
        /// Returns null, with error set, for an empty query or data that cannot be sent.
        /// </summary>
        public static IPCRequest CreatePostRequest(string query, object data, ref IPCError error)
        {
            if (string.IsNullOrEmpty(query))
            {
                error = new IPCError(IPCErrorCode.IPCRequestErrorIncomplete, "A POST request needs a query...");
                return null;
            }

            IPCRequest request = new IPCRequest(IPCRequestType.Post, query);
            if (!request.SetData(data, ref error))
            {
                error = new IPCError(IPCErrorCode.IPCRequestErrorIncomplete, "Could not create POST request '" + query + "'", error);
                return null;
            }

            return request;
        }

        public override string ToString()
        {
            return base.ToString() + " " + Type + " '" + Query + "'";
        }
    }
}
