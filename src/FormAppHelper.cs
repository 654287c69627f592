using System;
using System.Windows.Forms;

namespace AppHelper
{
    public partial class FormAppHelper : Form
    {
        Form1 form1;

        public FormAppHelper(Form1 form1)
        {
            InitializeComponent();
            this.form1 = form1;
        }
        /// <summary>
        /// 调用Api，参数为空时用api的默认值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnApi_Click(object sender, EventArgs e)
        {
            if (tbArgs.Text == "") form1.api(tbApi.Text);
            else form1.api(tbApi.Text, tbArgs.Text);
        }
        /// <summary>
        /// 重启AppHelper
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRestart_Click(object sender, EventArgs e)
        {
            form1.restart0();
        }
        /// <summary>
        /// 关闭AppHelper
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            form1.close0();
        }
        /// <summary>
        /// 关闭时只隐藏，下次打开保留状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormAppHelper_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
            if (e.Cancel) Hide();
        }
    }
}
