using System;
using System.Windows.Forms;

//
//*****************************************************************************
//프로그램 시작점
//*****************************************************************************
//
namespace mWeb
{
    static class Program
    {
        //
        //*************************************************************
        //설정 메인 폼 실행
        //*************************************************************
        //
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new mSetting());
        }
    }
}
