using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace UserModules.Tests
{
    /// <summary>The module's peer in a test, on 127.0.0.1: records the lines the module sends, sends the lines a test gives it.</summary>
    public sealed class SirePeer
    {
        /// <summary>
        /// Port 0 makes the system pick a free port, read through Port, so each test gets its own
        /// listener.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly BlockingCollection<string> received = new BlockingCollection<string>();
        NetworkStream connection;

        public SirePeer()
        {
            listener.Start();
            // A background thread does not keep the test process alive after the tests finish.
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        void Accept()
        {
            // Accepting again after a connection ends lets the reconnect test see the module's
            // second connection; connection always points to the latest one.
            while (true)
            {
                NetworkStream stream = listener.AcceptTcpClient().GetStream();
                connection = stream;
                var text = new StringBuilder();
                var bytes = new byte[4096];
                int count;
                try
                {
                    while ((count = stream.Read(bytes, 0, bytes.Length)) > 0)
                    {
                        // Latin1 turns every byte into one char and back, so bytes pass through
                        // unchanged.
                        text.Append(Encoding.Latin1.GetString(bytes, 0, count));
                        // A line may arrive across several reads; the unfinished tail stays in
                        // text until its CRLF arrives.
                        for (int end; (end = text.ToString().IndexOf("\r\n", StringComparison.Ordinal)) >= 0; text.Remove(0, end + 2))
                            received.Add(text.ToString(0, end));
                    }
                }
                catch (System.IO.IOException) { }
            }
        }

        /// <summary>The next line the module sent, or null when none comes within a few seconds.</summary>
        public string Next()
        {
            string line;
            return received.TryTake(out line, 5000) ? line : null;
        }

        /// <summary>Skips the lines the module sent up to the one that starts so, and returns it.</summary>
        public string NextStartingWith(string start)
        {
            string line;
            // Returns null once five seconds pass with no line, so a missing line ends the loop.
            while ((line = Next()) != null && !line.StartsWith(start, StringComparison.Ordinal)) { }
            return line;
        }

        /// <summary>
        /// Counts only lines already received; it does not wait for more.
        /// </summary>
        public bool NothingSent() { return received.Count == 0; }

        public void Send(string line)
        {
            byte[] bytes = Encoding.Latin1.GetBytes(line + "\r\n");
            // Valid only after the module has connected; tests read a line from it first.
            connection.Write(bytes, 0, bytes.Length);
        }

        public void Drop() { connection.Socket.Close(); }
    }
}
