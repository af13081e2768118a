using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using mWeb.Properties;
using Xunit;

namespace mWeb.Tests
{
    // Every test that drives a form is here, so that no two run at the same time. Each runs on a
    // thread of its own, so that the start-up timers of its form are never pumped again once it
    // ends. No test closes a form: the close handler ends the process.
    public class FormTests
    {
        [Fact]
        public void TheWindowOpensWithTheSavedSettings()
        {
            Settings.Default.UsingMethod = 0;
            Settings.Default.AutoFindPort = false;
            Settings.Default.UsingProxyPort = 5123;
            OnShownForm(form =>
            {
                Assert.True(Find<RadioButton>(form, "rbProxyVerV1").Checked);
                Assert.False(Find<RadioButton>(form, "rbProxyVerV2").Checked);
                Assert.False(Find<CheckBox>(form, "chkAutoFindPort").Checked);
                Assert.Equal(5123, Find<NumericUpDown>(form, "udProxyPort").Value);
            });
        }

        [Fact]
        public void TheSystemProxyButtonSetsAndClearsTheSystemProxy()
        {
            Settings.Default.AutoSetSystem = false;
            OnShownForm(form =>
            {
                Button button = Find<Button>(form, "btnAutoSetSystem");
                const string key = @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Internet Settings";

                button.PerformClick();
                Assert.Equal(1, Registry.GetValue(key, "ProxyEnable", null));
                Assert.StartsWith("http=127.0.0.1:", (string) Registry.GetValue(key, "ProxyServer", null));
                Assert.Equal("해제", button.Text);

                button.PerformClick();
                Assert.Equal(0, Registry.GetValue(key, "ProxyEnable", null));
                Assert.Equal("적용", button.Text);
            });
        }

        [Fact]
        public void MinimisingHidesTheWindowAndTheTrayIconBringsItBack()
        {
            Settings.Default.MinimizeToAlram = true;
            OnShownForm(form =>
            {
                form.WindowState = FormWindowState.Minimized;
                Pump();
                Assert.False(form.Visible);

                mNotifyIcon tray = (mNotifyIcon) typeof(mSetting)
                    .GetField("gNotifyIcon", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                typeof(NotifyIcon).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(tray.notifyIcon, new object[] { EventArgs.Empty });
                Pump();
                Assert.True(form.Visible);
                Assert.Equal(FormWindowState.Normal, form.WindowState);
            });
        }

        // Nothing answers for www.naver.com here, so the page that stop_proxy asks for fails.
        [Fact]
        public void StopStopsTheServerWhenTheRemoteSiteIsUnreachable()
        {
            OnShownForm(form =>
            {
                FieldInfo server = typeof(mSetting).GetField("proxyServer", BindingFlags.NonPublic | BindingFlags.Instance);
                Stopwatch watch = Stopwatch.StartNew();
                while (server.GetValue(form) == null && watch.ElapsedMilliseconds < 5000)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                Assert.NotNull(server.GetValue(form));

                form.stop_proxy();
                Assert.Null(server.GetValue(form));
                Assert.True(Find<Button>(form, "btnStart").Enabled);
            });
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T) form.Controls.Find(name, true)[0];
        }

        // Short, so that the start-up sequence never reaches its second step.
        private static void Pump()
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 200)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private static void OnShownForm(Action<mSetting> test)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    mSetting form = new mSetting();
                    form.Show();
                    Pump();
                    test(form);
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }
    }
}
