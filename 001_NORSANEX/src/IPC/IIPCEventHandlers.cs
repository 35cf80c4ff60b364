/*
 * Callback contracts for both ends of an IPC exchange. The client is told of errors and responses
 * for its requests, the server returns a response for each request, and both return a progress
 * delegate when a stream upload or download starts.
 */
namespace NORSANEX.IPC
{
    public interface IIPCClientEventHandler
    {
        void OnIPCClientError(IPCRequest request, IPCError error);
        void OnIPCResponse(IPCRequest request, IPCResponse response);
        IPCStreamProgressDelegate OnIPCStreamUploadStart(IPCRequest request, IPCResponse response);
        IPCStreamProgressDelegate OnIPCStreamDownloadStart(IPCRequest request, IPCResponse response);
    }

    public interface IIPCServerEventHandler
    {
        void OnIPCServerError(IPCError error);
        IPCResponse OnIPCRequest(IPCRequest request);
        IPCStreamProgressDelegate OnIPCStreamUploadStart(IPCRequest request, IPCResponse response);
        IPCStreamProgressDelegate OnIPCStreamDownloadStart(IPCRequest request, IPCResponse response);
    }
}
