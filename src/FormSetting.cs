using DD.Helper;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Net.Json;
using System.Windows.Forms;

namespace AppHelper
{
    public partial class FormSetting : Form
    {
        /// <summary>
        /// joc 为 Form1_Load 读到的 AppHelper.json，没有或读不了时为 null
        /// </summary>
        public FormSetting(JsonObjectCollection joc)
        {
            InitializeComponent();
            // With null the boxes stay empty.
            if (joc != null)
            {
                // A key missing from the file gives "".
                tbIP.Text = J.ToString(joc["ip"]);
                tbGateway.Text = J.ToString(joc["gateway"]);
                tbMask.Text = J.ToString(joc["mask"]);
                tbDNS.Text = J.ToString(joc["dns"]);
                tbPlatform.Text = J.ToString(joc["platform"]);
            }
        }
        /// <summary>
        /// 保存到 AppHelper.json
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The file is rewritten whole. Every key is written as a string, empty boxes as "",
            // and keys this form does not show are lost.
            JObject jo = new JObject();
            jo["ip"] = tbIP.Text;
            jo["gateway"] = tbGateway.Text;
            jo["mask"] = tbMask.Text;
            jo["dns"] = tbDNS.Text;
            jo["platform"] = tbPlatform.Text;
            File.WriteAllText(Form1.CFG, jo.ToString());
        }
        /// <summary>
        /// 关闭时只隐藏，下次打开保留状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
            if (e.Cancel) Hide();
        }
    }
}
