using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using TrotiNet;
using Xunit;

namespace mWeb.Tests
{
    public class ProxyTests
    {
        [Theory]
        [InlineData(0, "Host:")]
        [InlineData(1, "hoSt:")]
        [InlineData(2, "Host:")]
        public void EachVersionRelaysThePageAndWritesItsHostHeader(int usingMethod, string hostHeader)
        {
            TcpListener web = new TcpListener(IPAddress.Loopback, 0);
            web.Start();
            int webPort = ((IPEndPoint) web.LocalEndpoint).Port;
            string received = null;
            Thread webThread = new Thread(() =>
            {
                using (Socket client = web.AcceptSocket())
                {
                    received = Encoding.ASCII.GetString(Read(client, "\r\n\r\n"));
                    client.Send(Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: 9\r\n\r\nmWeb page"));
                }
            });
            webThread.Start();

            // As startProxyServer joins them: a free loopback port, a TcpServer and CreateProxy.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int proxyPort = ((IPEndPoint) free.LocalEndpoint).Port;
            free.Stop();
            TcpServer.OnNewClient[] versions = { mProxyV1.CreateProxy, mProxyV2.CreateProxy, mProxyV3.CreateProxy };
            TcpServer proxy = new TcpServer(proxyPort, false);
            proxy.Start(versions[usingMethod]);
            proxy.InitListenFinished.WaitOne();
            try
            {
                Assert.Null(proxy.InitListenException);
                string answer;
                using (Socket browser = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
                {
                    browser.Connect(IPAddress.Loopback, proxyPort);
                    browser.Send(Encoding.ASCII.GetBytes("GET http://127.0.0.1:" + webPort + "/a?b=1 HTTP/1.1\r\n"
                        + "Host: 127.0.0.1:" + webPort + "\r\nProxy-Connection: keep-alive\r\n\r\n"));
                    answer = Encoding.ASCII.GetString(Read(browser, null));
                }
                Assert.True(webThread.Join(5000));

                Assert.StartsWith("HTTP/1.0 200 OK", answer);
                Assert.EndsWith("mWeb page", answer);
                Assert.StartsWith("GET /a?b=1 HTTP/1.1\r\n", received);
                Assert.Contains("\r\n" + hostHeader + " 127.0.0.1:" + webPort + "\r\n", received);
                Assert.DoesNotContain("Proxy-Connection", received);
                Assert.Contains("\r\nConnection: close\r\n", received);
            }
            finally
            {
                proxy.Stop();
                web.Stop();
            }
        }

        // Reads until the end mark, or until the other side closes when there is none.
        private static byte[] Read(Socket socket, string end)
        {
            socket.ReceiveTimeout = 5000;
            System.IO.MemoryStream data = new System.IO.MemoryStream();
            byte[] buffer = new byte[4096];
            int n;
            while ((end == null || !Encoding.ASCII.GetString(data.ToArray()).EndsWith(end))
                && (n = socket.Receive(buffer)) > 0)
                data.Write(buffer, 0, n);
            return data.ToArray();
        }
    }
}
