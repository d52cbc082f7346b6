/*
 * Sends an RPC_UpdateRoleValue package from the server side of a loopback socket pair to a client
 * whose root is a RoleActor and checks that RoleMP becomes 77. BuildMapping runs first so that
 * arriving hash codes resolve to executers. Both ends are ticked for up to 5 seconds, and the
 * sockets are closed in finally even when the assert fails.
 */
using System;
using System.Net;
using System.Net.Sockets;
using CSUtility.Net;
using RPC;
using Xunit;

namespace Game.Tests
{
    public class ExecuterTests
    {
        [Fact]
        public void ServerPushOfRoleValueReachesTheRole()
        {
            RPC_ExecuterNamespace.MappingHashCode2Index.BuildMapping();
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var client = new NetConnection();
            Assert.True(client.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port));
            var server = new NetConnection(listener.AcceptTcpClient());
            var role = new Client.Role.RoleActor();
            client.Root = role;
            try
            {
                var value = new DataWriter();
                // The value travels as its own data block, and the executer applies it to the
                // named property RoleMP.
                value.Write(77);
                var pkg = new PackageWriter();
                Client.Role.H_RoleActor.smInstance.RPC_UpdateRoleValue(pkg, "RoleMP", value);
                pkg.DoCommand(server, CommandTargetType.DefaultType);
                var end = Environment.TickCount64 + 5000;
                while (role.RoleData.RoleMP != 77 && Environment.TickCount64 < end)
                {
                    server.Tick();
                    client.Tick();
                    System.Threading.Thread.Sleep(1);
                }
                Assert.Equal(77, role.RoleData.RoleMP);
            }
            finally
            {
                client.Disconnect();
                server.Disconnect();
                listener.Stop();
            }
        }
    }
}
