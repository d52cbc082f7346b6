/*
 * Runs the RPC layer over a loopback client and server pair whose server root is TestGateRoot,
 * with its GateServer child answering ClientTryLogin. The executer class binds hash 4038760494 to
 * reading two strings and calling that method, and the constructor maps the hash to method index 1
 * before connecting. The tests check that a waited call gets its reply, that a call nobody
 * executes times out, and that PlayerData and ItemData come back equal after a write and read.
 * Each test gets its own listener and connections, which Dispose closes.
 */
using System;
using System.Net;
using System.Net.Sockets;
using CSUtility.Net;
using RPC;
using Xunit;

namespace Game.Tests
{
    // The test peer: a gate whose root holds the GateServer at the path step H_RPCRoot pushes.
    public class TestGateRoot : RPCObject
    {
        /// <summary>
        /// One class info is shared by every instance and returned by GetRPCClassInfo.
        /// </summary>
        public static RPCClassInfo smRpcClassInfo = new RPCClassInfo();
        public RPCClassInfo GetRPCClassInfo()
        {
            return smRpcClassInfo;
        }
        /// <summary>
        /// Created with the root, so the child path always reaches the same gate object.
        /// </summary>
        public TestGateServer mGate = new TestGateServer();
        [RPCChildObject(2, 0, false)]
        public TestGateServer GateServer
        {
            get { return mGate; }
        }
    }

    public class TestGateServer : RPCObject
    {
        public static RPCClassInfo smRpcClassInfo = new RPCClassInfo();
        public RPCClassInfo GetRPCClassInfo()
        {
            return smRpcClassInfo;
        }
        [RPCMethod(100, false, false)]
        public PackageWriter ClientTryLogin(string usr, string psw)
        {
            // The reply is one sbyte: 1 when the password is "secret", 0 otherwise; the user name
            // is not checked.
            var ret = new PackageWriter();
            ret.Write((sbyte)(psw == "secret" ? 1 : 0));
            return ret;
        }
    }

    /// <summary>
    /// Ties hash 4038760494 and the method name to this executer, the same hash the constructor
    /// maps to an index.
    /// </summary>
    [RPCMethordExecuterType(4038760494, "ClientTryLogin", typeof(TestExe_ClientTryLogin))]
    public class TestExe_ClientTryLogin : RPCMethodExecuter
    {
        public override object Execute(NetConnection connect, RPCObject obj, PackageProxy pkg, RPCForwardInfo fwd)
        {
            // Reads the user and then the password, in the order ClientTryLogin's arguments are
            // written.
            string usr, psw;
            pkg.Read(out usr);
            pkg.Read(out psw);
            return ((TestGateServer)obj).ClientTryLogin(usr, psw);
        }
    }

    public class RpcTests : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port, read back from LocalEndpoint.
        /// </summary>
        TcpListener mListener = new TcpListener(IPAddress.Loopback, 0);
        NetConnection mClient = new NetConnection();
        NetConnection mServer;
        TestGateRoot mRoot = new TestGateRoot();

        public RpcTests()
        {
            // the method indexes of RPCServerVersion's Server.GateServer rows
            RPCNetworkMgr.AddExecuterIndxer(4038760494, 1);
            mListener.Start();
            // Connect returns before the accept, so AcceptTcpClient finds the connection waiting
            // instead of blocking.
            Assert.True(mClient.Connect("127.0.0.1", ((IPEndPoint)mListener.LocalEndpoint).Port));
            mServer = new NetConnection(mListener.AcceptTcpClient());
            mServer.Root = mRoot;
        }

        public void Dispose()
        {
            mClient.Disconnect();
            mServer.Disconnect();
            mListener.Stop();
        }

        /// <summary>
        /// Pumps both connections for at most 5 seconds and does not fail by itself; the assertions
        /// after it catch a missed reply.
        /// </summary>
        void TickUntil(Func<bool> done)
        {
            var end = Environment.TickCount64 + 5000;
            while (!done() && Environment.TickCount64 < end)
            {
                mServer.Tick();
                mClient.Tick();
                System.Threading.Thread.Sleep(1);
            }
        }

        [Fact]
        public void WaitGetsTheReplyOrTimesOut()
        {
            var pkg = new PackageWriter();
            // Writes the call's path through the root's gate child, then the method and its two
            // strings, into pkg.
            Server.H_RPCRoot.smInstance.HGet_GateServer(pkg).ClientTryLogin(pkg, "hero", "secret");
            sbyte ok = -1;
            bool? replyTimedOut = null;
            // Sends the call and registers the callback, which gets the reply reader and whether
            // the wait timed out.
            pkg.WaitDoCommand(mClient, CommandTargetType.DefaultType, "HGet_GateServer.ClientTryLogin").OnFarCallFinished = (io, bTimeOut, context) =>
            {
                replyTimedOut = bTimeOut;
                io.Read(out ok);
            };
            TickUntil(() => replyTimedOut != null);
            // The nullable flag stays null if no callback came, so this also fails when nothing
            // arrived in 5 seconds.
            Assert.Equal(false, replyTimedOut);
            Assert.Equal(1, ok);

            // RPC_Ping has no executer on the peer, so no reply comes
            pkg = new PackageWriter();
            Server.H_RPCRoot.smInstance.HGet_GateServer(pkg).RPC_Ping(pkg);
            bool? pingTimedOut = null;
            // With a short timeout and no reply, the callback runs with its timeout flag set.
            pkg.WaitDoCommandWithTimeOut(0.05f, mClient, CommandTargetType.ProcessID, "HGet_GateServer.RPC_Ping").OnFarCallFinished = (io, bTimeOut, context) =>
            {
                pingTimedOut = bTimeOut;
            };
            TickUntil(() => pingTimedOut != null);
            Assert.Equal(true, pingTimedOut);
        }

        /// <summary>
        /// Serialises through DataWrite, so two objects can be compared byte for byte.
        /// </summary>
        static byte[] Bytes(IAutoSaveAndLoad obj)
        {
            var writer = new DataWriter();
            obj.DataWrite(writer, false);
            return writer.Ptr;
        }

        // A player's data crosses with its fields by name, RoleHP before RoleMaxHp: the HP stays what was sent.
        [Fact]
        public void PlayerDataKeepsItsHpAcrossTheWire()
        {
            var param = new DataWriter();
            // Written and read back with the same true flag; the check shows RoleHP is not cut
            // down when RoleMaxHp is read.
            param.Write(new GameData.Role.PlayerData { RoleMaxHp = 500, RoleHP = 450 }, true);
            var copy = new GameData.Role.PlayerData();
            new DataReader(param.Ptr).Read(copy, true);
            Assert.Equal(450, copy.RoleHP);
        }

        [Fact]
        public void ItemDataReadsBackEqual()
        {
            var item = new Logic.Item.ItemData();
            item.ItemId = Guid.NewGuid();
            item.OwnerId = Guid.NewGuid();
            item.StackNum = 12;
            item.ItemIntensifyLv = -3;
            item.ItemInsetGem_C = 4321;
            var writer = new PackageWriter();
            writer.Write(item);
            // a received package: the 10 header bytes, then the body
            var body = writer.Ptr;
            // The header bytes are left zero and the body follows them, the layout PackageProxy
            // reads from offset 0.
            var pkg = new byte[PackageWriter.HeaderSize + body.Length];
            body.CopyTo(pkg, PackageWriter.HeaderSize);
            var copy = new Logic.Item.ItemData();
            new PackageProxy(pkg, 0).Read(copy);
            Assert.Equal(item.ItemId, copy.ItemId);
            Assert.Equal(-3, copy.ItemIntensifyLv);
            Assert.Equal(4321, copy.ItemInsetGem_C);
            // Comparing both objects' full bytes covers every field, not only the three asserted
            // above.
            Assert.Equal(Bytes(item), Bytes(copy));
        }
    }
}
