/*
 * Serves HTTP over raw TCP. Start runs Listen on a background thread, and Listen accepts clients
 * and hands each one to its own thread running HandleIncomingConnections. That handler reads a
 * whole request with BufferToString, sends an interim reply to Expect: 100-continue before reading
 * the body, and passes the parsed HTTPRequest to APIController. It writes the returned bytes back
 * and closes the connection. ServerRunning is the flag that both loops check.
 */
using Garlario.Core.Util;
using Garlario.Presentation;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Garlario.Util
{
    public class HTTPServer
    {
        private TcpListener listener;
        public bool ServerRunning { get; set; }
        private Encoding enc = Encoding.UTF8;
        private Thread TcpServerThread;
        private Thread TcpHandleClientThread;
        private IApplicationController _appController;
        private APIController _controller;

        public HTTPServer(IApplicationController appController)
        {
            _appController = appController;
            // One APIController is built here, and every client thread shares it.
            _controller = new APIController(_appController);
        }

        public void Start(int port)
        {
            // Listen sets the listener to null once its loop ends, so a Start after a full stop
            // builds a fresh listener on the given port.
            if (listener == null)
            {
                listener = new TcpListener(IPAddress.Any, port);
                // Closed connections linger on the port; under Mono a restart can't listen again without this.
                listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            }
            // The flag is set before the thread starts so that Listen's loop runs at least once.
            ServerRunning = true;
            TcpServerThread = new Thread(Listen);
            TcpServerThread.Start();
        }

        public void Stop()
        {
            ServerRunning = false;
        }

        private void Listen()
        {
            try
            {
                listener.Start();

                while (ServerRunning)
                {
                    try
                    {
                        TcpClient c = listener.AcceptTcpClient();
                        // Each client gets its own thread, and this field keeps only the most
                        // recent one.
                        TcpHandleClientThread = new Thread(HandleIncomingConnections);
                        TcpHandleClientThread.Start(c);
                    }
                    catch
                    {
                        //deliberately disable spam
                    }
                }
                if (listener != null)
                {
                    listener.Stop();
                    listener = null;
                }
            }
            catch (SocketException e)
            {
                if (e.ErrorCode == 10048)
                { //already in use
                    // Clearing the flag here shows callers that the server never started
                    // listening.
                    ServerRunning = false;
                }
            }
        }

        private void HandleIncomingConnections(object c)
        {
            try
            {
                while (ServerRunning)
                {
                    String data = null;
                    byte[] messageBytes = null;

                    TcpClient client = (TcpClient)c;
                    NetworkStream stream = client.GetStream();

                    data = BufferToString(stream);
                    HTTPRequest request = new HTTPRequest(data);
                    // A client sending this header waits for the interim reply before it sends the
                    // body, and RequestLength returns 0 for such a head so that the first read
                    // stops after the head.
                    if (request.Headers.ContainsKey("Expect") && request.Headers["Expect"] == "100-continue")
                    {
                        messageBytes = enc.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                        stream.Write(messageBytes, 0, messageBytes.Length);
                        // With an explicit length, the read continues until that many bytes have
                        // arrived. A missing Content-Length gives 0, which means one read plus
                        // whatever is already waiting.
                        data = BufferToString(stream, request.Headers.ContainsKey("Content-Length") ? int.Parse(request.Headers["Content-Length"]) : 0);
                        request.Body = data;
                    }

                    messageBytes = _controller.GetResponse(request);

                    stream.Write(messageBytes, 0, messageBytes.Length);

                    stream.Close();
                    client.Dispose();
                    client.Close();
                }
            }
            catch (Exception)
            {
                //deliberately disable spam
            }
        }

        /// <summary>
        /// Reads a request's head up to its blank line and the body its Content-Length gives (a
        /// head asking for 100 Continue gets its body only after that answer), however many TCP
        /// segments they come in. With length, reads that many bytes: such a body.
        /// </summary>
        private string BufferToString(NetworkStream stream, int length = -1)
        {
            var memoryStream = new MemoryStream();
            byte[] receivedBytes = new byte[256];
            // The loop keeps reading while bytes are waiting or the buffer is still short of its
            // target. Without a length, the target is recomputed from everything read so far on
            // each pass.
            do
            {
                var readCount = stream.Read(receivedBytes, 0, receivedBytes.Length);

                if (readCount == 0)
                {
                    // A zero-byte read means the peer closed the connection, so anything already
                    // buffered is dropped.
                    return null;
                }

                memoryStream.Write(receivedBytes, 0, readCount);
            } while (stream.DataAvailable || memoryStream.Length < (length >= 0 ? length : RequestLength(enc.GetString(memoryStream.ToArray()))));

            return enc.GetString(memoryStream.ToArray());
        }

        /// <summary>The bytes the request read so far needs in all: more than read while its head isn't complete.</summary>
        private long RequestLength(string data)
        {
            // Until the blank line arrives, MaxValue keeps the caller reading.
            int end = data.IndexOf("\r\n\r\n");
            if (end < 0)
            {
                return long.MaxValue;
            }
            HTTPRequest head = new HTTPRequest(data.Substring(0, end + 4));
            // A head without a body, or one waiting for 100 Continue, needs nothing beyond what
            // has been read.
            if (!head.Headers.ContainsKey("Content-Length") || (head.Headers.ContainsKey("Expect") && head.Headers["Expect"] == "100-continue"))
            {
                return 0;
            }
            // The head is counted in bytes because Content-Length counts bytes. For example, a
            // 120-byte head with Content-Length 30 gives 150, so reading continues until 150 bytes
            // are buffered.
            return enc.GetByteCount(data.Substring(0, end + 4)) + int.Parse(head.Headers["Content-Length"]);
        }
    }
}
