using System;
using System.Windows.Forms;

//
//*****************************************************************************
//알림영역 아이콘 관련 처리를 담당하는 클래스
//*****************************************************************************
//
namespace mWeb
{
    public class mNotifyIcon
    {
        //알림영역 아이콘
        public NotifyIcon notifyIcon;

        //설정 메인 폼
        private Form form;

        //
        //*************************************************************
        //생성자
        //*************************************************************
        //
        public mNotifyIcon(Form form)
        {
            this.form = form;
            this.notifyIcon = new NotifyIcon();
            this.notifyIcon.DoubleClick += new EventHandler(this.notifyIcon_DoubleClick);
            this.form.Resize += new EventHandler(this.form_Resize);
        }
        //
        //*************************************************************
        //알림영역에 아이콘 표시
        //*************************************************************
        //
        public void Display()
        {
            this.notifyIcon.Icon = this.form.Icon;
            this.notifyIcon.Text = "mWeb";
            this.notifyIcon.Visible = true;
        }
        //
        //*************************************************************
        //아이콘 더블클릭시 숨긴 폼 복원
        //*************************************************************
        //
        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            this.form.Show();
            this.form.WindowState = FormWindowState.Normal;
            this.form.Activate();
        }
        //
        //*************************************************************
        //복원된 폼이 숨겨져 있으면 다시 표시
        //*************************************************************
        //
        private void form_Resize(object sender, EventArgs e)
        {
            //Mono에서는 Show 중에 최소화 상태로 보고되어 다시 숨겨지므로, 복원 완료 후 다시 표시
            if (this.form.WindowState == FormWindowState.Normal && !this.form.Visible)
                this.form.Show();
        }
        //
        //*************************************************************
        //아이콘 해제
        //*************************************************************
        //
        public void Dispose()
        {
            this.notifyIcon.Visible = false;
            this.notifyIcon.Dispose();
        }
    }
}
