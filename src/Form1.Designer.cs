namespace AppHelper
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnConnect = new System.Windows.Forms.Button();
            this.tbIP = new System.Windows.Forms.TextBox();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.btnOnekey = new System.Windows.Forms.Button();
            this.tbEthIP = new System.Windows.Forms.TextBox();
            this.btnNetwork = new System.Windows.Forms.Button();
            this.tbEthGateway = new System.Windows.Forms.TextBox();
            this.tbEthMask = new System.Windows.Forms.TextBox();
            this.tbEthDNS = new System.Windows.Forms.TextBox();
            this.btnLCDTime = new System.Windows.Forms.Button();
            this.tbLCDTime = new System.Windows.Forms.TextBox();
            this.tbMsg = new System.Windows.Forms.TextBox();
            this.btnAPK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnDev = new System.Windows.Forms.Button();
            this.btnUI = new System.Windows.Forms.Button();
            this.btnConnectAPP = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiAPK = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiDevConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiInstruction = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiUI = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiDebugTools = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiAppHelper = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiDevConfigTool = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiAppClose = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiAppHelperClose = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbPlatform = new System.Windows.Forms.TextBox();
            this.btnPlatform = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnUnlock = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(218, 64);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(100, 23);
            this.btnConnect.TabIndex = 0;
            this.btnConnect.Text = "连接";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // tbIP
            // 
            this.tbIP.Location = new System.Drawing.Point(112, 65);
            this.tbIP.Name = "tbIP";
            this.tbIP.Size = new System.Drawing.Size(100, 21);
            this.tbIP.TabIndex = 1;
            // 
            // cbType
            // 
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.FormattingEnabled = true;
            this.cbType.Items.AddRange(new object[] {
            "面板",
            "班牌",
            "时钟"});
            this.cbType.Location = new System.Drawing.Point(6, 65);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(100, 20);
            this.cbType.TabIndex = 2;
            this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // btnOnekey
            // 
            this.btnOnekey.Location = new System.Drawing.Point(6, 211);
            this.btnOnekey.Name = "btnOnekey";
            this.btnOnekey.Size = new System.Drawing.Size(100, 23);
            this.btnOnekey.TabIndex = 3;
            this.btnOnekey.Text = "一键搞定";
            this.btnOnekey.UseVisualStyleBackColor = true;
            this.btnOnekey.Click += new System.EventHandler(this.btnOnekey_Click);
            // 
            // tbEthIP
            // 
            this.tbEthIP.Location = new System.Drawing.Point(112, 85);
            this.tbEthIP.Name = "tbEthIP";
            this.tbEthIP.Size = new System.Drawing.Size(100, 21);
            this.tbEthIP.TabIndex = 5;
            // 
            // btnNetwork
            // 
            this.btnNetwork.Location = new System.Drawing.Point(6, 84);
            this.btnNetwork.Name = "btnNetwork";
            this.btnNetwork.Size = new System.Drawing.Size(100, 23);
            this.btnNetwork.TabIndex = 6;
            this.btnNetwork.Text = "设置网络";
            this.btnNetwork.UseVisualStyleBackColor = true;
            this.btnNetwork.Click += new System.EventHandler(this.btnNetwork_Click);
            // 
            // tbEthGateway
            // 
            this.tbEthGateway.Location = new System.Drawing.Point(218, 85);
            this.tbEthGateway.Name = "tbEthGateway";
            this.tbEthGateway.Size = new System.Drawing.Size(100, 21);
            this.tbEthGateway.TabIndex = 7;
            // 
            // tbEthMask
            // 
            this.tbEthMask.Location = new System.Drawing.Point(324, 85);
            this.tbEthMask.Name = "tbEthMask";
            this.tbEthMask.Size = new System.Drawing.Size(100, 21);
            this.tbEthMask.TabIndex = 8;
            // 
            // tbEthDNS
            // 
            this.tbEthDNS.Location = new System.Drawing.Point(430, 85);
            this.tbEthDNS.Name = "tbEthDNS";
            this.tbEthDNS.Size = new System.Drawing.Size(100, 21);
            this.tbEthDNS.TabIndex = 9;
            // 
            // btnLCDTime
            // 
            this.btnLCDTime.Location = new System.Drawing.Point(6, 162);
            this.btnLCDTime.Name = "btnLCDTime";
            this.btnLCDTime.Size = new System.Drawing.Size(100, 23);
            this.btnLCDTime.TabIndex = 16;
            this.btnLCDTime.Text = "设置休眠";
            this.btnLCDTime.UseVisualStyleBackColor = true;
            this.btnLCDTime.Click += new System.EventHandler(this.btnLCDTime_Click);
            // 
            // tbLCDTime
            // 
            this.tbLCDTime.Location = new System.Drawing.Point(112, 163);
            this.tbLCDTime.Name = "tbLCDTime";
            this.tbLCDTime.Size = new System.Drawing.Size(100, 21);
            this.tbLCDTime.TabIndex = 17;
            this.tbLCDTime.Text = "60";
            // 
            // tbMsg
            // 
            this.tbMsg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbMsg.Location = new System.Drawing.Point(0, 532);
            this.tbMsg.Multiline = true;
            this.tbMsg.Name = "tbMsg";
            this.tbMsg.Size = new System.Drawing.Size(634, 110);
            this.tbMsg.TabIndex = 20;
            // 
            // btnAPK
            // 
            this.btnAPK.Location = new System.Drawing.Point(6, 113);
            this.btnAPK.Name = "btnAPK";
            this.btnAPK.Size = new System.Drawing.Size(100, 23);
            this.btnAPK.TabIndex = 21;
            this.btnAPK.Text = "安装APK";
            this.btnAPK.UseVisualStyleBackColor = true;
            this.btnAPK.Click += new System.EventHandler(this.btnAPK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnUnlock);
            this.groupBox1.Controls.Add(this.btnDev);
            this.groupBox1.Controls.Add(this.btnUI);
            this.groupBox1.Controls.Add(this.btnConnectAPP);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btnAPK);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tbLCDTime);
            this.groupBox1.Controls.Add(this.tbIP);
            this.groupBox1.Controls.Add(this.btnLCDTime);
            this.groupBox1.Controls.Add(this.cbType);
            this.groupBox1.Controls.Add(this.btnConnect);
            this.groupBox1.Controls.Add(this.btnOnekey);
            this.groupBox1.Location = new System.Drawing.Point(12, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(610, 294);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "出厂设置";
            // 
            // btnDev
            // 
            this.btnDev.Location = new System.Drawing.Point(218, 260);
            this.btnDev.Name = "btnDev";
            this.btnDev.Size = new System.Drawing.Size(100, 23);
            this.btnDev.TabIndex = 27;
            this.btnDev.Text = "设置设备";
            this.btnDev.UseVisualStyleBackColor = true;
            this.btnDev.Click += new System.EventHandler(this.btnDev_Click);
            // 
            // btnUI
            // 
            this.btnUI.Location = new System.Drawing.Point(112, 260);
            this.btnUI.Name = "btnUI";
            this.btnUI.Size = new System.Drawing.Size(100, 23);
            this.btnUI.TabIndex = 26;
            this.btnUI.Text = "设置UI";
            this.btnUI.UseVisualStyleBackColor = true;
            this.btnUI.Click += new System.EventHandler(this.btnUI_Click);
            // 
            // btnConnectAPP
            // 
            this.btnConnectAPP.Location = new System.Drawing.Point(6, 260);
            this.btnConnectAPP.Name = "btnConnectAPP";
            this.btnConnectAPP.Size = new System.Drawing.Size(100, 23);
            this.btnConnectAPP.TabIndex = 25;
            this.btnConnectAPP.Text = "连接";
            this.btnConnectAPP.UseVisualStyleBackColor = true;
            this.btnConnectAPP.Click += new System.EventHandler(this.btnConnectAPP_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 237);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(597, 20);
            this.label6.TabIndex = 24;
            this.label6.Text = "Step6：连接APP，成功后设置UI和设备";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 188);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(597, 20);
            this.label5.TabIndex = 23;
            this.label5.Text = "Step5：一键设置，关闭导航栏、状态栏并重启检查APP是否正常启动";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 139);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(597, 20);
            this.label4.TabIndex = 22;
            this.label4.Text = "Step4：根据客户需求设定休眠时长（单位秒，0表示永不休眠）";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(597, 20);
            this.label3.TabIndex = 3;
            this.label3.Text = "Step3：连接成功后选取对应设备类型APK安装包安装，成功后将此应用设为系统桌面";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(597, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "Step2：选取设备类型->填写IP->连接AppHelper";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(597, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Step1：初始化IP（面板192.168.1.10,班牌192.168.1.20,时钟192.168.1.30）,安装AppHelper.apk并启动";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiFile,
            this.tsiDebugTools,
            this.tsiDevConfigTool,
            this.tsiSetting,
            this.tsiAppClose,
            this.tsiAppHelperClose});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(634, 25);
            this.menuStrip1.TabIndex = 24;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsiFile
            // 
            this.tsiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiAPK,
            this.tsiDevConfig,
            this.tsiInstruction,
            this.tsiUI});
            this.tsiFile.Name = "tsiFile";
            this.tsiFile.Size = new System.Drawing.Size(58, 21);
            this.tsiFile.Text = "文件(&F)";
            // 
            // tsiAPK
            // 
            this.tsiAPK.Name = "tsiAPK";
            this.tsiAPK.Size = new System.Drawing.Size(141, 22);
            this.tsiAPK.Text = "APK(&A)";
            this.tsiAPK.Click += new System.EventHandler(this.tsiAPK_Click);
            // 
            // tsiDevConfig
            // 
            this.tsiDevConfig.Name = "tsiDevConfig";
            this.tsiDevConfig.Size = new System.Drawing.Size(141, 22);
            this.tsiDevConfig.Text = "设备配置(&D)";
            this.tsiDevConfig.Click += new System.EventHandler(this.tsiDevConfig_Click);
            // 
            // tsiInstruction
            // 
            this.tsiInstruction.Name = "tsiInstruction";
            this.tsiInstruction.Size = new System.Drawing.Size(141, 22);
            this.tsiInstruction.Text = "指令(&I)";
            this.tsiInstruction.Click += new System.EventHandler(this.tsiInstruction_Click);
            // 
            // tsiUI
            // 
            this.tsiUI.Name = "tsiUI";
            this.tsiUI.Size = new System.Drawing.Size(141, 22);
            this.tsiUI.Text = "UI(&U)";
            this.tsiUI.Click += new System.EventHandler(this.tsiUI_Click);
            // 
            // tsiDebugTools
            // 
            this.tsiDebugTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiAppHelper});
            this.tsiDebugTools.Name = "tsiDebugTools";
            this.tsiDebugTools.Size = new System.Drawing.Size(83, 21);
            this.tsiDebugTools.Text = "调试工具(&T)";
            // 
            // tsiAppHelper
            // 
            this.tsiAppHelper.Name = "tsiAppHelper";
            this.tsiAppHelper.Size = new System.Drawing.Size(155, 22);
            this.tsiAppHelper.Text = "AppHelper(&A)";
            this.tsiAppHelper.Click += new System.EventHandler(this.tsiAppHelper_Click);
            // 
            // tsiDevConfigTool
            // 
            this.tsiDevConfigTool.Name = "tsiDevConfigTool";
            this.tsiDevConfigTool.Size = new System.Drawing.Size(125, 21);
            this.tsiDevConfigTool.Text = "设备配置工具（&D）";
            this.tsiDevConfigTool.Click += new System.EventHandler(this.tsiDevConfigTool_Click);
            // 
            // tsiSetting
            // 
            this.tsiSetting.Name = "tsiSetting";
            this.tsiSetting.Size = new System.Drawing.Size(59, 21);
            this.tsiSetting.Text = "设置(&S)";
            this.tsiSetting.Click += new System.EventHandler(this.tsiSetting_Click);
            // 
            // tsiAppClose
            // 
            this.tsiAppClose.Name = "tsiAppClose";
            this.tsiAppClose.Size = new System.Drawing.Size(66, 21);
            this.tsiAppClose.Text = "关闭APP";
            this.tsiAppClose.Click += new System.EventHandler(this.tsiAppClose_Click);
            // 
            // tsiAppHelperClose
            // 
            this.tsiAppHelperClose.Name = "tsiAppHelperClose";
            this.tsiAppHelperClose.Size = new System.Drawing.Size(107, 21);
            this.tsiAppHelperClose.Text = "关闭AppHelper";
            this.tsiAppHelperClose.Click += new System.EventHandler(this.tsiAppHelperClose_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbPlatform);
            this.groupBox2.Controls.Add(this.btnPlatform);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.btnNetwork);
            this.groupBox2.Controls.Add(this.tbEthIP);
            this.groupBox2.Controls.Add(this.tbEthGateway);
            this.groupBox2.Controls.Add(this.tbEthDNS);
            this.groupBox2.Controls.Add(this.tbEthMask);
            this.groupBox2.Location = new System.Drawing.Point(12, 342);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(610, 184);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "现场配置（面板）";
            // 
            // tbPlatform
            // 
            this.tbPlatform.Location = new System.Drawing.Point(112, 154);
            this.tbPlatform.Name = "tbPlatform";
            this.tbPlatform.Size = new System.Drawing.Size(206, 21);
            this.tbPlatform.TabIndex = 34;
            // 
            // btnPlatform
            // 
            this.btnPlatform.Location = new System.Drawing.Point(6, 153);
            this.btnPlatform.Name = "btnPlatform";
            this.btnPlatform.Size = new System.Drawing.Size(100, 23);
            this.btnPlatform.TabIndex = 33;
            this.btnPlatform.Text = "登录平台";
            this.btnPlatform.UseVisualStyleBackColor = true;
            this.btnPlatform.Click += new System.EventHandler(this.btnPlatform_Click);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 130);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(597, 20);
            this.label11.TabIndex = 32;
            this.label11.Text = "Step5：登录平台录入设备信息（客户网已通的情况下，否则略过）";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 110);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(597, 20);
            this.label10.TabIndex = 31;
            this.label10.Text = "Step4：重启APP并连接（出厂设置Step6连接按钮）检查是否成功（客户网已通的情况下，否则略过）";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(6, 61);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(597, 20);
            this.label9.TabIndex = 30;
            this.label9.Text = "Step3：设置新的网络参数，IP->网关->掩码->DNS，关闭AppHelper";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(6, 41);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(597, 20);
            this.label8.TabIndex = 29;
            this.label8.Text = "Step2：启动AppHelper并连接（出厂设置Step2连接按钮）";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(597, 20);
            this.label7.TabIndex = 28;
            this.label7.Text = "Step1：填写IP（出厂设置Step2文本框）->连接APP（出厂设置Step6连接按钮），关闭APP";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnUnlock
            // 
            this.btnUnlock.Location = new System.Drawing.Point(324, 260);
            this.btnUnlock.Name = "btnUnlock";
            this.btnUnlock.Size = new System.Drawing.Size(100, 23);
            this.btnUnlock.TabIndex = 28;
            this.btnUnlock.Text = "解锁面板";
            this.btnUnlock.UseVisualStyleBackColor = true;
            this.btnUnlock.Click += new System.EventHandler(this.btnUnlock_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 642);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tbMsg);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AppHelper";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.TextBox tbIP;
        private System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.Button btnOnekey;
        private System.Windows.Forms.TextBox tbEthIP;
        private System.Windows.Forms.Button btnNetwork;
        private System.Windows.Forms.TextBox tbEthGateway;
        private System.Windows.Forms.TextBox tbEthMask;
        private System.Windows.Forms.TextBox tbEthDNS;
        private System.Windows.Forms.Button btnLCDTime;
        private System.Windows.Forms.TextBox tbLCDTime;
        private System.Windows.Forms.TextBox tbMsg;
        private System.Windows.Forms.Button btnAPK;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnDev;
        private System.Windows.Forms.Button btnUI;
        private System.Windows.Forms.Button btnConnectAPP;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsiFile;
        private System.Windows.Forms.ToolStripMenuItem tsiAPK;
        private System.Windows.Forms.ToolStripMenuItem tsiDevConfig;
        private System.Windows.Forms.ToolStripMenuItem tsiInstruction;
        private System.Windows.Forms.ToolStripMenuItem tsiUI;
        private System.Windows.Forms.ToolStripMenuItem tsiDebugTools;
        private System.Windows.Forms.ToolStripMenuItem tsiAppHelper;
        private System.Windows.Forms.ToolStripMenuItem tsiDevConfigTool;
        private System.Windows.Forms.ToolStripMenuItem tsiSetting;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnPlatform;
        private System.Windows.Forms.TextBox tbPlatform;
        private System.Windows.Forms.ToolStripMenuItem tsiAppClose;
        private System.Windows.Forms.ToolStripMenuItem tsiAppHelperClose;
        private System.Windows.Forms.Button btnUnlock;
    }
}
