// Stands in for the Crestron SIMPL+ runtime: the SIMPL+ TCP client socket.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    public static class InitialParametersClass
    {
        public static bool ResolveHostName { get; set; }
    }

    public class SocketInfo
    {
        protected readonly SplusObject owner;
        public List<SocketHandlerWrapper> OnSocketConnect = new List<SocketHandlerWrapper>();
        public List<SocketHandlerWrapper> OnSocketDisconnect = new List<SocketHandlerWrapper>();
        public List<SocketHandlerWrapper> OnSocketReceive = new List<SocketHandlerWrapper>();

        public SocketInfo(int socketCount, SplusObject owner) { this.owner = owner; }

        public bool ResolveHostName { get { return true; } }
    }

    public class SplusTcpClient : SocketInfo
    {
        public CrestronString SocketRxBuf;
        NetworkStream stream;

        public SplusTcpClient(int bufferSize, SplusObject owner) : base(1, owner)
        {
            SocketRxBuf = new CrestronString(owner.InheritedStringEncoding, bufferSize, owner);
        }

        internal void Start(string host, int port, bool reconnect)
        {
            var thread = new Thread(() =>
            {
                do
                {
                    try
                    {
                        using (var tcp = new TcpClient())
                        {
                            tcp.Connect(host, port);
                            stream = tcp.GetStream();
                            Raise(OnSocketConnect);
                            var bytes = new byte[4096];
                            int count;
                            while ((count = Read(bytes)) > 0)
                            {
                                SocketRxBuf.Append(Encoding.Latin1.GetString(bytes, 0, count));
                                Raise(OnSocketReceive);
                            }
                            stream = null;
                            Raise(OnSocketDisconnect);
                        }
                    }
                    catch (SocketException) { }
                    if (reconnect) Thread.Sleep(1000);
                } while (reconnect);
            });
            thread.IsBackground = true;
            thread.Start();
        }

        int Read(byte[] bytes)
        {
            try { return stream.Read(bytes, 0, bytes.Length); }
            catch (IOException) { return 0; }
        }

        void Raise(List<SocketHandlerWrapper> handlers)
        {
            owner.Raise(handlers, new SocketEventInfo(), false);
        }

        internal int Send(string text)
        {
            NetworkStream current = stream;
            if (current == null) return -1;
            byte[] bytes = Encoding.Latin1.GetBytes(text);
            try { current.Write(bytes, 0, bytes.Length); }
            catch (IOException) { return -1; }
            return bytes.Length;
        }
    }
}
