// Small working stand-in for TrotiNet's proxy logic (TrotiNet is served by no package registry),
// written from this project's callers only. It relays one plain HTTP request from the browser to
// the server and the server's answer back. There is no CONNECT: the program sets the system proxy
// for http alone.
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace TrotiNet
{
    public class ProxyLogic
    {
        // Header bytes pass through unchanged.
        protected static readonly Encoding HeadEncoding = Encoding.GetEncoding(28591);

        protected readonly Socket BrowserSocket;

        public ProxyLogic(Socket browserSocket)
        {
            this.BrowserSocket = browserSocket;
        }

        public void Serve()
        {
            TcpClient server = null;
            try
            {
                Stream browser = new BufferedStream(new NetworkStream(this.BrowserSocket));
                string[] requestLine = ReadLine(browser).Split(' ');
                StringBuilder head = new StringBuilder();
                int contentLength = 0;
                string line;
                while ((line = ReadLine(browser)).Length > 0)
                {
                    int colon = line.IndexOf(':');
                    string name = colon < 0 ? line : line.Substring(0, colon).Trim();
                    if (name.Equals("Proxy-Connection", StringComparison.OrdinalIgnoreCase)
                        || name.Equals("Connection", StringComparison.OrdinalIgnoreCase))
                        continue;
                    if (name.Equals("Content-Length", StringComparison.OrdinalIgnoreCase))
                        contentLength = int.Parse(line.Substring(colon + 1).Trim());
                    head.Append(line).Append("\r\n");
                }
                byte[] body = new byte[contentLength];
                for (int read = 0, n; read < contentLength; read += n)
                    if ((n = browser.Read(body, read, contentLength - read)) == 0)
                        throw new EndOfStreamException();

                Uri uri = new Uri(requestLine[1]);
                try
                {
                    server = new TcpClient(uri.Host, uri.Port);
                }
                catch (SocketException)
                {
                    this.BrowserSocket.Send(HeadEncoding.GetBytes(
                        "HTTP/1.0 502 Bad Gateway\r\nContent-Length: 0\r\nConnection: close\r\n\r\n"));
                    return;
                }
                head.Insert(0, requestLine[0] + " " + uri.PathAndQuery + " " + requestLine[2] + "\r\n");
                head.Append("Connection: close\r\n\r\n");
                this.SendRequestHead(server.Client, head.ToString());
                server.Client.Send(body);

                byte[] buffer = new byte[8192];
                for (int n; (n = server.Client.Receive(buffer)) > 0; )
                    this.BrowserSocket.Send(buffer, n, SocketFlags.None);
            }
            catch (Exception)
            {
                // The browser or the server went away, or the request was not HTTP.
            }
            finally
            {
                if (server != null)
                    server.Close();
                this.BrowserSocket.Close();
            }
        }

        // Writes the request head, in origin form and ending with the blank line, to the server.
        protected virtual void SendRequestHead(Socket server, string head)
        {
            server.Send(HeadEncoding.GetBytes(head));
        }

        private static string ReadLine(Stream stream)
        {
            StringBuilder line = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) != '\n')
            {
                if (b < 0)
                    throw new EndOfStreamException();
                line.Append((char) b);
            }
            return line.ToString().TrimEnd('\r');
        }
    }
}
