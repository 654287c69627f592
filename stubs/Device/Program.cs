// 替身：设备上两个程序的简单替代品，AppHelper 在 127.0.0.1:11111，APP 在 127.0.0.1:22222。
// 打印收到的每条消息，并以一条由它生成的消息回答；restart 断开连接继续监听，close 断开并停止监听该端口。
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Device
{
    static class Program
    {
        static void Main()
        {
            new Thread(() => Listen("AppHelper", 11111)).Start();
            new Thread(() => Listen("APP", 22222)).Start();
        }

        static void Listen(string name, int port)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine(name + " listening on 127.0.0.1:" + port);
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    Console.WriteLine(name + ": connected");
                    if (Serve(name, port, client))
                    {
                        listener.Stop();
                        Console.WriteLine(name + ": closed, no longer listening on " + port);
                        return;
                    }
                    Console.WriteLine(name + ": link dropped");
                }
            }
        }

        /// <summary>
        /// 处理一个连接，收到 close 时返回 true
        /// </summary>
        static bool Serve(string name, int port, TcpClient client)
        {
            BinaryReader br = new BinaryReader(client.GetStream());
            BinaryWriter bw = new BinaryWriter(client.GetStream());
            try
            {
                while (true)
                {
                    string text = br.ReadString();
                    Console.WriteLine(name + " <- " + (text.Length > 200 ? text.Substring(0, 200) + "..." : text));
                    JObject msg = JObject.Parse(text);
                    string c = (string)msg["c"];
                    bw.Write(Answer(c, msg, port));
                    bw.Flush();
                    if (c == "restart") return false;
                    if (c == "close") return true;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(name + ": " + e.Message);
                return false;
            }
        }

        static string Answer(string c, JObject msg, int port)
        {
            JToken v = msg["v"];
            switch (c)
            {
                case "type":
                    return "type " + v;
                case "api":
                    return "api " + msg["v0"] + " " + msg["v1"].ToString(Newtonsoft.Json.Formatting.None);
                case "apk":
                case "ui":
                    byte[] data = Convert.FromBase64String((string)v);
                    string path = Path.Combine(Path.GetTempPath(), "device-" + port + "." + c);
                    File.WriteAllBytes(path, data);
                    return c + " " + data.Length + " bytes saved to " + path;
                case "config":
                    return "config " + ((JObject)v).Count + " keys";
                default:
                    return c;
            }
        }
    }
}
