/*
 * Loads field-network defaults from a JSON file next to the executable, then lets the user open
 * two Gateway connections to the IP in tbIP: gateway0 on port0 for AppHelper and gateway1 on port1
 * for the APP. Every device command is guarded by OK0 or OK1, which require the matching gateway
 * to be non-null, connected and free; when the guard fails, the click silently does nothing.
 * Events from each gateway come to their own handler, which changes controls through Invoke and
 * appends device messages to tbMsg. Commands to AppHelper are built as JSON text by api and sent
 * through gateway0.
 */
using DD.Gateway;
using DD.Helper;
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Json;
using System.Text;
using System.Windows.Forms;

namespace AppHelper
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// gateway0 is replaced on each AppHelper connect and gateway1 on each APP connect; each is
        /// set to null after a manual disconnect.
        /// </summary>
        Gateway gateway0, gateway1;
        int port0 = 11111, port1 = 22222;
        /// <summary>
        /// type and ips are indexed in step with cbType's three items, so selecting index 1 picks
        /// "brand" and 192.168.1.20. A new combo item needs an entry in both arrays, or the index
        /// lookups throw.
        /// </summary>
        string[] type = new string[] { "panel", "brand", "clock" };
        string[] ips = new string[] { "192.168.1.10", "192.168.1.20", "192.168.1.30" };

        /// <summary>
        /// Both forms are created once in Form1_Load and only shown from the menu afterwards.
        /// </summary>
        Form formSetting, formAppHelper;
        public static String CFG = Application.StartupPath + "\\AppHelper.json";
        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_Load(object sender, EventArgs e)
        {
            cbType.SelectedIndex = 0;
            JsonObjectCollection joc = null;
            try
            {
                // FileShare.ReadWrite lets the file be read even while another process has it open
                // for writing.
                StreamReader sr = new StreamReader(File.Open(CFG, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
                string txt = sr.ReadToEnd();
                sr.Close();
                //Json解析
                joc = new JsonTextParser().Parse(txt) as JsonObjectCollection;
                // Fields are filled in order, so a failure on one key leaves the later text boxes
                // unfilled.
                tbEthIP.Text = J.ToString(joc["ip"]);
                tbEthGateway.Text = J.ToString(joc["gateway"]);
                tbEthMask.Text = J.ToString(joc["mask"]);
                tbEthDNS.Text = J.ToString(joc["dns"]);
                tbPlatform.Text = J.ToString(joc["platform"]);
            }
            catch { }
            // joc is still null here if reading failed or the parsed text was not a JSON object.
            formSetting = new FormSetting(joc);
            formAppHelper = new FormAppHelper(this);
        }

        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbIP.Text = ips[cbType.SelectedIndex];
        }

        private void tsiSetting_Click(object sender, EventArgs e)
        {
            formSetting.Show();
        }
        /// <summary>
        /// 设备配置工具
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsiDevConfigTool_Click(object sender, EventArgs e)
        {
            Process.Start(Application.StartupPath + "\\GatewayConfiguration.exe");
        }

        private void tsiAppHelper_Click(object sender, EventArgs e)
        {
            formAppHelper.Show();
        }

        private void tsiAPK_Click(object sender, EventArgs e)
        {
            Open(Application.StartupPath + "\\apk");
        }

        private void tsiDevConfig_Click(object sender, EventArgs e)
        {
            Open(Application.StartupPath + "\\devconfigs");
        }

        private void tsiInstruction_Click(object sender, EventArgs e)
        {
            Open(Application.StartupPath + "\\instructions");
        }

        private void tsiUI_Click(object sender, EventArgs e)
        {
            Open(Application.StartupPath + "\\ui");
        }
        /// <summary>
        /// 关闭APP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsiAppClose_Click(object sender, EventArgs e)
        {
            if (OK1()) gateway1.Close();
        }
        /// <summary>
        /// 关闭AppHelper
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsiAppHelperClose_Click(object sender, EventArgs e)
        {
            if (OK0()) gateway0.Close();
        }
        /// <summary>
        /// 连接AppHelper
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            try
            {
                // The button caption doubles as the connection state: "连接" means there is no
                // active AppHelper connection.
                if (btnConnect.Text == "连接")
                {
                    // The caption changes only when CONNECTED arrives, so clicking again before
                    // that disposes the pending gateway and starts a new one.
                    if (gateway0 != null) gateway0.Dispose();
                    gateway0 = new Gateway(tbIP.Text, port0);
                    gateway0.GatewayEvent += Gateway_GatewayEvent;
                    gateway0.AutoConnect = true;
                    gateway0.Connect();
                }
                else
                {
                    // The controls are reset here directly instead of waiting for a CLOSED event
                    // from the disposed gateway.
                    gateway0.Dispose();
                    gateway0 = null;
                    btnConnect.Text = "连接";
                    cbType.Enabled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// All control changes go through Invoke, so they run on the form's thread, not the thread
        /// that raised the event.
        /// </summary>
        private void Gateway_GatewayEvent(Gateway gateway, GatewayEventArgs gea)
        {
            switch (gea.Code)
            {
                //AppHelper已连接
                case GatewayEventCode.CONNECTED:
                    // Tells AppHelper the device type as soon as it connects; for example, index 2
                    // sends {"c":"type","v":"clock"}. cbType is then locked so the type can't
                    // change during the session.
                    gateway.Send("{\"c\":\"type\",\"v\":\"" + type[cbType.SelectedIndex] + "\"}");
                    Invoke(new Action(() => {
                        btnConnect.Text = "断开";
                        cbType.Enabled = false;
                    }));
                    break;
                //AppHelper已关闭
                case GatewayEventCode.CLOSED:
                    Invoke(new Action(() => {
                        btnConnect.Text = "连接";
                        cbType.Enabled = true;
                    }));
                    break;
                //AppHelper消息
                case GatewayEventCode.MSG:
                    Invoke(new Action(() => {
                        tbMsg.AppendText(gea.Message + "\r\n");
                        // Moving the caret to the end and scrolling keeps the newest message in
                        // view.
                        tbMsg.SelectionStart = tbMsg.Text.Length;
                        tbMsg.ScrollToCaret();
                    }));
                    break;
            }
        }

        private bool OK0()
        {
            // All three conditions must hold; "Free" is read from the gateway as it stands.
            return gateway0 != null && gateway0.Connected && gateway0.Free;
        }

        private void btnAPK_Click(object sender, EventArgs e)
        {
            if (OK0())
            {
                FileDialog ofd = new OpenFileDialog();
                ofd.InitialDirectory = Application.StartupPath + "\\apk";
                // The opened file stream is handed to gateway0.APK and is not closed in this
                // method.
                if (ofd.ShowDialog(this) == DialogResult.OK)
                    gateway0.APK(File.OpenRead(ofd.FileName));
            }
        }
        /// <summary>
        /// 网络设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNetwork_Click(object sender, EventArgs e)
        {
            api("network", "[\"" + tbEthIP.Text + "\"," + "\"" + tbEthMask.Text + "\"" + ",\"" + tbEthGateway.Text + "\"" + ",\"" + tbEthDNS.Text + "\"]");
            // AppHelper is closed right after the network command is sent.
            if (OK0()) gateway0.Close();
        }
        /// <summary>
        /// 休眠设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLCDTime_Click(object sender, EventArgs e)
        {
            // The text becomes the raw JSON value of v1, so it must be a valid JSON literal such
            // as 60 (the label gives 0 as never sleep); text like "abc" produces invalid JSON.
            api("lcdTime", tbLCDTime.Text);
        }

        /// <summary>
        /// 一键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOnekey_Click(object sender, EventArgs e)
        {
            // Sends two api calls, each with the JSON literal false; the label ties this step to
            // hiding the navigation and status bars.
            api("nbv", "false");
            api("sbd", "false");
        }
        /// <summary>
        /// 重启AppHelper
        /// </summary>
        public void restart0()
        {
            if (OK0()) gateway0.Restart();
        }
        /// <summary>
        /// 关闭AppHelper
        /// </summary>
        public void close0()
        {
            if (OK0()) gateway0.Close();
        }
        /// <summary>
        /// 连接APP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConnectAPP_Click(object sender, EventArgs e)
        {
            try
            {
                // Same caption-as-state pattern as btnConnect_Click, but for the APP connection on
                // port1; the device type is not sent here.
                if (btnConnectAPP.Text == "连接")
                {
                    if (gateway1 != null) gateway1.Dispose();
                    gateway1 = new Gateway(tbIP.Text, port1);
                    gateway1.GatewayEvent += Gateway_GatewayEvent1;
                    gateway1.AutoConnect = true;
                    gateway1.Connect();
                }
                else
                {
                    gateway1.Dispose();
                    gateway1 = null;
                    btnConnectAPP.Text = "连接";
                }
            }
            catch { }
        }

        private void Gateway_GatewayEvent1(Gateway gateway, GatewayEventArgs gea)
        {
            switch (gea.Code)
            {
                //APP已连接
                case GatewayEventCode.CONNECTED:
                    Invoke(new Action(() => {
                        btnConnectAPP.Text = "断开";
                    }));
                    break;
                //APP已关闭
                case GatewayEventCode.CLOSED:
                    Invoke(new Action(() => {
                        btnConnectAPP.Text = "连接";
                    }));
                    break;
                //APP消息
                case GatewayEventCode.MSG:
                    Invoke(new Action(() => {
                        tbMsg.AppendText(gea.Message + "\r\n");
                        tbMsg.SelectionStart = tbMsg.Text.Length;
                        tbMsg.ScrollToCaret();
                    }));
                    break;
            }
        }
        /// <summary>
        /// 设置UI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUI_Click(object sender, EventArgs e)
        {
            if (OK1())
            {
                FileDialog ofd = new OpenFileDialog();
                ofd.InitialDirectory = Application.StartupPath + "\\ui";
                if (ofd.ShowDialog(this) == DialogResult.OK)
                    gateway1.UI(File.OpenRead(ofd.FileName));
            }
        }
        /// <summary>
        /// 设备设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDev_Click(object sender, EventArgs e)
        {
            if (OK1())
            {
                FileDialog ofd = new OpenFileDialog();
                ofd.InitialDirectory = Application.StartupPath + "\\devconfigs\\";
                ofd.Filter = "json(*.json)|*.json";
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    //读取JSON
                    StreamReader sr = new StreamReader(File.Open(ofd.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite), Encoding.Default);
                    string json = sr.ReadToEnd();
                    sr.Close();
                    gateway1.Config(json);
                }
            }
        }
        /// <summary>
        /// 解锁面板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUnlock_Click(object sender, EventArgs e)
        {
            if (OK1()) gateway1.Unlock();
        }

        /// <summary>
        /// 从桌面关闭APP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (OK1()) gateway1.Close();
        }

        private bool OK1()
        {
            // Same guard as OK0, applied to the APP connection.
            return gateway1 != null && gateway1.Connected && gateway1.Free;
        }
        /// <summary>
        /// 登录平台
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPlatform_Click(object sender, EventArgs e)
        {
            Open("http://" + tbPlatform.Text);
        }
        /// <summary>
        /// 打开文件夹或网址，Unix上交给xdg-open
        /// </summary>
        private void Open(string path)
        {
            // On Unix, backslashes from the appended folder names are turned into slashes and the
            // path is quoted, so "/opt/app\apk" opens "/opt/app/apk".
            if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", "\"" + path.Replace('\\', '/') + "\"");
            else Process.Start(path);
        }
        /// <summary>
        /// 调用Api
        /// </summary>
        public void api(string api, string args = "null")
        {
            if (OK0())
            {
                // For api("lcdTime","60") this sends {"c":"api","v0":"lcdTime","v1":60}; with the
                // default argument it sends "v1":null. The command is silently dropped unless OK0
                // holds.
                gateway0.Send("{\"c\":\"api\",\"v0\":\"" + api + "\",\"v1\":" + args + "}");
            }
        }
    }
}
