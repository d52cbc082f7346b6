using System;
using System.Net;
using System.Net.Sockets;
using CSUtility.Net;
using RPC;
using Xunit;

namespace Game.Tests
{
    public class ServerPushTests
    {
        [Fact]
        public void OperatorPushOfHpReachesTheRoleOfItsId()
        {
            RPC_ExecuterNamespace.MappingHashCode2Index.BuildMapping();
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var client = new NetConnection();
            Assert.True(client.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port));
            var server = new NetConnection(listener.AcceptTcpClient());
            client.Root = Client.GameRPC.Instance;
            var role = new Client.Role.RoleActor();
            role.RoleData.RoleHP = 100;
            CCore.World.Role.RoleManager.Instance.MapRoleId(role, 4242);
            try
            {
                GameServer.Program.BuildPush("push 4242 RPC_UpdateRoleValue RoleHP int:40").DoCommand(server, CommandTargetType.DefaultType);
                var end = Environment.TickCount64 + 5000;
                while (role.RoleData.RoleHP != 40 && Environment.TickCount64 < end)
                {
                    server.Tick();
                    client.Tick();
                    System.Threading.Thread.Sleep(1);
                }
                Assert.Equal(40, role.RoleData.RoleHP);
            }
            finally
            {
                CCore.World.Role.RoleManager.Instance.UnmapRoleId(role);
                client.Disconnect();
                server.Disconnect();
                listener.Stop();
            }
        }
    }
}
