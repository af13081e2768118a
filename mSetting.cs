using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Net.NetworkInformation;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using TrotiNet;
using NetFwTypeLib;
using mWeb.Properties;

//
//*****************************************************************************
//설정 메인 폼 관련 처리를 담당하는 클래스
//*****************************************************************************
//
namespace mWeb
{
    public partial class mSetting : System.Windows.Forms.Form
    {
        //타이머
        private System.Windows.Forms.Timer checkingTimer;

        //시스템 프록시 설정확인
        bool isSystemProxySet;

        //프록시 서버
        private TcpServer proxyServer;

        //프록시 포트
        int localProxyPort;

        //알림 아이콘 처리
        mNotifyIcon gNotifyIcon;

        //
        //*************************************************************
        //생성자
        //*************************************************************
        //
        public mSetting()
        {
            InitializeComponent();
            this.isSystemProxySet = false;

            //알림 아이콘 초기화 & 표시
            this.gNotifyIcon = new mNotifyIcon(this);
            this.gNotifyIcon.Display();
        }
        //
        //*************************************************************
        //폼 로드 완료시 처리
        //*************************************************************
        //
        private void mSetting_Load(object sender, EventArgs e)
        {
            //최소화시 알림영역으로 숨김 설정 표시
            chkMinimizeToTray.Enabled = true;
            chkMinimizeToTray.Checked = mWeb.Properties.Settings.Default.MinimizeToAlram;

            //프록시 버전 표시
            lbProxyVer.Enabled = true;
            rbProxyVerV1.Enabled = true;
            rbProxyVerV2.Enabled = true;
            rbProxyVerV3.Enabled = true;
            // A stored value outside 0 to 2 leaves the radio buttons as the designer set them,
            // with V2 checked.
            if (mWeb.Properties.Settings.Default.UsingMethod == 0)
            {
                rbProxyVerV1.Checked = true;
                rbProxyVerV2.Checked = false;
                rbProxyVerV3.Checked = false;
            }
            else if (mWeb.Properties.Settings.Default.UsingMethod == 1)
            {
                rbProxyVerV1.Checked = false;
                rbProxyVerV2.Checked = true;
                rbProxyVerV3.Checked = false;
            }
            else if (mWeb.Properties.Settings.Default.UsingMethod == 2)
            {
                rbProxyVerV1.Checked = false;
                rbProxyVerV2.Checked = false;
                rbProxyVerV3.Checked = true;
            }

            //프록시 포트 설정 표시
            if (mWeb.Properties.Settings.Default.AutoFindPort)
            {
                //자동찾기 사용시
                lbProxyPort.Enabled = false;
                udProxyPort.Enabled = false;
                // In auto-find mode 0 is shown. setProxyServer replaces it with the bound port.
                udProxyPort.Value = 0;
            }
            else
            {
                //포트 고정 사용시
                lbProxyPort.Enabled = true;
                udProxyPort.Enabled = true;
                // UsingProxyPort must lie within the box's range of 0 to 65535, or setting Value
                // throws.
                udProxyPort.Value = mWeb.Properties.Settings.Default.UsingProxyPort;
            }
            //빈 포트 번호를 자동으로 찾기
            chkAutoFindPort.Enabled = true;
            chkAutoFindPort.Checked = mWeb.Properties.Settings.Default.AutoFindPort;

            //시스템 프록시 자동 설정 표시
            chkAutoSetSystem.Enabled = true;
            chkAutoSetSystem.Checked = mWeb.Properties.Settings.Default.AutoSetSystem;
            if (mWeb.Properties.Settings.Default.AutoSetSystem)
                btnAutoSetSystem.Enabled = false;
            else
                btnAutoSetSystem.Enabled = true;

            //추가 조치 (mProxy 바로 시작)
            this.start_proxy();
        }
        //
        //*************************************************************
        //폼 종료시 작업
        //*************************************************************
        //
        private void mSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            //mWeb Setting 재설정
            mWeb.Properties.Settings.Default.MinimizeToAlram = chkMinimizeToTray.Checked;

            // If no version button is checked, the stored UsingMethod keeps its previous value.
            if (rbProxyVerV1.Checked == true) mWeb.Properties.Settings.Default.UsingMethod = 0;
            else if (rbProxyVerV2.Checked == true) mWeb.Properties.Settings.Default.UsingMethod = 1;
            else if (rbProxyVerV3.Checked == true) mWeb.Properties.Settings.Default.UsingMethod = 2;

            mWeb.Properties.Settings.Default.AutoFindPort = chkAutoFindPort.Checked;
            // In auto-find mode this saves the last bound port, which is only used if auto-find is
            // later turned off.
            mWeb.Properties.Settings.Default.UsingProxyPort = Convert.ToInt32(udProxyPort.Value);
            mWeb.Properties.Settings.Default.AutoSetSystem = chkAutoSetSystem.Checked;

            //입력 표시
            mWeb.Properties.Settings.Default.Save();
        }
        //
        //*************************************************************
        //폼 닫기
        //*************************************************************
        //
        private void mWeb_FormClosed(object sender, FormClosedEventArgs e)
        {
            //시스템 프록시 설정을 했을 경우 해제
            if (this.isSystemProxySet)
            {
                this.isSystemProxySet = false;
                // The port must be the one used when the system proxy was set, so localProxyPort
                // must not change while isSystemProxySet is true.
                TrotiNet.SystemProxy.SetProxy(false, "http=127.0.0.1:" + this.localProxyPort, "<-loopback>");
                // Same pause and refresh as when the system proxy was set, so the change takes
                // effect before the application exits.
                Thread.Sleep(100); SystemProxy.RefreshSettings();
            }

            //알림 아이콘 핸들 해제
            gNotifyIcon.Dispose();

            //Proxy 서버 강제 종료
            this.stop_proxy();

            //Application 강제 종료
            Environment.Exit(Environment.ExitCode);
        }
        //
        //*************************************************************
        //폼 최소화/숨김 처리
        //*************************************************************
        //
        private void mWeb_Resize(object sender, EventArgs e)
        {
            //폼의 최소화 상태를 확인합니다.
            if (this.WindowState == FormWindowState.Minimized)
            {
                // Reads the saved setting rather than the checkbox. The checkbox value is only
                // written on start or close.
                if (mWeb.Properties.Settings.Default.MinimizeToAlram) this.Hide();
                //최소화 처리중 알림영역으로 숨김에 체크 되어 있을 경우 숨기기
            }
        }
        //
        //*************************************************************
        //빈 포트 번호를 자동으로 찾기 체크 상태에 따른 처리
        //*************************************************************
        //
        private void chkAutoFindPort_Click(object sender, EventArgs e)
        {
            // Only enables or disables the port box. The choice is saved when the proxy starts or
            // the form closes.
            if (chkAutoFindPort.Checked)
            {
                lbProxyPort.Enabled = false;
                udProxyPort.Enabled = false;
            }
            else
            {
                lbProxyPort.Enabled = true;
                udProxyPort.Enabled = true;
            }
        }
        //
        //*************************************************************
        //시스템 프록시 자동 설정 체크 상태에 따른 처리
        //*************************************************************
        //
        private void chkAutoSetSystem_Click(object sender, EventArgs e)
        {
            // With automatic setting on, the manual toggle is disabled because checkWebActivity
            // sets the proxy itself.
            if (chkAutoSetSystem.Checked)
            {
                btnAutoSetSystem.Enabled = false;
            }
            else
            {
                btnAutoSetSystem.Enabled = true;
            }
        }
        //
        //*************************************************************
        //브라우저 모드 선택에 대한 처리
        //*************************************************************
        //
        private void chkUseBrowser_Click(object sender, EventArgs e)
        {

        }
        //
        //*************************************************************
        //프록시 시작 버튼
        //*************************************************************
        //
        private void btnStart_Click(object sender, EventArgs e)
        {
            this.start_proxy();
        }
        //
        //*************************************************************
        //프록시 중지 버튼
        //*************************************************************
        //
        private void btnStop_Click(object sender, EventArgs e)
        {
            this.stop_proxy();
        }
        //
        //**************************************************************
        //방화벽 체크 타이머
        //**************************************************************
        //
        private void resetFireWall(object sender, EventArgs e)
        {
            checkingTimer.Stop();
            checkingTimer.Dispose();
            checkingTimer = null;

            //방화벽을 켜줍니다.
            statusLabel.Text = "방화벽 재설정...";
            try
            {
                Type pFwMgrType = Type.GetTypeFromProgID("HNetCfg.FwMgr");
                NetFwTypeLib.INetFwMgr mgr = (NetFwTypeLib.INetFwMgr)Activator.CreateInstance(pFwMgrType);
                // Turns on the firewall for the current profile only. If this fails, the error
                // message is shown and the application exits.
                mgr.LocalPolicy.CurrentProfile.FirewallEnabled = true;

                checkingTimer = new System.Windows.Forms.Timer();
                checkingTimer.Tick += new System.EventHandler(setProxyServer);
                checkingTimer.Interval = 1000;
                checkingTimer.Start();
            }
            catch (Exception)
            {
                MessageBox.Show("mWeb에서 방화벽을 재설정 할 수 없습니다.", "오류코드 : 0002");
                // Each failing step ends the application, so no later step ever runs with a
                // half-built server.
                Application.Exit();
            }

        }
        //
        //**************************************************************
        //프록시 설정 타이머
        //**************************************************************
        //
        private void setProxyServer(object sender, EventArgs e)
        {
            // Every step of the start sequence stops, disposes and clears the single shared timer
            // before doing its work, then creates a new one for the next step. Only one timer
            // exists at a time. The order is firewall, port, server start, page test, then
            // completion, one second apart.
            checkingTimer.Stop();
            checkingTimer.Dispose();
            checkingTimer = null;

            //프록시를 설정해줍니다.
            toolHome.Image = mWeb.Properties.Resources.icon_home;
            toolHome.Text = "접속됨";
            statusLabel.Text = "프록시 설정 중...";
            try
            {
                //빈 포트 설정 확인
                int newProxyPort = 0;
                // A port of 0 means auto-find. A fixed port comes from the saved settings, which
                // start_proxy has just written from the form.
                if (!mWeb.Properties.Settings.Default.AutoFindPort)
                    newProxyPort = mWeb.Properties.Settings.Default.UsingProxyPort;

                //프록시 서버 구동을 시작합니다.
                Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                socket.Bind(new IPEndPoint(IPAddress.Loopback, newProxyPort));
                // Binding to port 0 makes the system pick a free loopback port. The real port is
                // read back here and the socket is closed right away, so the TcpServer started a
                // second later can bind the same number.
                localProxyPort = ((System.Net.IPEndPoint)(socket.LocalEndPoint)).Port;
                // Showing the bound port in the box means the next save records the port actually
                // used, even in auto-find mode.
                udProxyPort.Value = localProxyPort;
                socket.Close();
                socket.Dispose();
                socket = null;

                checkingTimer = new System.Windows.Forms.Timer();
                checkingTimer.Tick += new System.EventHandler(startProxyServer);
                checkingTimer.Interval = 1000;
                checkingTimer.Start();
            }
            catch (Exception)
            {
                MessageBox.Show("mWeb에서 프록시를 설정 할 수 없습니다.", "오류코드 : 0003");
                Application.Exit();
            }
        }
        //
        //**************************************************************
        //프록시 시작 타이머
        //**************************************************************
        //
        private void startProxyServer(object sender, EventArgs e)
        {
            checkingTimer.Stop();
            checkingTimer.Dispose();
            checkingTimer = null;

            //프록시 시작 처리
            statusLabel.Text = "프록시 (포트:" + localProxyPort + ") 시작 중...";
            try
            {
                int UsingMethod = mWeb.Properties.Settings.Default.UsingMethod;
                proxyServer = new TcpServer(localProxyPort, false);
                // A UsingMethod outside 0 to 2 starts no handler, yet the sequence still moves on
                // to the page test.
                if (UsingMethod == 0) proxyServer.Start(new TcpServer.OnNewClient(mProxyV1.CreateProxy));
                else if (UsingMethod == 1) proxyServer.Start(new TcpServer.OnNewClient(mProxyV2.CreateProxy));
                else if (UsingMethod == 2) proxyServer.Start(new TcpServer.OnNewClient(mProxyV3.CreateProxy));

                checkingTimer = new System.Windows.Forms.Timer();
                checkingTimer.Tick += new System.EventHandler(checkWebActivity);
                checkingTimer.Interval = 1000;
                checkingTimer.Start();
            }
            catch (Exception)
            {
                MessageBox.Show("mWeb에서 프록시를 시작 할 수 없습니다.", "오류코드 : 0004");
                Application.Exit();
            }

        }
        //
        //**************************************************************
        //프록시 동작 확인 타이머
        //**************************************************************
        //
        private void checkWebActivity(object sender, EventArgs e)
        {
            checkingTimer.Stop();
            checkingTimer.Dispose();
            checkingTimer = null;

            //프록시 연결 완료를 표시
            toolProxy.Image = mWeb.Properties.Resources.icon_proxy;
            toolProxy.Text = "접속됨";

            //동작을 확인 합니다.
            statusLabel.Text = "데이터 교환 테스트 중...";

            //자동으로 시스템 프록시 설정 여부 확인
            if (mWeb.Properties.Settings.Default.AutoSetSystem)
            {
                // The flag is raised before the system proxy is changed, so that stop, close and
                // the toggle button all know to switch it back off.
                this.isSystemProxySet = true;
                // Per-protocol proxy string for the chosen port. The "<-loopback>" bypass list is
                // passed the same way in every call.
                TrotiNet.SystemProxy.SetProxy(true, "http=127.0.0.1:" + this.localProxyPort, "<-loopback>");
                // A short pause before refreshing lets the new system proxy setting take effect
                // before the test request goes out.
                Thread.Sleep(100); SystemProxy.RefreshSettings();
            }

            //통신 확인 OK
            try
            {
                //프록시 설정
                String testPage;
                WebProxy proxy = new WebProxy("127.0.0.1", localProxyPort);
                proxy.BypassProxyOnLocal = false;
                using (WebClient wc = new WebClient())
                {
                    wc.Proxy = proxy;
                    testPage = wc.DownloadString("http://www.naver.com/");
                }

                // An empty body, or a body containing that marker string, counts as a failed
                // exchange, and the application exits.
                if (testPage.Length == 0 || (testPage.Contains("warning.or.kr")))
                {
                    MessageBox.Show("mWeb에서 데이터 교환에 실패했습니다.", "오류코드 : 0006");
                    Application.Exit();
                }
                else
                {
                    checkingTimer = new System.Windows.Forms.Timer();
                    checkingTimer.Tick += new System.EventHandler(checkComplete);
                    checkingTimer.Interval = 1000;
                    checkingTimer.Start();
                }
            }
            catch (Exception) {
                MessageBox.Show("mWeb에서 데이터 교환 테스트를 진행 할 수 없습니다.", "오류코드 : 0005");
                Application.Exit();
            }
        }
        //
        //**************************************************************
        //프록시 통신 및 전반 확인
        //**************************************************************
        //
        private void checkComplete(object sender, EventArgs e)
        {
            checkingTimer.Stop();
            checkingTimer.Dispose();
            checkingTimer = null;

            //네트워크 연결 완료
            toolNet.Image = mWeb.Properties.Resources.icon_net;
            toolNet.Text = "접속됨";

            //모든 처리가 완료되었으므로 상태표시줄 표시 변경
            statusLabel.Text = "mProxy가 [127.0.0.1:" + localProxyPort + "]에서 동작중...";

            //알림영역 아이콘 변경
            gNotifyIcon.notifyIcon.Icon = mWeb.Properties.Resources.mw;

            //시작/중지 버튼 표시 변경
            btnStart.Enabled = false;
            btnStop.Enabled = true;
        }
        //
        //**************************************************************
        //프록시 서버 중지
        //**************************************************************
        //
        public void stop_proxy()
        {
            //중지/시작 버튼 비활성화
            btnStart.Enabled = false;
            btnStop.Enabled = false;

            //시스템 프록시 설정을 했을 경우 해제
            if (this.isSystemProxySet)
            {
                // The flag is cleared before the call, so a second stop or a later close does not
                // unset the proxy again.
                this.isSystemProxySet = false;
                TrotiNet.SystemProxy.SetProxy(false, "http=127.0.0.1:" + this.localProxyPort, "<-loopback>");
                Thread.Sleep(100); SystemProxy.RefreshSettings();
                btnAutoSetSystem.Text = "적용";
            }

            //프록시 서버 중지 작업 진행
            if (proxyServer != null)
            {
                // Waits until the server has finished setting up its listener before it is
                // stopped.
                proxyServer.InitListenFinished.WaitOne();
                Thread.Sleep(100);

                //프록시 설정
                WebProxy proxy = new WebProxy("127.0.0.1", this.localProxyPort);
                proxy.BypassProxyOnLocal = false;
                using (WebClient wc = new WebClient())
                {
                    wc.Proxy = proxy;
                    //접속 실패시에도 서버 중지 진행
                    try
                    {
                        wc.DownloadString("http://www.naver.com");
                    }
                    catch (Exception) { }
                }

                //필요조건 확인
                if (proxyServer.InitListenException != null) throw proxyServer.InitListenException;
                proxyServer.Stop();
                proxyServer = null;
            }

            //재기동 조치
            chkMinimizeToTray.Enabled = true;
            chkMinimizeToTray.Checked = mWeb.Properties.Settings.Default.MinimizeToAlram;

            lbProxyVer.Enabled = true;
            rbProxyVerV1.Enabled = true;
            rbProxyVerV2.Enabled = true;
            rbProxyVerV3.Enabled = true;
            if (mWeb.Properties.Settings.Default.UsingMethod == 0)
            {
                rbProxyVerV1.Checked = true;
                rbProxyVerV2.Checked = false;
                rbProxyVerV3.Checked = false;
            }
            else if (mWeb.Properties.Settings.Default.UsingMethod == 1)
            {
                rbProxyVerV1.Checked = false;
                rbProxyVerV2.Checked = true;
                rbProxyVerV3.Checked = false;
            }
            else if (mWeb.Properties.Settings.Default.UsingMethod == 2)
            {
                rbProxyVerV1.Checked = false;
                rbProxyVerV2.Checked = false;
                rbProxyVerV3.Checked = true;
            }

            // The port box is not reset here, so it keeps showing the last bound port.
            if (mWeb.Properties.Settings.Default.AutoFindPort)
            {
                //자동찾기 사용시
                lbProxyPort.Enabled = false;
                udProxyPort.Enabled = false;
            }
            else
            {
                //포트 고정 사용시
                lbProxyPort.Enabled = true;
                udProxyPort.Enabled = true;
            }
            chkAutoFindPort.Enabled = true;
            chkAutoFindPort.Checked = mWeb.Properties.Settings.Default.AutoFindPort;

            chkAutoSetSystem.Enabled = true;
            chkAutoSetSystem.Checked = mWeb.Properties.Settings.Default.AutoSetSystem;
            if (mWeb.Properties.Settings.Default.AutoSetSystem)
                btnAutoSetSystem.Enabled = false;
            else
                btnAutoSetSystem.Enabled = true;

            btnStart.Enabled = true;
            btnStop.Enabled = false;
        }
        //
        //**************************************************************
        //프록시서버 시작
        //**************************************************************
        //
        public void start_proxy()
        {
            //폼설정 자동 저장
            mWeb.Properties.Settings.Default.MinimizeToAlram = chkMinimizeToTray.Checked;

            if (rbProxyVerV1.Checked == true) mWeb.Properties.Settings.Default.UsingMethod = 0;
            else if (rbProxyVerV2.Checked == true) mWeb.Properties.Settings.Default.UsingMethod = 1;
            else if (rbProxyVerV3.Checked == true) mWeb.Properties.Settings.Default.UsingMethod = 2;

            mWeb.Properties.Settings.Default.AutoFindPort = chkAutoFindPort.Checked;
            mWeb.Properties.Settings.Default.UsingProxyPort = Convert.ToInt32(udProxyPort.Value);
            mWeb.Properties.Settings.Default.AutoSetSystem = chkAutoSetSystem.Checked;

            //프록시 버전 변경하지 못하도록 비활성화
            chkMinimizeToTray.Enabled = false;
            lbProxyVer.Enabled = false;
            rbProxyVerV1.Enabled = false;
            rbProxyVerV2.Enabled = false;
            rbProxyVerV3.Enabled = false;

            lbProxyPort.Enabled = false;
            udProxyPort.Enabled = false;
            chkAutoFindPort.Enabled = false;

            chkAutoSetSystem.Enabled = false;

            //시작/중지 버튼 표시 변경
            btnStart.Enabled = false;
            // Both buttons stay disabled until checkComplete enables Stop or stop_proxy enables
            // Start.
            btnStop.Enabled = false;

            try
            {
                Type pFwMgrType = Type.GetTypeFromProgID("HNetCfg.FwMgr");
                NetFwTypeLib.INetFwMgr mgr = (NetFwTypeLib.INetFwMgr)Activator.CreateInstance(pFwMgrType);

                // If the firewall is off, the reset step runs first. Otherwise the sequence goes
                // straight to the port step.
                if (mgr.LocalPolicy.CurrentProfile.FirewallEnabled == false)
                {
                    checkingTimer = new System.Windows.Forms.Timer();
                    checkingTimer.Tick += new System.EventHandler(resetFireWall);
                    checkingTimer.Interval = 1000;
                    checkingTimer.Start();
                }
                else
                {
                    checkingTimer = new System.Windows.Forms.Timer();
                    checkingTimer.Tick += new System.EventHandler(setProxyServer);
                    checkingTimer.Interval = 1000;
                    checkingTimer.Start();
                }
            }
            catch (Exception) {
                // If the firewall COM object cannot be created or read, the firewall step is
                // skipped and startup continues with the port step.
                checkingTimer = new System.Windows.Forms.Timer();
                checkingTimer.Tick += new System.EventHandler(setProxyServer);
                checkingTimer.Interval = 1000;
                checkingTimer.Start();
            }
        }
        //
        //**************************************************************
        //시스템 프록시 설정
        //**************************************************************
        //
        private void btnAutoSetSystem_Click(object sender, EventArgs e)
        {
            // Toggles the system proxy by hand. The button text shows the action the next click
            // will take.
            if (this.isSystemProxySet)
            {
                this.isSystemProxySet = false;
                TrotiNet.SystemProxy.SetProxy(false, "http=127.0.0.1:" + this.localProxyPort, "<-loopback>");
                Thread.Sleep(100); SystemProxy.RefreshSettings();
                btnAutoSetSystem.Text = "적용";
            }
            else
            {
                this.isSystemProxySet = true;
                // Uses the current localProxyPort, which stays 0 until a server start has bound a
                // port.
                TrotiNet.SystemProxy.SetProxy(true, "http=127.0.0.1:" + this.localProxyPort, "<-loopback>");
                Thread.Sleep(100); SystemProxy.RefreshSettings();
                btnAutoSetSystem.Text = "해제";
            }
        }
    }
}
