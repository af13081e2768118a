using System;
using System.Net.Sockets;
using TrotiNet;

//
//*****************************************************************************
//프록시 V3 : 요청 헤더를 Host 줄 중간에서 나눠서 전달하는 클래스
//*****************************************************************************
//
namespace mWeb
{
    public class mProxyV3 : ProxyLogic
    {
        //
        //*************************************************************
        //생성자
        //*************************************************************
        //
        public mProxyV3(Socket clientSocket)
            : base(clientSocket)
        {
        }
        //
        //*************************************************************
        //새 연결마다 프록시 생성
        //*************************************************************
        //
        public static mProxyV3 CreateProxy(Socket clientSocket)
        {
            return new mProxyV3(clientSocket);
        }
        //
        //*************************************************************
        //요청 헤더 전송 (Host 줄을 두 패킷으로 분할)
        //*************************************************************
        //
        protected override void SendRequestHead(Socket server, string head)
        {
            //Nagle 끄기 : 나눈 조각이 각각 바로 전송됨
            server.NoDelay = true;

            //Host 줄이 없으면 한번에 전송
            int split = head.IndexOf("\r\nHost:", StringComparison.OrdinalIgnoreCase);
            if (split < 0)
            {
                base.SendRequestHead(server, head);
                return;
            }

            //"Ho" 와 "st:..." 사이에서 분할
            split += 4;
            base.SendRequestHead(server, head.Substring(0, split));
            base.SendRequestHead(server, head.Substring(split));
        }
    }
}
