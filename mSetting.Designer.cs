namespace mWeb
{
    partial class mSetting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mSetting));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolHome = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolProxy = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.toolNet = new System.Windows.Forms.ToolStripLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.mProxyBox = new System.Windows.Forms.GroupBox();
            this.tbShortcut = new System.Windows.Forms.TextBox();
            this.lbShortcut = new System.Windows.Forms.Label();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnAutoSetSystem = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.chkAutoSetSystem = new System.Windows.Forms.CheckBox();
            this.rbProxyVerV3 = new System.Windows.Forms.RadioButton();
            this.udProxyPort = new System.Windows.Forms.NumericUpDown();
            this.lbProxyPort = new System.Windows.Forms.Label();
            this.chkAutoFindPort = new System.Windows.Forms.CheckBox();
            this.lbProxyVer = new System.Windows.Forms.Label();
            this.rbProxyVerV2 = new System.Windows.Forms.RadioButton();
            this.rbProxyVerV1 = new System.Windows.Forms.RadioButton();
            this.chkMinimizeToTray = new System.Windows.Forms.CheckBox();
            this.mWebBox = new System.Windows.Forms.GroupBox();
            this.chkNoSettingWindow = new System.Windows.Forms.CheckBox();
            this.mBrowserBox = new System.Windows.Forms.GroupBox();
            this.lbBrowser = new System.Windows.Forms.Label();
            this.rbBrowserFireFox = new System.Windows.Forms.RadioButton();
            this.rbBrowserChrome = new System.Windows.Forms.RadioButton();
            this.chkUseProfile = new System.Windows.Forms.CheckBox();
            this.chkUseBrowser = new System.Windows.Forms.CheckBox();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.mProxyBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udProxyPort)).BeginInit();
            this.mWebBox.SuspendLayout();
            this.mBrowserBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolHome,
            this.toolStripLabel2,
            this.toolProxy,
            this.toolStripLabel4,
            this.toolNet});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(250, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolHome
            // 
            this.toolHome.Image = global::mWeb.Properties.Resources.icon_home_fail;
            this.toolHome.Name = "toolHome";
            this.toolHome.Size = new System.Drawing.Size(59, 22);
            this.toolHome.Text = "접속중";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(26, 22);
            this.toolStripLabel2.Text = " → ";
            // 
            // toolProxy
            // 
            this.toolProxy.Image = global::mWeb.Properties.Resources.icon_proxy_fail;
            this.toolProxy.Name = "toolProxy";
            this.toolProxy.Size = new System.Drawing.Size(59, 22);
            this.toolProxy.Text = "대기중";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(26, 22);
            this.toolStripLabel4.Text = " → ";
            // 
            // toolNet
            // 
            this.toolNet.Image = global::mWeb.Properties.Resources.icon_net_fail;
            this.toolNet.Name = "toolNet";
            this.toolNet.Size = new System.Drawing.Size(59, 22);
            this.toolNet.Text = "대기중";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 447);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(250, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(92, 17);
            this.statusLabel.Text = "방화벽 확인중...";
            // 
            // mProxyBox
            // 
            this.mProxyBox.Controls.Add(this.tbShortcut);
            this.mProxyBox.Controls.Add(this.lbShortcut);
            this.mProxyBox.Controls.Add(this.btnStop);
            this.mProxyBox.Controls.Add(this.btnAutoSetSystem);
            this.mProxyBox.Controls.Add(this.btnStart);
            this.mProxyBox.Controls.Add(this.chkAutoSetSystem);
            this.mProxyBox.Controls.Add(this.rbProxyVerV3);
            this.mProxyBox.Controls.Add(this.udProxyPort);
            this.mProxyBox.Controls.Add(this.lbProxyPort);
            this.mProxyBox.Controls.Add(this.chkAutoFindPort);
            this.mProxyBox.Controls.Add(this.lbProxyVer);
            this.mProxyBox.Controls.Add(this.rbProxyVerV2);
            this.mProxyBox.Controls.Add(this.rbProxyVerV1);
            this.mProxyBox.Location = new System.Drawing.Point(8, 128);
            this.mProxyBox.Name = "mProxyBox";
            this.mProxyBox.Size = new System.Drawing.Size(236, 196);
            this.mProxyBox.TabIndex = 2;
            this.mProxyBox.TabStop = false;
            this.mProxyBox.Text = "mProxy 설정";
            // 
            // tbShortcut
            // 
            this.tbShortcut.Enabled = false;
            this.tbShortcut.Location = new System.Drawing.Point(128, 130);
            this.tbShortcut.Name = "tbShortcut";
            this.tbShortcut.Size = new System.Drawing.Size(96, 21);
            this.tbShortcut.TabIndex = 10;
            this.tbShortcut.Text = "Alt+W";
            // 
            // lbShortcut
            // 
            this.lbShortcut.AutoSize = true;
            this.lbShortcut.Enabled = false;
            this.lbShortcut.Location = new System.Drawing.Point(16, 136);
            this.lbShortcut.Name = "lbShortcut";
            this.lbShortcut.Size = new System.Drawing.Size(99, 12);
            this.lbShortcut.TabIndex = 9;
            this.lbShortcut.Text = "시작/중지 단축키";
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(128, 160);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(96, 23);
            this.btnStop.TabIndex = 4;
            this.btnStop.Text = "중지";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnAutoSetSystem
            // 
            this.btnAutoSetSystem.Location = new System.Drawing.Point(176, 103);
            this.btnAutoSetSystem.Name = "btnAutoSetSystem";
            this.btnAutoSetSystem.Size = new System.Drawing.Size(47, 23);
            this.btnAutoSetSystem.TabIndex = 8;
            this.btnAutoSetSystem.Text = "적용";
            this.btnAutoSetSystem.UseVisualStyleBackColor = true;
            this.btnAutoSetSystem.Click += new System.EventHandler(this.btnAutoSetSystem_Click);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(12, 160);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(112, 23);
            this.btnStart.TabIndex = 3;
            this.btnStart.Text = "시작";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // chkAutoSetSystem
            // 
            this.chkAutoSetSystem.AutoSize = true;
            this.chkAutoSetSystem.Location = new System.Drawing.Point(16, 108);
            this.chkAutoSetSystem.Name = "chkAutoSetSystem";
            this.chkAutoSetSystem.Size = new System.Drawing.Size(156, 16);
            this.chkAutoSetSystem.TabIndex = 8;
            this.chkAutoSetSystem.Text = "시스템 프록시 자동 설정";
            this.chkAutoSetSystem.UseVisualStyleBackColor = true;
            this.chkAutoSetSystem.Click += new System.EventHandler(this.chkAutoSetSystem_Click);
            // 
            // rbProxyVerV3
            // 
            this.rbProxyVerV3.AutoSize = true;
            this.rbProxyVerV3.Location = new System.Drawing.Point(186, 29);
            this.rbProxyVerV3.Name = "rbProxyVerV3";
            this.rbProxyVerV3.Size = new System.Drawing.Size(37, 16);
            this.rbProxyVerV3.TabIndex = 7;
            this.rbProxyVerV3.Text = "V3";
            this.rbProxyVerV3.UseVisualStyleBackColor = true;
            // 
            // udProxyPort
            // 
            this.udProxyPort.Location = new System.Drawing.Point(100, 51);
            this.udProxyPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.udProxyPort.Name = "udProxyPort";
            this.udProxyPort.Size = new System.Drawing.Size(124, 21);
            this.udProxyPort.TabIndex = 5;
            // 
            // lbProxyPort
            // 
            this.lbProxyPort.AutoSize = true;
            this.lbProxyPort.Location = new System.Drawing.Point(16, 56);
            this.lbProxyPort.Name = "lbProxyPort";
            this.lbProxyPort.Size = new System.Drawing.Size(69, 12);
            this.lbProxyPort.TabIndex = 4;
            this.lbProxyPort.Text = "프록시 포트";
            // 
            // chkAutoFindPort
            // 
            this.chkAutoFindPort.AutoSize = true;
            this.chkAutoFindPort.Checked = true;
            this.chkAutoFindPort.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoFindPort.Location = new System.Drawing.Point(16, 81);
            this.chkAutoFindPort.Name = "chkAutoFindPort";
            this.chkAutoFindPort.Size = new System.Drawing.Size(184, 16);
            this.chkAutoFindPort.TabIndex = 3;
            this.chkAutoFindPort.Text = "빈 포트 번호를 자동으로 찾기";
            this.chkAutoFindPort.UseVisualStyleBackColor = true;
            this.chkAutoFindPort.Click += new System.EventHandler(this.chkAutoFindPort_Click);
            // 
            // lbProxyVer
            // 
            this.lbProxyVer.AutoSize = true;
            this.lbProxyVer.Location = new System.Drawing.Point(16, 32);
            this.lbProxyVer.Name = "lbProxyVer";
            this.lbProxyVer.Size = new System.Drawing.Size(69, 12);
            this.lbProxyVer.TabIndex = 2;
            this.lbProxyVer.Text = "프록시 버전";
            // 
            // rbProxyVerV2
            // 
            this.rbProxyVerV2.AutoSize = true;
            this.rbProxyVerV2.Checked = true;
            this.rbProxyVerV2.Location = new System.Drawing.Point(143, 29);
            this.rbProxyVerV2.Name = "rbProxyVerV2";
            this.rbProxyVerV2.Size = new System.Drawing.Size(37, 16);
            this.rbProxyVerV2.TabIndex = 1;
            this.rbProxyVerV2.TabStop = true;
            this.rbProxyVerV2.Text = "V2";
            this.rbProxyVerV2.UseVisualStyleBackColor = true;
            // 
            // rbProxyVerV1
            // 
            this.rbProxyVerV1.AutoSize = true;
            this.rbProxyVerV1.Location = new System.Drawing.Point(100, 29);
            this.rbProxyVerV1.Name = "rbProxyVerV1";
            this.rbProxyVerV1.Size = new System.Drawing.Size(37, 16);
            this.rbProxyVerV1.TabIndex = 0;
            this.rbProxyVerV1.Text = "V1";
            this.rbProxyVerV1.UseVisualStyleBackColor = true;
            // 
            // chkMinimizeToTray
            // 
            this.chkMinimizeToTray.AutoSize = true;
            this.chkMinimizeToTray.Checked = true;
            this.chkMinimizeToTray.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMinimizeToTray.Location = new System.Drawing.Point(16, 32);
            this.chkMinimizeToTray.Name = "chkMinimizeToTray";
            this.chkMinimizeToTray.Size = new System.Drawing.Size(176, 16);
            this.chkMinimizeToTray.TabIndex = 6;
            this.chkMinimizeToTray.Text = "최소화시 알림영역으로 숨김";
            this.chkMinimizeToTray.UseVisualStyleBackColor = true;
            // 
            // mWebBox
            // 
            this.mWebBox.Controls.Add(this.chkNoSettingWindow);
            this.mWebBox.Controls.Add(this.chkMinimizeToTray);
            this.mWebBox.Location = new System.Drawing.Point(8, 36);
            this.mWebBox.Name = "mWebBox";
            this.mWebBox.Size = new System.Drawing.Size(236, 84);
            this.mWebBox.TabIndex = 7;
            this.mWebBox.TabStop = false;
            this.mWebBox.Text = "mWeb 설정";
            // 
            // chkNoSettingWindow
            // 
            this.chkNoSettingWindow.AutoSize = true;
            this.chkNoSettingWindow.Enabled = false;
            this.chkNoSettingWindow.Location = new System.Drawing.Point(16, 56);
            this.chkNoSettingWindow.Name = "chkNoSettingWindow";
            this.chkNoSettingWindow.Size = new System.Drawing.Size(208, 16);
            this.chkNoSettingWindow.TabIndex = 7;
            this.chkNoSettingWindow.Text = "설정 창을 메인으로 사용하지 않음";
            this.chkNoSettingWindow.UseVisualStyleBackColor = true;
            // 
            // mBrowserBox
            // 
            this.mBrowserBox.Controls.Add(this.lbBrowser);
            this.mBrowserBox.Controls.Add(this.rbBrowserFireFox);
            this.mBrowserBox.Controls.Add(this.rbBrowserChrome);
            this.mBrowserBox.Controls.Add(this.chkUseProfile);
            this.mBrowserBox.Controls.Add(this.chkUseBrowser);
            this.mBrowserBox.Location = new System.Drawing.Point(8, 332);
            this.mBrowserBox.Name = "mBrowserBox";
            this.mBrowserBox.Size = new System.Drawing.Size(236, 108);
            this.mBrowserBox.TabIndex = 8;
            this.mBrowserBox.TabStop = false;
            this.mBrowserBox.Text = "mBrowser 설정";
            // 
            // lbBrowser
            // 
            this.lbBrowser.AutoSize = true;
            this.lbBrowser.Enabled = false;
            this.lbBrowser.Location = new System.Drawing.Point(16, 80);
            this.lbBrowser.Name = "lbBrowser";
            this.lbBrowser.Size = new System.Drawing.Size(53, 12);
            this.lbBrowser.TabIndex = 11;
            this.lbBrowser.Text = "브라우저";
            // 
            // rbBrowserFireFox
            // 
            this.rbBrowserFireFox.AutoSize = true;
            this.rbBrowserFireFox.Enabled = false;
            this.rbBrowserFireFox.Location = new System.Drawing.Point(140, 78);
            this.rbBrowserFireFox.Name = "rbBrowserFireFox";
            this.rbBrowserFireFox.Size = new System.Drawing.Size(83, 16);
            this.rbBrowserFireFox.TabIndex = 3;
            this.rbBrowserFireFox.Text = "파이어폭스";
            this.rbBrowserFireFox.UseVisualStyleBackColor = true;
            // 
            // rbBrowserChrome
            // 
            this.rbBrowserChrome.AutoSize = true;
            this.rbBrowserChrome.Checked = true;
            this.rbBrowserChrome.Enabled = false;
            this.rbBrowserChrome.Location = new System.Drawing.Point(88, 78);
            this.rbBrowserChrome.Name = "rbBrowserChrome";
            this.rbBrowserChrome.Size = new System.Drawing.Size(47, 16);
            this.rbBrowserChrome.TabIndex = 2;
            this.rbBrowserChrome.TabStop = true;
            this.rbBrowserChrome.Text = "크롬";
            this.rbBrowserChrome.UseVisualStyleBackColor = true;
            // 
            // chkUseProfile
            // 
            this.chkUseProfile.AutoSize = true;
            this.chkUseProfile.Checked = true;
            this.chkUseProfile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseProfile.Enabled = false;
            this.chkUseProfile.Location = new System.Drawing.Point(16, 56);
            this.chkUseProfile.Name = "chkUseProfile";
            this.chkUseProfile.Size = new System.Drawing.Size(202, 16);
            this.chkUseProfile.TabIndex = 1;
            this.chkUseProfile.Text = "mBrowser에서 개별 프로필 사용";
            this.chkUseProfile.UseVisualStyleBackColor = true;
            // 
            // chkUseBrowser
            // 
            this.chkUseBrowser.AutoSize = true;
            this.chkUseBrowser.Enabled = false;
            this.chkUseBrowser.Location = new System.Drawing.Point(16, 32);
            this.chkUseBrowser.Name = "chkUseBrowser";
            this.chkUseBrowser.Size = new System.Drawing.Size(138, 16);
            this.chkUseBrowser.TabIndex = 0;
            this.chkUseBrowser.Text = "mBrowser 모드 사용";
            this.chkUseBrowser.UseVisualStyleBackColor = true;
            this.chkUseBrowser.Click += new System.EventHandler(this.chkUseBrowser_Click);
            // 
            // mSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(250, 469);
            this.Controls.Add(this.mBrowserBox);
            this.Controls.Add(this.mWebBox);
            this.Controls.Add(this.mProxyBox);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "mSetting";
            this.Text = "mWeb";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mSetting_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.mWeb_FormClosed);
            this.Load += new System.EventHandler(this.mSetting_Load);
            this.Resize += new System.EventHandler(this.mWeb_Resize);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.mProxyBox.ResumeLayout(false);
            this.mProxyBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udProxyPort)).EndInit();
            this.mWebBox.ResumeLayout(false);
            this.mWebBox.PerformLayout();
            this.mBrowserBox.ResumeLayout(false);
            this.mBrowserBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripLabel toolHome;
        private System.Windows.Forms.ToolStripLabel toolProxy;
        private System.Windows.Forms.ToolStripLabel toolNet;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.GroupBox mProxyBox;
        private System.Windows.Forms.Label lbProxyVer;
        private System.Windows.Forms.RadioButton rbProxyVerV2;
        private System.Windows.Forms.RadioButton rbProxyVerV1;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.CheckBox chkMinimizeToTray;
        private System.Windows.Forms.NumericUpDown udProxyPort;
        private System.Windows.Forms.Label lbProxyPort;
        private System.Windows.Forms.CheckBox chkAutoFindPort;
        private System.Windows.Forms.RadioButton rbProxyVerV3;
        private System.Windows.Forms.Button btnAutoSetSystem;
        private System.Windows.Forms.CheckBox chkAutoSetSystem;
        private System.Windows.Forms.GroupBox mWebBox;
        private System.Windows.Forms.CheckBox chkNoSettingWindow;
        private System.Windows.Forms.TextBox tbShortcut;
        private System.Windows.Forms.Label lbShortcut;
        private System.Windows.Forms.GroupBox mBrowserBox;
        private System.Windows.Forms.Label lbBrowser;
        private System.Windows.Forms.RadioButton rbBrowserFireFox;
        private System.Windows.Forms.RadioButton rbBrowserChrome;
        private System.Windows.Forms.CheckBox chkUseProfile;
        private System.Windows.Forms.CheckBox chkUseBrowser;
    }
}
