using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AppHelper.Tests
{
    /// <summary>
    /// 测试自己的设备端：在 127.0.0.1 的端口上收消息、发消息、断开
    /// </summary>
    class FakeDevice : IDisposable
    {
        TcpListener listener;
        TcpClient client;
        public BlockingCollection<string> Got = new BlockingCollection<string>();

        public FakeDevice(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        client = listener.AcceptTcpClient();
                        BinaryReader br = new BinaryReader(client.GetStream());
                        try { while (true) Got.Add(br.ReadString()); } catch (IOException) { }
                    }
                }
                catch { }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// 下一条消息，等待时处理界面消息
        /// </summary>
        public string Next()
        {
            string s = null;
            UI.WaitFor(() => Got.TryTake(out s));
            return s;
        }

        public void Send(string text)
        {
            BinaryWriter bw = new BinaryWriter(client.GetStream());
            bw.Write(text);
            bw.Flush();
        }

        public void Drop()
        {
            client.Close();
        }

        public void Dispose()
        {
            listener.Stop();
            if (client != null) client.Close();
        }
    }

    static class UI
    {
        /// <summary>
        /// 处理界面消息直到条件成立，最多5秒
        /// </summary>
        public static bool WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static void Click(object o, string name)
        {
            object c = Get<object>(o, name);
            if (c is Button) ((Button)c).PerformClick();
            else ((ToolStripItem)c).PerformClick();
        }

        /// <summary>
        /// 显示主窗口并在IP框填入 127.0.0.1
        /// </summary>
        public static Form1 Start()
        {
            Form1 f = new Form1();
            f.Show();
            Get<TextBox>(f, "tbIP").Text = "127.0.0.1";
            return f;
        }

        /// <summary>
        /// 下一个打开的文件对话框里选中 path
        /// </summary>
        public static void ChooseFile(string path)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null) return;
                timer.Stop();
                All(dialog).Where(c => c.GetType() == typeof(ComboBox)).Last().Text = path;
                dialog.AcceptButton.PerformClick();
            };
            timer.Start();
        }

        static System.Collections.Generic.IEnumerable<Control> All(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }
    }
}
