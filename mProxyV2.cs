using System.Net.Sockets;
using System.Text.RegularExpressions;
using TrotiNet;

//
//*****************************************************************************
//프록시 V2 : Host 헤더 이름의 대소문자를 바꿔서 전달하는 클래스
//*****************************************************************************
//
namespace mWeb
{
    public class mProxyV2 : ProxyLogic
    {
        //
        //*************************************************************
        //생성자
        //*************************************************************
        //
        public mProxyV2(Socket clientSocket)
            : base(clientSocket)
        {
        }
        //
        //*************************************************************
        //새 연결마다 프록시 생성
        //*************************************************************
        //
        public static mProxyV2 CreateProxy(Socket clientSocket)
        {
            return new mProxyV2(clientSocket);
        }
        //
        //*************************************************************
        //요청 헤더 전송 (Host -> hoSt)
        //*************************************************************
        //
        protected override void SendRequestHead(Socket server, string head)
        {
            //서버는 같게 읽지만 "Host:"를 찾는 필터는 놓침
            head = Regex.Replace(head, "\r\nHost:", "\r\nhoSt:", RegexOptions.IgnoreCase);
            base.SendRequestHead(server, head);
        }
    }
}
