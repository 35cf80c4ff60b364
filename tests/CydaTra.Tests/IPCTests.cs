using System;
using System.Collections.Generic;
using System.IO.Pipes;
using NORSANEX.IPC;
using Xunit;

namespace CydaTra.Tests
{
    public class IPCTests
    {
        class EchoHandler : IIPCServerEventHandler
        {
            public void OnIPCServerError(IPCError error) { }

            public IPCResponse OnIPCRequest(IPCRequest request)
            {
                IPCError error = null;
                if (request.Query == "Throw")
                    throw new InvalidOperationException("boom");
                if (request.Type == IPCRequestType.Post && request.Query == "Echo")
                    return IPCResponse.AckResponse(request.Data + "!", ref error);
                if (request.Query == "Stream")
                {
                    var source = new System.IO.MemoryStream(new byte[16]);
                    var response = IPCResponse.AckResponse(IPCStream.CreateUpStream("bin", source, ref error), ref error);
                    source.SetLength(0);    // the source shrinks before it is sent
                    return response;
                }
                return IPCResponse.ErrorResponse(IPCErrorCode.RequestUnknown, "Unknown request: " + request);
            }

            public IPCStreamProgressDelegate OnIPCStreamUploadStart(IPCRequest request, IPCResponse response) { return (stream, chunk) => IPCStreamStatus.Continue; }

            public IPCStreamProgressDelegate OnIPCStreamDownloadStart(IPCRequest request, IPCResponse response) { return null; }
        }

        class Client : IPCClient
        {
            public List<IPCError> Errors = new List<IPCError>();
            public List<IPCResponse> Responses = new List<IPCResponse>();

            public Client(string pipeName) : base(IPCClientConnection.CreateClientConnection(pipeName)) { Connection.ConnectionTimeout = 300; }

            public override void OnIPCClientError(IPCRequest request, IPCError error) { Errors.Add(error); }

            public override void OnIPCResponse(IPCRequest request, IPCResponse response) { Responses.Add(response); }

            public override IPCStreamProgressDelegate OnIPCStreamDownloadStart(IPCRequest request, IPCResponse response) { return (stream, chunk) => IPCStreamStatus.Continue; }
        }

        static IPCServerWorker StartWorker(string pipeName, List<IPCError> serverErrors)
        {
            var pipe = new NamedPipeServerStream(pipeName, PipeDirection.InOut, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
            var worker = new IPCServerWorker(0, pipe, new IPCLogger(pipeName))
            {
                ServerProtocolHandler = new EchoHandler(),
                TryOnIPCServerError = error => { lock (serverErrors) serverErrors.Add(error); },
            };
            worker.Start();
            return worker;
        }

        [Fact]
        public void PostRequestIsAnsweredThroughThePipeByTheServerWorker()
        {
            string pipeName = "CydaTraTests." + Guid.NewGuid().ToString("N");
            var worker = StartWorker(pipeName, new List<IPCError>());
            try
            {
                var client = new Client(pipeName);
                var states = new List<IPCRequestStateStatus>();
                IPCError error = null;

                var state = client.Request(IPCRequest.CreatePostRequest("Echo", "hello", ref error), s => states.Add(s.State));

                Assert.True(state.Ended);
                Assert.Null(state.Error);
                Assert.Equal(IPCResponseStatus.ACK, state.Response.Status);
                Assert.Equal("hello!", state.Response.Data);
                Assert.Same(state.Response, Assert.Single(client.Responses));
                Assert.Equal("Connecting RequestSent RequestAccepted RequestAccepted", string.Join(" ", states));
            }
            finally
            {
                worker.Stop();
            }
        }

        [Fact]
        public void ErrorsReachTheClientAndTheWorkerKeepsServing()
        {
            string pipeName = "CydaTraTests." + Guid.NewGuid().ToString("N");
            var serverErrors = new List<IPCError>();
            var worker = StartWorker(pipeName, serverErrors);
            try
            {
                var client = new Client(pipeName);
                IPCError error = null;

                var unknown = client.Request(IPCRequest.CreateGetRequest("Nothing", ref error), null);
                Assert.Equal(IPCRequestStateStatus.ErrorResponse, unknown.State);
                Assert.Equal(IPCErrorCode.RequestUnknown, unknown.Error.Code);

                var thrown = client.Request(IPCRequest.CreateGetRequest("Throw", ref error), null);
                Assert.Equal(IPCErrorCode.IPCServerConnectionErrorInternal, thrown.Error.Code);

                using (var raw = new NamedPipeClientStream(".", pipeName, PipeDirection.InOut))
                {
                    var bytes = new System.IO.MemoryStream();
                    new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(bytes, new System.Collections.Hashtable());
                    raw.Connect(1000);
                    raw.Write(BitConverter.GetBytes((int)bytes.Length), 0, 4);
                    raw.Write(bytes.ToArray(), 0, (int)bytes.Length);
                    var refused = IPCSocket.CreateIPCSockect(raw, ref error).ReadResponse(ref error);
                    Assert.Equal(IPCResponseStatus.ERR, refused.Status);
                }
                Assert.Equal("hello!", client.Request(IPCRequest.CreatePostRequest("Echo", "hello", ref error), null).Response.Data);
                lock (serverErrors)
                {
                    Assert.Equal(IPCErrorCode.IPCServerProtocolErrorException, serverErrors[0].PreviousError.Code);
                    Assert.Equal(IPCErrorCode.IPCServerConnectionErrorReadRequest, serverErrors[1].PreviousError.Code);
                }

                Assert.Null(client.Request(IPCRequest.CreateGetRequest("", ref error), null));
                Assert.Equal(IPCErrorCode.IPCRequestErrorIncomplete, client.Errors[0].Code);
                Assert.Equal(3, client.Responses.Count);
                Assert.Null(IPCRequest.CreatePostRequest("Echo", new object(), ref error));

                // A worker still busy with the last client stops only after it; Mono's pipes would then
                // let the next client connect to a pipe nobody serves, so the test waits for it first.
                System.Threading.SpinWait.SpinUntil(() => !worker.IsClientConnected, 2000);
                worker.Stop();
                var closed = client.Request(IPCRequest.CreateGetRequest("Echo", ref error), null);
                Assert.Equal(IPCRequestStateStatus.ConnectionFailed, closed.State);
                Assert.Equal(IPCErrorCode.IPCClientConnectionErrorConnect, closed.Error.Code);
                Assert.Same(closed.Error, client.Errors[1]);
            }
            finally
            {
                if (worker.IsRunning)
                    worker.Stop();
            }
        }

        [Fact]
        public async System.Threading.Tasks.Task AResponseStreamThatCannotBeReadIsAnUploadError()
        {
            string pipeName = "CydaTraTests." + Guid.NewGuid().ToString("N");
            var serverErrors = new List<IPCError>();
            var worker = StartWorker(pipeName, serverErrors);
            try
            {
                var client = new Client(pipeName);
                IPCError error = null;

                var request = System.Threading.Tasks.Task.Run(() => client.Request(IPCRequest.CreateGetRequest("Stream", ref error), null));

                Assert.Same(request, await System.Threading.Tasks.Task.WhenAny(request, System.Threading.Tasks.Task.Delay(5000)));
                Assert.Equal(IPCRequestStateStatus.ClientError, (await request).State);
                System.Threading.SpinWait.SpinUntil(() => { lock (serverErrors) return serverErrors.Count > 0; }, 2000);
                lock (serverErrors)
                    Assert.Equal(IPCErrorCode.IPCServerConnectionErrorCommunication, Assert.Single(serverErrors).PreviousError.Code);
            }
            finally
            {
                worker.Stop();
            }
        }
    }
}
