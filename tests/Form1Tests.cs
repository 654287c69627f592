using DD.Gateway;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace AppHelper.Tests
{
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Each test gets its own folder, and Form1.CFG (static) points there. So tests that write
        /// no file start with no AppHelper.json.
        /// </summary>
        string dir = Path.Combine(Path.GetTempPath(), "apphelper-test-" + Guid.NewGuid().ToString("N"));
        Form1 form;

        public Form1Tests()
        {
            Directory.CreateDirectory(dir);
            Form1.CFG = Path.Combine(dir, "AppHelper.json");
        }

        public void Dispose()
        {
            if (form != null)
            {
                // 窗口关闭不释放连接，在这里释放，以免它重连到下一个测试的设备
                foreach (string name in new[] { "gateway0", "gateway1" })
                {
                    Gateway gateway = UI.Get<Gateway>(form, name);
                    if (gateway != null) gateway.Dispose();
                }
                form.Dispose();
            }
            // Recursive, so the recorder's opened file and any copied json go too.
            Directory.Delete(dir, true);
        }

        string Text(string name)
        {
            return UI.Get<Control>(form, name).Text;
        }

        [Fact]
        public void StartFillsTheBoxesFromAppHelperJson()
        {
            // Test data beside the test binary. The asserted values below come from it.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppHelper.json"), Form1.CFG);
            form = UI.Start();
            Assert.Equal("面板", Text("cbType"));
            Assert.Equal("192.168.1.100", Text("tbEthIP"));
            Assert.Equal("192.168.1.1", Text("tbEthGateway"));
            Assert.Equal("255.255.255.0", Text("tbEthMask"));
            Assert.Equal("192.168.1.1", Text("tbEthDNS"));
            Assert.Equal("localhost:8080", Text("tbPlatform"));
        }

        [Fact]
        public void StartReadsAppHelperJsonThatAnotherProgramHoldsOpen()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppHelper.json"), Form1.CFG);
            // The handle shares reading only, so start must open the file read-only and allow
            // other readers. The boxes are checked after the handle is released.
            using (File.Open(Form1.CFG, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                form = UI.Start();
            }
            Assert.Equal("192.168.1.100", Text("tbEthIP"));
            Assert.Equal("localhost:8080", Text("tbPlatform"));
        }

        [Fact]
        public void StartWithoutAppHelperJsonLeavesTheBoxesEmpty()
        {
            form = new Form1();
            form.Show();
            Assert.Equal("192.168.1.10", Text("tbIP"));
            Assert.Equal("", Text("tbEthIP"));
            Assert.Equal("", Text("tbPlatform"));
        }

        [Fact]
        public void ChoosingATypeSetsItsAddress()
        {
            form = new Form1();
            form.Show();
            // Index 2 maps to 192.168.1.30.
            UI.Get<ComboBox>(form, "cbType").SelectedIndex = 2;
            Assert.Equal("192.168.1.30", Text("tbIP"));
        }

        [Fact]
        public void ConnectSendsTheTypeAndDisconnectFreesTheType()
        {
            // 11111 is the AppHelper port, 22222 the APP port.
            using (FakeDevice device = new FakeDevice(11111))
            {
                form = UI.Start();
                UI.Get<ComboBox>(form, "cbType").SelectedIndex = 1;
                UI.Get<TextBox>(form, "tbIP").Text = "127.0.0.1";
                UI.Click(form, "btnConnect");
                // The type goes first: index 1 sends "brand", and the default sends "panel".
                Assert.Equal("{\"c\":\"type\",\"v\":\"brand\"}", device.Next());
                // CONNECTED comes on the gateway thread, so the button changes later. A disconnect
                // click changes it at once.
                Assert.True(UI.WaitFor(() => Text("btnConnect") == "断开"));
                Assert.False(UI.Get<ComboBox>(form, "cbType").Enabled);
                UI.Click(form, "btnConnect");
                Assert.Equal("连接", Text("btnConnect"));
                Assert.True(UI.Get<ComboBox>(form, "cbType").Enabled);
            }
        }

        [Fact]
        public void DeviceClosingBringsConnectBackUntilItReconnects()
        {
            using (FakeDevice device = new FakeDevice(11111))
            {
                form = UI.Start();
                UI.Click(form, "btnConnect");
                device.Next();
                Assert.True(UI.WaitFor(() => Text("btnConnect") == "断开"));
                // The device ends the link. The form must show 连接 and then reconnect by itself
                // about a second later.
                device.Drop();
                Assert.True(UI.WaitFor(() => Text("btnConnect") == "连接"));
                Assert.True(UI.Get<ComboBox>(form, "cbType").Enabled);
                // AutoConnect: the link comes back by itself and tells the type again
                Assert.Equal("{\"c\":\"type\",\"v\":\"panel\"}", device.Next());
                Assert.True(UI.WaitFor(() => Text("btnConnect") == "断开"));
            }
        }

        [Fact]
        public void DeviceMessagesOfBothLinksShowAsLines()
        {
            using (FakeDevice helper = new FakeDevice(11111))
            using (FakeDevice app = new FakeDevice(22222))
            {
                form = UI.Start();
                UI.Click(form, "btnConnect");
                UI.Click(form, "btnConnectAPP");
                helper.Next();
                Assert.True(UI.WaitFor(() => Text("btnConnectAPP") == "断开"));
                helper.Send("lcdTime ok");
                app.Send("unlocked");
                // Each device message shows as one line ending in "\r\n".
                Assert.True(UI.WaitFor(() => Text("tbMsg").Contains("lcdTime ok\r\n") && Text("tbMsg").Contains("unlocked\r\n")));
            }
        }

        /// <summary>
        /// 连接AppHelper，等到它可以接受指令
        /// </summary>
        FakeDevice ConnectAppHelper()
        {
            // The listener is up before the click, so the first connect attempt finds it.
            FakeDevice device = new FakeDevice(11111);
            form = UI.Start();
            UI.Click(form, "btnConnect");
            device.Next();
            // The result is not checked. A link that never comes fails later at device.Next.
            UI.WaitFor(() => Text("btnConnect") == "断开");
            return device;
        }

        FakeDevice ConnectApp()
        {
            // Connecting to APP sends nothing, so there is no device.Next here.
            FakeDevice device = new FakeDevice(22222);
            form = UI.Start();
            UI.Click(form, "btnConnectAPP");
            UI.WaitFor(() => Text("btnConnectAPP") == "断开");
            return device;
        }

        [Fact]
        public void InstallApkSendsTheChosenFile()
        {
            string apk = Path.Combine(dir, "a.apk");
            File.WriteAllBytes(apk, new byte[] { 1, 2, 3, 250 });
            using (FakeDevice device = ConnectAppHelper())
            {
                UI.ChooseFile(apk);
                UI.Click(form, "btnAPK");
                Assert.Equal("{\"c\":\"apk\",\"v\":\"AQID+g==\"}", device.Next());
            }
        }

        [Fact]
        public void NetworkSendsTheSettingsThenClosesAppHelper()
        {
            File.WriteAllText(Form1.CFG, "{\"ip\":\"10.0.0.5\",\"gateway\":\"10.0.0.1\",\"mask\":\"255.0.0.0\",\"dns\":\"10.0.0.2\"}");
            using (FakeDevice device = ConnectAppHelper())
            {
                UI.Click(form, "btnNetwork");
                // v1 goes in the order ip, mask, gateway, dns, not the file's order. close
                // follows.
                Assert.Equal("{\"c\":\"api\",\"v0\":\"network\",\"v1\":[\"10.0.0.5\",\"255.0.0.0\",\"10.0.0.1\",\"10.0.0.2\"]}", device.Next());
                Assert.Equal("{\"c\":\"close\"}", device.Next());
            }
        }

        [Fact]
        public void SleepTimeSendsLcdTime()
        {
            using (FakeDevice device = ConnectAppHelper())
            {
                UI.Click(form, "btnLCDTime");
                // The button sends 60. The debug tool sends what is typed.
                Assert.Equal("{\"c\":\"api\",\"v0\":\"lcdTime\",\"v1\":60}", device.Next());
            }
        }

        [Fact]
        public void OneKeyTurnsOffBothBars()
        {
            using (FakeDevice device = ConnectAppHelper())
            {
                UI.Click(form, "btnOnekey");
                Assert.Equal("{\"c\":\"api\",\"v0\":\"nbv\",\"v1\":false}", device.Next());
                Assert.Equal("{\"c\":\"api\",\"v0\":\"sbd\",\"v1\":false}", device.Next());
            }
        }

        [Fact]
        public void CommandsWithoutALinkAreDropped()
        {
            using (FakeDevice device = new FakeDevice(11111))
            {
                form = UI.Start();
                UI.Click(form, "btnLCDTime");
                UI.Click(form, "tsiAppHelperClose");
                // WaitFor gives false on timeout, so this passes only after the full wait.
                Assert.False(UI.WaitFor(() => device.Got.Count > 0));
            }
        }

        [Fact]
        public void ConnectAppTogglesItsButton()
        {
            using (FakeDevice device = ConnectApp())
            {
                Assert.Equal("断开", Text("btnConnectAPP"));
                UI.Click(form, "btnConnectAPP");
                Assert.Equal("连接", Text("btnConnectAPP"));
            }
        }

        [Fact]
        public void SetUISendsTheChosenFile()
        {
            string ui = Path.Combine(dir, "ui.zip");
            File.WriteAllBytes(ui, new byte[] { 80, 75 });
            using (FakeDevice device = ConnectApp())
            {
                UI.ChooseFile(ui);
                UI.Click(form, "btnUI");
                // {80,75} encodes to "UEs=".
                Assert.Equal("{\"c\":\"ui\",\"v\":\"UEs=\"}", device.Next());
            }
        }

        [Fact]
        public void DeviceSettingsSendTheChosenJson()
        {
            string json = Path.Combine(dir, "dev.json");
            File.WriteAllText(json, "{\"room\":\"101\"}");
            using (FakeDevice device = ConnectApp())
            {
                UI.ChooseFile(json);
                UI.Click(form, "btnDev");
                // The file text goes in as a raw JSON value, not a string.
                Assert.Equal("{\"c\":\"config\",\"v\":{\"room\":\"101\"}}", device.Next());
            }
        }

        [Fact]
        public void UnlockSendsUnlock()
        {
            using (FakeDevice device = ConnectApp())
            {
                UI.Click(form, "btnUnlock");
                Assert.Equal("{\"c\":\"unlock\"}", device.Next());
            }
        }

        [Fact]
        public void CloseMenusCloseTheirOwnLink()
        {
            using (FakeDevice helper = ConnectAppHelper())
            using (FakeDevice app = new FakeDevice(22222))
            {
                UI.Click(form, "btnConnectAPP");
                UI.WaitFor(() => Text("btnConnectAPP") == "断开");
                UI.Click(form, "tsiAppClose");
                Assert.Equal("{\"c\":\"close\"}", app.Next());
                UI.Click(form, "tsiAppHelperClose");
                Assert.Equal("{\"c\":\"close\"}", helper.Next());
                // Each close menu sends only to its own link.
                Assert.Empty(app.Got);
            }
        }
        [Fact]
        public void SettingsSavedAreWhatTheNextStartReads()
        {
            form = UI.Start();
            UI.Click(form, "tsiSetting");
            Form setting = UI.Get<Form>(form, "formSetting");
            Assert.True(setting.Visible);
            UI.Get<TextBox>(setting, "tbIP").Text = "10.1.1.9";
            UI.Get<TextBox>(setting, "tbPlatform").Text = "platform.local/login";
            UI.Click(setting, "btnSave");
            // Close() reports UserClosing, so the form only hides and keeps its text.
            setting.Close();
            Assert.False(setting.Visible);
            UI.Click(form, "tsiSetting");
            Assert.True(setting.Visible);
            Assert.Equal("10.1.1.9", UI.Get<TextBox>(setting, "tbIP").Text);
            // The second start must read the saved file. tbEthDNS was left empty, so it was saved
            // as "".
            form.Dispose();
            form = UI.Start();
            Assert.Equal("10.1.1.9", Text("tbEthIP"));
            Assert.Equal("platform.local/login", Text("tbPlatform"));
            Assert.Equal("", Text("tbEthDNS"));
        }

        [Fact]
        public void DebugToolCallsAnyApiAndRestartsAndClosesAppHelper()
        {
            using (FakeDevice device = ConnectAppHelper())
            {
                UI.Click(form, "tsiAppHelper");
                Form tool = UI.Get<Form>(form, "formAppHelper");
                UI.Get<TextBox>(tool, "tbApi").Text = "lcdTime";
                UI.Get<TextBox>(tool, "tbArgs").Text = "30";
                UI.Click(tool, "btnApi");
                Assert.Equal("{\"c\":\"api\",\"v0\":\"lcdTime\",\"v1\":30}", device.Next());
                UI.Get<TextBox>(tool, "tbArgs").Text = "";
                UI.Click(tool, "btnApi");
                // Empty args give v1 null.
                Assert.Equal("{\"c\":\"api\",\"v0\":\"lcdTime\",\"v1\":null}", device.Next());
                UI.Click(tool, "btnRestart");
                Assert.Equal("{\"c\":\"restart\"}", device.Next());
                UI.Click(tool, "btnClose");
                Assert.Equal("{\"c\":\"close\"}", device.Next());
                tool.Close();
                UI.Click(form, "tsiAppHelper");
                Assert.True(tool.Visible);
            }
        }

        /// <summary>
        /// 测试自己的脚本 name，把它的参数记在 dir/opened 里
        /// </summary>
        string Recorder(string folder, string name)
        {
            string script = Path.Combine(folder, name);
            // The script appends "$0 $1" to dir/opened, so it needs /bin/sh and chmod.
            File.WriteAllText(script, "#!/bin/sh\necho \"$0 $1\" >> " + dir + "/opened\n");
            Process.Start("chmod", "+x " + script).WaitForExit();
            return script;
        }

        string[] Opened(int count)
        {
            string opened = Path.Combine(dir, "opened");
            // The count waited for keeps the lines from the earlier clicks in order.
            UI.WaitFor(() => File.Exists(opened) && File.ReadAllLines(opened).Length == count);
            return File.ReadAllLines(opened);
        }

        [Fact]
        public void FolderMenusAndPlatformOpenThroughXdgOpen()
        {
            string path = Environment.GetEnvironmentVariable("PATH");
            // dir comes first so xdg-open finds the recorder. PATH is process-wide and is restored
            // in finally.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                string xdg = Recorder(dir, "xdg-open");
                File.WriteAllText(Form1.CFG, "{\"platform\":\"localhost:8080\"}");
                form = UI.Start();
                string[] items = { "tsiAPK", "tsiDevConfig", "tsiInstruction", "tsiUI", "btnPlatform" };
                for (int i = 0; i < items.Length; i++)
                {
                    // 一个一个等，保持记录的顺序
                    UI.Click(form, items[i]);
                    Opened(i + 1);
                }
                string start = Application.StartupPath;
                Assert.Equal(new[] { xdg + " " + start + "/apk", xdg + " " + start + "/devconfigs", xdg + " " + start + "/instructions", xdg + " " + start + "/ui", xdg + " http://localhost:8080" }, Opened(5));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void DevConfigToolStartsTheExeBesideTheProgram()
        {
            // Written beside the program, deleted in finally. It starts with no argument, so its
            // line ends in a space.
            string exe = Recorder(Application.StartupPath, "GatewayConfiguration.exe");
            try
            {
                form = UI.Start();
                UI.Click(form, "tsiDevConfigTool");
                Assert.Equal(new[] { exe + " " }, Opened(1));
            }
            finally
            {
                File.Delete(exe);
            }
        }
    }
}
