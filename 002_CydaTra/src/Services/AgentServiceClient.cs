using System;
using System.Collections.Generic;
using NORSANEX;
using NORSANEX.Data;
using NORSANEX.IPC;

namespace CydaTra.Services
{
  /// <summary>
  /// IPC client for the agent's named connection. Responses and errors are only logged.
  /// </summary>
  public class AgentServiceClient : IPCClient
  {
    #region Constructors =============================================

    public AgentServiceClient() : base(IPCClientConnection.CreateClientConnection("IMazingAgentService"))
    {
    }

    #endregion

    #region IAgentServiceClient ======================================

    public override void OnIPCClientError(IPCRequest request, IPCError error)
    {
      Logger.Log("Request: " + (request == null ? "(null)" : request.ToString()) + "\n" +
                 "Error: " + error);
    }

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
      // Every chunk reports Progress, so transfers are never stopped from this side.
      return (dataStream, dataChunk) => IPCStreamStatus.Progress;
    }

    public override IPCStreamProgressDelegate OnIPCStreamDownloadStart(IPCRequest request, IPCResponse response)
    {
      return (dataStream, dataChunk) => IPCStreamStatus.Progress;
    }

    #endregion

    #region OperationsWithModifiedState ==============================

    /// <summary>
    /// A null or empty list sends nothing, and stateChangehandler is never called. Otherwise the
    /// list is posted as serialized XML, and the handler follows the request state.
    /// </summary>
    public void SendOperationsWithModifiedState(List<Operation> operations, Action<IPCRequestState> stateChangehandler)
    {
      IPCError error = null;

      if (operations == null || operations.Count == 0)
        return;
      
      SerializedXDocument serializedOperations = SerializedXDocument.Create(operations);
      IPCRequest request = IPCRequest.CreatePostRequest("OperationsWithModifiedState", serializedOperations.ToString(), ref error);
      AsyncRequest(request, stateChangehandler);
    }

    #endregion
  }
}
