/*
 * Builds the responses a server handler returns for a request: plain ACK or NAK, ACK or NAK
 * carrying an object or a stream, and ERR carrying an IPCError. The data factories report failure
 * by returning null and filling the ref error, wrapping the error that the packet's SetData or
 * SetDataStream produced. The ERR factories never fail. An object that is itself an IPCError turns
 * a data response into an ERR response.
 */
namespace NORSANEX.IPC
{
    using System;

    [Serializable]
    public class IPCResponse : IPCPacket
    {
        /// <summary>
        /// Set once by the constructor; among these factories only the ERR ones fill Error.
        /// </summary>
        public IPCResponseStatus Status { get; protected set; }
        public IPCError Error { get; protected set; }

        protected IPCResponse
        (
              IPCResponseStatus status
        )
        {
            Status = status;
        }

        /// <summary>
        /// Both object overloads pass allowNullData false, so NakResponse(null, ref e) returns null
        /// with e set to an incomplete-response error. Passing true would give a bare response of
        /// the given status.
        /// </summary>
        static IPCResponse _CreateDataResponse(IPCResponseStatus status, object data, bool allowNullData, ref IPCError error)
        {
            IPCResponse response = new IPCResponse(status);
            if (data == null)
            {
                if (allowNullData)
                {
                    return response;
                }
                else
                {
                    error = new IPCError(IPCErrorCode.IPCResponseErrorIncomplete, "Null data is not allowed for " + status + " POST response");
                    return null;
                }
            }
            // An IPCError passed as data takes precedence over the requested status and yields an
            // ERR response instead of an ACK or NAK.
            if (data is IPCError)
            {
                return ErrorResponse(data as IPCError);
            }
            if (!response.SetData(data, ref error))
            {
                // The error left by SetData becomes the inner error of the one returned, so the
                // caller sees both levels.
                error = new IPCError(IPCErrorCode.IPCResponseErrorIncomplete, "Could not create " + status + " POST response", error);
                return null;
            }

            return response;
        }

        public static IPCResponse AckResponse()
        {
            return new IPCResponse(IPCResponseStatus.ACK);
        }

        public static IPCResponse AckResponse(object data, ref IPCError error)
        {
            return _CreateDataResponse(IPCResponseStatus.ACK, data, false, ref error);
        }

        public static IPCResponse AckResponse(IPCStream dataStream, ref IPCError error)
        {
            IPCResponse response = new IPCResponse(IPCResponseStatus.ACK);
            // Unlike the object overloads, a stream response gives no special handling to null
            // here; SetDataStream decides whether a null stream fails.
            if (!response.SetDataStream(dataStream, ref error))
            {
                error = new IPCError(IPCErrorCode.IPCResponseErrorIncomplete, "Could not create ACK POST response", error);
                return null;
            }

            return response;
        }

        public static IPCResponse NakResponse()
        {
            return new IPCResponse(IPCResponseStatus.NAK);
        }

        public static IPCResponse NakResponse(object data, ref IPCError error)
        {
            return _CreateDataResponse(IPCResponseStatus.NAK, data, false, ref error);
        }

        public static IPCResponse NakResponse(IPCStream dataStream, ref IPCError error)
        {
            IPCResponse response = new IPCResponse(IPCResponseStatus.NAK);
            if (!response.SetDataStream(dataStream, ref error))
            {
                error = new IPCError(IPCErrorCode.IPCResponseErrorIncomplete, "Could not create NAK POST response", error);
                return null;
            }

            return response;
        }

        public static IPCResponse ErrorResponse(IPCError error)
        {
            // A null error is replaced by a generic unknown error, so an ERR response built here
            // always carries an Error.
            return new IPCResponse(IPCResponseStatus.ERR) 
            { 
                Error = error ?? new IPCError(IPCErrorCode.IPCGeneralErrorUnknown, "Unknown error")
            };
        }

        public static IPCResponse ErrorResponse(IPCErrorCode code, string message)
        {
            return ErrorResponse(new IPCError(code, message));
        }

        public static IPCResponse ErrorResponse(IPCErrorCode code, string message, IPCError previousError)
        {
            return ErrorResponse(new IPCError(code, message, previousError));
        }

        /// <summary>
        /// Returns the description of this response.
        /// </summary>
        public override string ToString()
        {
            return base.ToString() + " " + Status;
        }
    }
}
