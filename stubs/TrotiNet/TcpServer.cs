// Small working stand-in for TrotiNet's TcpServer (TrotiNet, an HTTP proxy library, is served
// by no package registry). Written from this project's callers only: it listens on the loopback
// address and hands each accepted connection to a ProxyLogic on its own thread.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace TrotiNet
{
    public class TcpServer
    {
        public delegate ProxyLogic OnNewClient(Socket clientSocket);

        public ManualResetEvent InitListenFinished = new ManualResetEvent(false);
        public Exception InitListenException;

        private readonly IPEndPoint endPoint;
        private readonly List<Socket> openSockets = new List<Socket>();
        private Socket listener;

        public TcpServer(int localPort, bool useIPv6)
        {
            this.endPoint = new IPEndPoint(useIPv6 ? IPAddress.IPv6Loopback : IPAddress.Loopback, localPort);
        }

        public void Start(OnNewClient onNewClient)
        {
            Thread thread = new Thread(() => this.Listen(onNewClient));
            thread.IsBackground = true;
            thread.Start();
        }

        private void Listen(OnNewClient onNewClient)
        {
            try
            {
                this.listener = new Socket(this.endPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                this.listener.Bind(this.endPoint);
                this.listener.Listen(100);
            }
            catch (Exception e)
            {
                this.InitListenException = e;
                return;
            }
            finally
            {
                this.InitListenFinished.Set();
            }

            while (true)
            {
                Socket client;
                try
                {
                    client = this.listener.Accept();
                }
                catch (Exception)
                {
                    // Stop() closed the listener.
                    return;
                }
                lock (this.openSockets)
                    this.openSockets.Add(client);
                ProxyLogic logic = onNewClient(client);
                Thread worker = new Thread(() =>
                {
                    logic.Serve();
                    lock (this.openSockets)
                        this.openSockets.Remove(client);
                });
                worker.IsBackground = true;
                worker.Start();
            }
        }

        public void Stop()
        {
            if (this.listener != null)
                this.listener.Close();
            lock (this.openSockets)
            {
                foreach (Socket socket in this.openSockets)
                    socket.Close();
                this.openSockets.Clear();
            }
        }
    }
}
