using NORSANEX.IPC;

namespace CydaTra.Services
{
  /// <summary>
  /// Same handling as AgentServiceClient on a different named connection: errors and responses are
  /// only logged.
  /// </summary>
  public class IMazingServiceClient : IPCClient
  {
    #region Constructors =============================================

    public IMazingServiceClient() : base(IPCClientConnection.CreateClientConnection("IMazingService"))
    {
    }

    #endregion

    #region IIPCClient ===============================================

    public override void OnIPCClientError(IPCRequest request, IPCError error)
    {
      Logger.Log("Request: " + (request == null ? "(null)" : request.ToString()) + "\n" +
                 "Error: " + error);
    }

    /// <summary>
    /// Error responses log the error. Data responses also log the payload between &gt; and &lt;.
    /// </summary>
    public override void OnIPCResponse(IPCRequest request, IPCResponse response)
    {
      if (response.Status == IPCResponseStatus.ERR)
      {
        Logger.Log(response + "\n" +
                   response.Header + "\n" +
                   "Error: " + response.Error);
        return;
      }

      Logger.Log(response + "\n" +
                 response.Header +
                 (response.ContentType == IPCPacketContentType.Data ? "\n" + "Data" + "\n" + ">" + response.Data + "<" : ""));
    }

    public override IPCStreamProgressDelegate OnIPCStreamUploadStart(IPCRequest request, IPCResponse response)
    {
      // Always Progress, so uploads and downloads are never cancelled here.
      return (dataStream, dataChunk) => IPCStreamStatus.Progress;
    }

    public override IPCStreamProgressDelegate OnIPCStreamDownloadStart(IPCRequest request, IPCResponse response)
    {
      return (dataStream, dataChunk) => IPCStreamStatus.Progress;
    }

    #endregion
  }
}
