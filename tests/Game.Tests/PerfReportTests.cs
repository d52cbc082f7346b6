/*
 * The performance reports a server asks a client for: the operator's GM_StartPerfCounter reaches the
 * client, whose reports carry the pushed session to the server stand-in (which logs them decoded);
 * after GM_StopPerfCounter none goes out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using CSUtility.Net;
using Xunit;

namespace Game.Tests
{
    public class PerfReportTests
    {
        NetConnection mClient = new NetConnection { Root = Client.GameRPC.Instance };
        NetConnection mServer;

        // The game's ticks for ms milliseconds, each a second long for the reports: the operator's
        // pushes reach the client, its reports the server.
        void Tick(int ms)
        {
            var end = Environment.TickCount64 + ms;
            while (Environment.TickCount64 < end)
            {
                foreach (var push in GameServer.ServerRoot.Pushes)
                    push.Value.DoCommand(push.Key, RPC.CommandTargetType.DefaultType);
                GameServer.ServerRoot.Pushes.Clear();
                mClient.Tick();
                Client.GameRPC.Instance.PerfQueryTick(1001);
                mServer.Tick();
                System.Threading.Thread.Sleep(1);
            }
        }

        [Fact]
        public void StartedReportsCarryTheSessionUntilTheStop()
        {
            using var state = new SharedState();
            RPC_ExecuterNamespace.MappingHashCode2Index.BuildMapping();
            // the method index of RPCServerVersion's Server.HallServer->GM_ReportPerfCounter row
            RPC.RPCNetworkMgr.AddExecuterIndxer(GameServer.HallServer.ReportPerfCounterHash, 37);
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Assert.True(mClient.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port));
            mServer = new NetConnection(listener.AcceptTcpClient()) { Root = new GameServer.ServerRoot() };
            CCore.Engine.Instance.Client.GateSvrConnect = mClient;
            var servers = new List<NetConnection> { mServer };
            var console = Console.Out;
            var log = new StringWriter();
            Console.SetOut(log);
            try
            {
                var session = Guid.NewGuid();
                GameServer.Program.Operate("push GM_StartPerfCounter 11111111-1111-1111-1111-111111111111 " + session + " int:1 string:Client.GameRPC:GM_StartPerfCounter", servers);
                Tick(300);
                Assert.Contains("GM_ReportPerfCounter target 11111111-1111-1111-1111-111111111111 session " + session, log.ToString());
                Assert.Contains("  Client.GameRPC:GM_StartPerfCounter: AvgTime", log.ToString());
                GameServer.Program.Operate("push GM_StopPerfCounter", servers);
                Tick(300);
                log.GetStringBuilder().Clear();
                Tick(300);
                Assert.DoesNotContain("GM_ReportPerfCounter", log.ToString());
            }
            finally
            {
                Console.SetOut(console);
                mClient.Disconnect();
                mServer.Disconnect();
                listener.Stop();
            }
        }
    }
}
