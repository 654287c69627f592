using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace DD.Gateway
{
    /// <summary>
    /// 网关事件
    /// </summary>
    public enum GatewayEventCode
    {
        CONNECTED,
        CLOSED,
        MSG
    }

    public class GatewayEventArgs : EventArgs
    {
        public GatewayEventCode Code { get; set; }
        public string Message { get; set; }
    }

    public delegate void GatewayEventHandler(Gateway gateway, GatewayEventArgs gea);

    /// <summary>
    /// 到设备上一个程序的TCP连接，消息为 BinaryWriter.Write(string) 的格式
    /// </summary>
    public class Gateway : IDisposable
    {
        string ip;
        int port;
        TcpClient client;
        BinaryWriter writer;
        /// <summary>
        /// Only SendFile changes free: false while its thread runs, back to true when that thread
        /// ends.
        /// </summary>
        volatile bool disposed, connected, free = true;

        public event GatewayEventHandler GatewayEvent;
        /// <summary>
        /// 断开后约每秒重连一次
        /// </summary>
        public bool AutoConnect { get; set; }
        public bool Connected { get { return connected; } }
        /// <summary>
        /// 没有在发送文件
        /// </summary>
        public bool Free { get { return free; } }

        public Gateway(string ip, int port)
        {
            this.ip = ip;
            this.port = port;
        }
        /// <summary>
        /// 连接，立即返回，由网关线程连接
        /// </summary>
        public void Connect()
        {
            new Thread(Run) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Each attempt uses a new TcpClient, stored under the lock Dispose takes. A Dispose that
        /// lands before the store ends the thread without connecting.
        /// </summary>
        void Run()
        {
            do
            {
                TcpClient c = new TcpClient();
                lock (this)
                {
                    if (disposed) return;
                    client = c;
                }
                try
                {
                    c.Connect(ip, port);
                    // writer is set before connected and CONNECTED, so a CONNECTED handler can
                    // already Send.
                    writer = new BinaryWriter(c.GetStream());
                    connected = true;
                    Raise(GatewayEventCode.CONNECTED, null);
                    // ReadString loops until the link fails or the device closes it. That
                    // exception ends the loop through the empty catch.
                    BinaryReader br = new BinaryReader(c.GetStream());
                    while (true) Raise(GatewayEventCode.MSG, br.ReadString());
                }
                catch { }
                c.Close();
                // CLOSED follows only an attempt that raised CONNECTED. A failed connect raises
                // nothing.
                if (connected)
                {
                    connected = false;
                    Raise(GatewayEventCode.CLOSED, null);
                }
                // Gives about one attempt per second while AutoConnect stays on.
                if (AutoConnect && !disposed) Thread.Sleep(1000);
            }
            while (AutoConnect && !disposed);
        }

        void Raise(GatewayEventCode code, string message)
        {
            GatewayEventHandler handler = GatewayEvent;
            // No events after Dispose. Handler exceptions are swallowed so they cannot end the
            // read loop.
            if (handler == null || disposed) return;
            try
            {
                handler(this, new GatewayEventArgs { Code = code, Message = message });
            }
            catch { }
        }
        /// <summary>
        /// 发送消息
        /// </summary>
        public void Send(string text)
        {
            // The lock keeps a file send from interleaving with other messages. Before the first
            // connect writer is null, and any failure drops the message silently.
            lock (this)
            {
                try
                {
                    writer.Write(text);
                    writer.Flush();
                }
                catch { }
            }
        }

        public void Close()
        {
            Send("{\"c\":\"close\"}");
        }

        public void Restart()
        {
            Send("{\"c\":\"restart\"}");
        }

        public void Unlock()
        {
            Send("{\"c\":\"unlock\"}");
        }

        public void Config(string json)
        {
            // json goes in unquoted, so it must itself be a JSON value.
            Send("{\"c\":\"config\",\"v\":" + json + "}");
        }

        public void APK(Stream stream)
        {
            SendFile("apk", stream);
        }

        public void UI(Stream stream)
        {
            SendFile("ui", stream);
        }
        /// <summary>
        /// 在自己的线程上以base64发送文件，发送完关闭流
        /// </summary>
        void SendFile(string c, Stream stream)
        {
            // Set on the calling thread so Free is already false when this returns.
            free = false;
            new Thread(() =>
            {
                try
                {
                    // The whole file is held in memory, then grows by 4/3 as base64: bytes
                    // {1,2,3,250} become "AQID+g==".
                    MemoryStream ms = new MemoryStream();
                    stream.CopyTo(ms);
                    Send("{\"c\":\"" + c + "\",\"v\":\"" + Convert.ToBase64String(ms.ToArray()) + "\"}");
                }
                catch { }
                finally
                {
                    stream.Close();
                    free = true;
                }
            }) { IsBackground = true }.Start();
        }
        /// <summary>
        /// 停止一切，不再引发事件，不等待任何线程
        /// </summary>
        public void Dispose()
        {
            // Closing the client makes a blocked Connect or ReadString throw, which ends Run.
            lock (this)
            {
                disposed = true;
                if (client != null) client.Close();
            }
        }
    }
}
