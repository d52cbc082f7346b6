/*
 * Socket callbacks pass a TcpClient, a byte buffer and its length, and one also passes a receive
 * time. NetState lists the connection states.
 */
using System;
using System.Net.Sockets;

namespace CSUtility.Net
{
    public delegate void NETCLIENT_EVENT(TcpClient pClient, Byte[] pData, int nLength);

    public enum NetState
    {
        Invalid,
        Accept,
        Connect,
        Disconnect,
    }

    public delegate void NETCLIENT_RECV_EVENT(TcpClient pClient, Byte[] pData, int nLength, long recvTime);
}
