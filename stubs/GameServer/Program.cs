/*
 * Stands in for the game's servers (the gate, data and hall roles in one process) on loopback TCP
 * at game.cfg's HostIpAddress and HostPort. It decodes the clients' packages with the project's
 * own RPC classes: a package's path steps lead from ServerRoot through the child of the index that
 * Server.H_RPCRoot pushes (1 the data server, 2 the gate) to the called object; the method index
 * the Server.H_* proxy set (RPCServerVersion's table) picks the executer, which reads the
 * arguments in the proxy's order and returns the reply. It answers from what it was sent: the
 * accounts it was told to create live as long as the process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CSUtility.Data;
using CSUtility.Net;
using CSUtility.Support;
using RPC;

namespace GameServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var cfg = new CCore.Game.AppConfig();
            IConfigurator.FillProperty(cfg, Path.Combine(AppContext.BaseDirectory, "game.cfg"));
            RegIndex(GateServer.TestRPCVersionHash, "Server.GateServer", "TestRPCVersion");
            RegIndex(GateServer.ClientTryLoginHash, "Server.GateServer", "ClientTryLogin");
            RegIndex(GateServer.VerifyInfoHash, "Server.GateServer", "VerifyInfo");
            RegIndex(DataServer.RegAccountHash, "Server.DataServer", "RegAccount");

            var listener = new TcpListener(IPAddress.Parse(cfg.HostIpAddress), cfg.HostPort);
            listener.Start();
            Console.WriteLine("GameServer listening on {0}:{1}", cfg.HostIpAddress, cfg.HostPort);
            var root = new ServerRoot();
            var connections = new List<NetConnection>();
            while (true)
            {
                while (listener.Pending())
                {
                    var conn = new NetConnection(listener.AcceptTcpClient());
                    conn.Root = root;
                    connections.Add(conn);
                    Console.WriteLine("client connected");
                }
                foreach (var conn in connections)
                    conn.Tick();
                if (connections.RemoveAll(c => !c.Connected) > 0)
                    Console.WriteLine("client left");
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Pairs the call's hash with its method index in RPCServerVersion's table of the class.
        /// </summary>
        static void RegIndex(uint hash, string className, string method)
        {
            var manager = RPCServerVersion.GetManager();
            for (int i = 0; i < 256; i++)
            {
                if (manager.GetMethodName(className, (byte)i) == className + "->" + method)
                    RPCNetworkMgr.AddExecuterIndxer(hash, (byte)i);
            }
        }
    }

    /// <summary>
    /// The receiving side of Server.H_RPCRoot: each server at its path step.
    /// </summary>
    public class ServerRoot : RPCObject
    {
        public static RPCClassInfo smRpcClassInfo = new RPCClassInfo();
        public RPCClassInfo GetRPCClassInfo()
        {
            return smRpcClassInfo;
        }

        /// <summary>
        /// The accounts by user name.
        /// </summary>
        public static Dictionary<string, AccountInfo> Accounts = new Dictionary<string, AccountInfo>();

        [RPCChildObject(1, 0, false)]
        public DataServer DataServer { get; } = new DataServer();
        [RPCChildObject(2, 0, false)]
        public GateServer GateServer { get; } = new GateServer();

        public static PackageWriter Result(sbyte result)
        {
            var reply = new PackageWriter();
            reply.Write(result);
            return reply;
        }
    }

    public class GateServer : RPCObject
    {
        public const uint TestRPCVersionHash = 2214271257;
        public const uint ClientTryLoginHash = 4038760494;
        public const uint VerifyInfoHash = 1260880389;

        public static RPCClassInfo smRpcClassInfo = new RPCClassInfo();
        public RPCClassInfo GetRPCClassInfo()
        {
            return smRpcClassInfo;
        }

        /// <summary>
        /// 1 when the client knows this side's method table (serverHash is its hash), else 0;
        /// then the table's hash.
        /// </summary>
        [RPCMethod(0, false, false)]
        public PackageWriter TestRPCVersion(int clientHash, int serverHash)
        {
            int hash = RPCServerVersion.GetManager().RPCHashCode;
            Console.WriteLine("TestRPCVersion {0}: {1}", serverHash, serverHash == hash ? "same" : "differs");
            var reply = ServerRoot.Result((sbyte)(serverHash == hash ? 1 : 0));
            reply.Write(hash);
            return reply;
        }

        /// <summary>
        /// 1 and the account when it was created with this password, else 0.
        /// </summary>
        [RPCMethod(0, false, false)]
        public PackageWriter ClientTryLogin(string usr, string psw)
        {
            AccountInfo account;
            bool ok = usr != null && ServerRoot.Accounts.TryGetValue(usr, out account) && account.Password == (psw ?? "");
            Console.WriteLine("ClientTryLogin {0}: {1}", usr, ok ? "ok" : "refused");
            if (!ok)
                return ServerRoot.Result(0);
            var reply = ServerRoot.Result(1);
            reply.Write(ServerRoot.Accounts[usr]);
            return reply;
        }

        /// <summary>
        /// The Google profile of a signed-in account: its nick name.
        /// </summary>
        [RPCMethod(0, false, false)]
        public void VerifyInfo(Guid accountId, string nickName, string headUrl)
        {
            foreach (var account in ServerRoot.Accounts.Values)
            {
                if (account.Id == accountId && !string.IsNullOrEmpty(nickName))
                    account.NickName = nickName;
            }
        }
    }

    public class DataServer : RPCObject
    {
        public const uint RegAccountHash = 2879073278;

        public static RPCClassInfo smRpcClassInfo = new RPCClassInfo();
        public RPCClassInfo GetRPCClassInfo()
        {
            return smRpcClassInfo;
        }

        /// <summary>
        /// 1 when the account is made, or is there already with this password; 0 for an empty
        /// name or a name taken with another password.
        /// </summary>
        [RPCMethod(0, false, false)]
        public PackageWriter RegAccount(string usr, string psw, string verification, string phonenum, string email)
        {
            psw = psw ?? "";
            AccountInfo account;
            bool ok;
            if (string.IsNullOrEmpty(usr))
                ok = false;
            else if (ServerRoot.Accounts.TryGetValue(usr, out account))
                ok = account.Password == psw;
            else
            {
                account = new AccountInfo();
                account.Id = Guid.NewGuid();
                account.UserName = usr;
                account.Password = psw;
                account.NickName = usr;
                ServerRoot.Accounts[usr] = account;
                ok = true;
            }
            Console.WriteLine("RegAccount {0}: {1}", usr, ok ? "ok" : "refused");
            return ServerRoot.Result((sbyte)(ok ? 1 : 0));
        }
    }

    // The executers: each reads its call's arguments in the proxy's order and calls the method.
    [RPCMethordExecuterType(GateServer.TestRPCVersionHash, "TestRPCVersion", typeof(HExe_TestRPCVersion))]
    public class HExe_TestRPCVersion : RPCMethodExecuter
    {
        public override object Execute(NetConnection connect, RPCObject obj, PackageProxy pkg, RPCForwardInfo fwd)
        {
            int clientHash, serverHash;
            pkg.Read(out clientHash);
            pkg.Read(out serverHash);
            return ((GateServer)obj).TestRPCVersion(clientHash, serverHash);
        }
    }

    [RPCMethordExecuterType(GateServer.ClientTryLoginHash, "ClientTryLogin", typeof(HExe_ClientTryLogin))]
    public class HExe_ClientTryLogin : RPCMethodExecuter
    {
        public override object Execute(NetConnection connect, RPCObject obj, PackageProxy pkg, RPCForwardInfo fwd)
        {
            string usr, psw;
            pkg.Read(out usr);
            pkg.Read(out psw);
            return ((GateServer)obj).ClientTryLogin(usr, psw);
        }
    }

    [RPCMethordExecuterType(GateServer.VerifyInfoHash, "VerifyInfo", typeof(HExe_VerifyInfo))]
    public class HExe_VerifyInfo : RPCMethodExecuter
    {
        public override object Execute(NetConnection connect, RPCObject obj, PackageProxy pkg, RPCForwardInfo fwd)
        {
            Guid accountId = Guid.Empty;
            string nickName, headUrl;
            pkg.Read(ref accountId);
            pkg.Read(out nickName);
            pkg.Read(out headUrl);
            ((GateServer)obj).VerifyInfo(accountId, nickName, headUrl);
            return null;
        }
    }

    [RPCMethordExecuterType(DataServer.RegAccountHash, "RegAccount", typeof(HExe_RegAccount))]
    public class HExe_RegAccount : RPCMethodExecuter
    {
        public override object Execute(NetConnection connect, RPCObject obj, PackageProxy pkg, RPCForwardInfo fwd)
        {
            string usr, psw, verification, phonenum, email;
            pkg.Read(out usr);
            pkg.Read(out psw);
            pkg.Read(out verification);
            pkg.Read(out phonenum);
            pkg.Read(out email);
            return ((DataServer)obj).RegAccount(usr, psw, verification, phonenum, email);
        }
    }
}
