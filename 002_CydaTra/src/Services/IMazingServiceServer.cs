using System;

using NORSANEX.IPC;
using Externals.Operations;

namespace CydaTra.Services
{
	/// <summary>
	/// Serves the "IMazingService" IPC endpoint so another process can stop, pause or resume
	/// operations shown in the operation list.
	/// </summary>
	public class IMazingServiceServer : IPCServer
	{
		private App _App { get { return System.Windows.Application.Current as App; } }
		public OperationListViewController _OperationListViewController = null;
		public OperationListViewController OperationListViewController
		{
			get
			{
				// Resolved on first use and cached. If the as-cast yields null, the next access
				// tries again.
				if (_OperationListViewController == null)
					_OperationListViewController = OperationListViewController.GetInstance() as OperationListViewController;
				return _OperationListViewController;
			}
		}

		public IMazingServiceServer() :
			base("IMazingService")
		{
		}

		public override IPCResponse OnIPCRequest(IPCRequest request)
		{
			Logger.Log("OnIPCRequest: '" + request + "'");

			switch (request.Type)
			{
				case IPCRequestType.Header:
					return _OnHeaderRequest(request);
				case IPCRequestType.Get:
					return _OnGetRequest(request);
				case IPCRequestType.Post:
					return _OnPostRequest(request);
			}

			// Reached for any request type other than Header, Get or Post.
			return IPCResponse.ErrorResponse(IPCErrorCode.RequestUnknown, "Unknown request type: " + request.Type);
		}

		public override IPCStreamProgressDelegate OnIPCStreamUploadStart(IPCRequest request, IPCResponse response)
		{
			return delegate(IPCStream dataStream, IPCStreamChunk dataChunk)
			{
				return IPCStreamStatus.Error;
			};
		}

		/// <summary>
		/// Downloads are refused the same way as uploads.
		/// </summary>
		public override IPCStreamProgressDelegate OnIPCStreamDownloadStart(IPCRequest request, IPCResponse response)
		{
			// Every chunk is answered with Error, so no stream is ever accepted.
			return delegate(IPCStream dataStream, IPCStreamChunk dataChunk)
			{
				return IPCStreamStatus.Error;
			};
		}

		public override void OnIPCServerError(IPCError error)
		{
			Logger.Log(error);
		}

		private IPCResponse _OnHeaderRequest(IPCRequest request)
		{
			// Header requests are always rejected.
			return IPCResponse.ErrorResponse(IPCErrorCode.RequestUnknown, "Unknown request: " + request);
		}

		private IPCResponse _OnGetRequest(IPCRequest request)
		{
			if (request.Query == "AgentWillShutdown")
			{
				return _HandleAgentWillShutdownRequest(request);
			}

			return IPCResponse.ErrorResponse(IPCErrorCode.RequestUnknown, "Unknown request: " + request);
		}

		private IPCResponse _OnPostRequest(IPCRequest request)
		{
			// Queries are matched exactly and case-sensitively. Anything else falls through to the
			// error below.
			if (request.Query == "OperationStop")
				return _HandleOperationStopRequest(request);
			else if (request.Query == "OperationPause")
				return _HandleOperationPauseRequest(request);
			else if (request.Query == "OperationResume")
				return _HandleOperationResumeRequest(request);

			return IPCResponse.ErrorResponse(IPCErrorCode.RequestUnknown, "Unknown request: " + request);
		}

		private IPCResponse _HandleOperationStopRequest(IPCRequest request)
		{
			// A non-string Data is passed on as null by the as-cast.
			var operationListViewItem = OperationListViewController.DataSource.GetItemForOperationWithUUID(request.Data as string);
			if (operationListViewItem != null)
			{
				operationListViewItem.StopOperation();
			}
			else
			{
				Logger.Warning("Stop request for unknown operation UUID...");
			}
			// Acknowledged even when no item matched, so the caller cannot tell an unknown
			// identifier from a handled one.
			return IPCResponse.AckResponse();
		}

		private IPCResponse _HandleOperationPauseRequest(IPCRequest request)
		{
			var operationListViewItem = OperationListViewController.DataSource.GetItemForOperationWithUUID(request.Data as string);
			if (operationListViewItem != null)
			{
				operationListViewItem.PauseOperation();
			}
			else
			{
				Logger.Warning("Pause request for unknown operation UUID...");
			}
			return IPCResponse.AckResponse();
		}

		private IPCResponse _HandleOperationResumeRequest(IPCRequest request)
		{
			var operationListViewItem = OperationListViewController.DataSource.GetItemForOperationWithUUID(request.Data as string);
			if (operationListViewItem != null)
			{
				operationListViewItem.ResumeOperation();
			}
			else
			{
				Logger.Warning("Resume request for unknown operation UUID...");
			}
			return IPCResponse.AckResponse();
		}

		private IPCResponse _HandleAgentWillShutdownRequest(IPCRequest request)
		{
			Logger.Warning("Not implemented request: '" + request + "'");
			// Answers RequestInvalid rather than RequestUnknown because this query is recognised
			// but not acted on.
			return IPCResponse.ErrorResponse(IPCErrorCode.RequestInvalid, "Not implemented request: " + request);
		}
	}
}
