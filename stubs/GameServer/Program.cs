/*
 * Stands in for the game's servers (the gate, data and hall roles in one process) on loopback TCP
 * at game.cfg's HostIpAddress and HostPort. It decodes the clients' packages with the project's
 * own RPC classes: a package's path steps lead from ServerRoot through the child of the index that
 * Server.H_RPCRoot pushes (1 the data server, 2 the gate) to the called object; the method index
 * the Server.H_* proxy set (RPCServerVersion's table) picks the executer, which reads the
 * arguments in the proxy's order and returns the reply. It answers from what it was sent: the
 * accounts it was told to create live as long as the process. A match request opens a hall of the
 * map asked for with the one player in it (the stand-in matches no one else) and waits
 * ServerRoot.MatchWait seconds, as a server waits for players; then the main loop pushes MatchSuc.
 * The hall exit the client sends while it waits drops the request, and no MatchSuc follows. The
 * player's state changes move the hall on (SelectHero, AllSelected, EnterMaped), each pushed to the
 * client as RPC_HallRoleChange; TryEnterGame answers with RPC_EnterMap. Pushes go out after the
 * reply to the call that caused them. As the listener that asked a client for performance reports
 * (the operator's push of GM_StartPerfCounter), it decodes each report (GM_ReportPerfCounter, on
 * the hall at step 3) with the names pushed for its session and logs their values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CSUtility.Data;
using CSUtility.Net;
using CSUtility.Support;
using RPC;

namespace GameServer
{
    public static partial class Program
    {
        public static int Main(string[] args)
        {
            var cfg = new CCore.Game.AppConfig();
            IConfigurator.FillProperty(cfg, Path.Combine(AppContext.BaseDirectory, "game.cfg"));
            Publish(cfg.DownloadServerPublishFolderUrl);
            CSUtility.Data.RoleTemplateInitFactory.Instance = new GameData.InitFactory.RoleTemplateInitFactory();
            RegIndex(GateServer.ClientTryLoginHash, "Server.GateServer", "ClientTryLogin");
            RegIndex(GateServer.VerifyInfoHash, "Server.GateServer", "VerifyInfo");
            RegIndex(DataServer.RegAccountHash, "Server.DataServer", "RegAccount");
            RegIndex(GateServer.TryMatchingHallHash, "Server.GateServer", "TryMatchingHall");
            RegIndex(GateServer.ChangeMatchingHallStateHash, "Server.GateServer", "ChangeMatchingHallState");
            RegIndex(GateServer.TryEnterGameHash, "Server.GateServer", "TryEnterGame");
            RegIndex(GateServer.PingHash, "Server.GateServer", "RPC_Ping");
            RegIndex(HallServer.ReportPerfCounterHash, "Server.HallServer", "GM_ReportPerfCounter");
            RegBattle();
            // the client's indexes of its root's and roles' methods, for the pushes
            RPC_ExecuterNamespace.MappingHashCode2Index.BuildMapping();
            RPCNetworkMgr.GetExecuterIndex(GateServer.HallRoleChangeHash, out GateServer.HallRoleChangeIndex);
            RPCNetworkMgr.GetExecuterIndex(GateServer.EnterMapHash, out GateServer.EnterMapIndex);
            var lines = ReadOperatorLines();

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
                string op;
                while (lines.TryTake(out op))
                    Operate(op, connections);
                ServerRoot.PushMatches();
                foreach (var push in ServerRoot.Pushes)
                    push.Value.DoCommand(push.Key, CommandTargetType.DefaultType);
                ServerRoot.Pushes.Clear();
                foreach (var conn in connections.FindAll(c => !c.Connected))
                {
                    connections.Remove(conn);
                    ServerRoot.Players.Remove(conn);
                    ServerRoot.Halls.Remove(conn);
                    Console.WriteLine("client left");
                }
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
    public partial class ServerRoot : RPCObject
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
        /// <summary>
        /// The account logged in on each connection, and the hall it is in.
        /// </summary>
        public static Dictionary<NetConnection, AccountInfo> Players = new Dictionary<NetConnection, AccountInfo>();
        public static Dictionary<NetConnection, Hall> Halls = new Dictionary<NetConnection, Hall>();
        /// <summary>
        /// The calls to the clients, sent after this tick's replies.
        /// </summary>
        public static List<KeyValuePair<NetConnection, PackageWriter>> Pushes = new List<KeyValuePair<NetConnection, PackageWriter>>();

        [RPCChildObject(1, 0, false)]
        public DataServer DataServer { get; } = new DataServer();
        [RPCChildObject(2, 0, false)]
        public GateServer GateServer { get; } = new GateServer();
        [RPCChildObject(3, 0, false)]
        public HallServer HallServer { get; } = new HallServer();

        /// <summary>
        /// Queues a call of the client's root method of index with one DataReader argument.
        /// </summary>
        public static void Push(NetConnection conn, byte index, DataWriter param)
        {
            var pkg = new PackageWriter();
            pkg.Write(param);
            pkg.SetMethod(index);
            Pushes.Add(new KeyValuePair<NetConnection, PackageWriter>(conn, pkg));
        }

        /// <summary>
        /// Pushes MatchSuc for each hall whose match request has waited MatchWait seconds.
        /// </summary>
        public static void PushMatches()
        {
            foreach (var hall in Halls)
            {
                if (hall.Value.MatchAt != 0 && Environment.TickCount64 >= hall.Value.MatchAt)
                {
                    hall.Value.MatchAt = 0;
                    hall.Value.Push(hall.Key, EHallState.MatchSuc);
                }
            }
        }

        public static PackageWriter Result(sbyte result)
        {
            var reply = new PackageWriter();
            reply.Write(result);
            return reply;
        }
    }

    /// <summary>
    /// A matched hall: its data as the client reads it and its players by slot.
    /// </summary>
    public class Hall
    {
        public HallsData Data = new HallsData();
        public Guid MapSourceId;
        public List<MacthingInfo> Players = new List<MacthingInfo>();
        /// <summary>
        /// The tick count (ms) at which the waiting match request is matched; 0 once it is.
        /// </summary>
        public long MatchAt;

        /// <summary>
        /// Pushes RPC_HallRoleChange in the state: HallsData, byte count, count x (MacthingInfo,
        /// AccountInfo).
        /// </summary>
        public void Push(NetConnection conn, EHallState state)
        {
            Data.ActiveState = (byte)state;
            var param = new DataWriter();
            param.Write(Data, true);
            param.Write((byte)Players.Count);
            foreach (var info in Players)
            {
                param.Write(info, true);
                param.Write(info.Accountinfo, true);
            }
            Console.WriteLine("RPC_HallRoleChange {0}", state);
            ServerRoot.Push(conn, GateServer.HallRoleChangeIndex, param);
        }
    }

    public partial class GateServer : RPCObject
    {
        public const uint ClientTryLoginHash = 4038760494;
        public const uint VerifyInfoHash = 1260880389;
        public const uint TryMatchingHallHash = 1519708491;
        public const uint ChangeMatchingHallStateHash = 2253033365;
        public const uint TryEnterGameHash = 643198649;
        public const uint PingHash = 366120246;
        // The hashes of RPC_HallRoleChange and RPC_EnterMap on the client's Client.GameRPC root,
        // and their method indexes there (MappingHashCode2Index.BuildMapping), looked up by Main.
        public const uint HallRoleChangeHash = 3140003548;
        public const uint EnterMapHash = 2823450306;
        public static byte HallRoleChangeIndex;
        public static byte EnterMapIndex;
        uint mNextSingleId = 1;

        public static RPCClassInfo smRpcClassInfo = new RPCClassInfo();
        public RPCClassInfo GetRPCClassInfo()
        {
            return smRpcClassInfo;
        }

        /// <summary>
        /// 1 and the account when it was created with this password, else 0.
        /// </summary>
        [RPCMethod(0, false, false)]
        public PackageWriter ClientTryLogin(NetConnection conn, string usr, string psw)
        {
            AccountInfo account;
            bool ok = usr != null && ServerRoot.Accounts.TryGetValue(usr, out account) && account.Password == (psw ?? "");
            Console.WriteLine("ClientTryLogin {0}: {1}", usr, ok ? "ok" : "refused");
            if (!ok)
                return ServerRoot.Result(0);
            var reply = ServerRoot.Result(1);
            reply.Write(ServerRoot.Accounts[usr]);
            ServerRoot.Players[conn] = ServerRoot.Accounts[usr];
            return reply;
        }

        /// <summary>
        /// Opens a hall of the type and map asked for with the player in slot 0: 1 and the hall's
        /// id; the hall (MatchSuc) is pushed after MatchWait seconds (PushMatches). 0 when no account
        /// is logged in here.
        /// </summary>
        [RPCMethod(0, false, false)]
        public PackageWriter TryMatchingHall(NetConnection conn, int halltype, int addtype, Guid mapsourceid)
        {
            AccountInfo account;
            Console.WriteLine("TryMatchingHall type {0} map info {1} map {2}", halltype, addtype, mapsourceid);
            if (!ServerRoot.Players.TryGetValue(conn, out account))
                return ServerRoot.Result(0);
            var hall = new Hall();
            hall.Data.HallId = Guid.NewGuid();
            hall.Data.HallType = (byte)halltype;
            hall.MapSourceId = mapsourceid;
            var info = new MacthingInfo();
            info.Accounid = account.Id;
            info.Name = account.NickName;
            info.Accountinfo = account;
            hall.Players.Add(info);
            ServerRoot.Halls[conn] = hall;
            var reply = ServerRoot.Result(1);
            reply.Write(hall.Data.HallId);
            hall.MatchAt = Environment.TickCount64 + ServerRoot.MatchWait * 1000;
            return reply;
        }

        /// <summary>
        /// The player's state in its hall (MatchingType) and hero (65535 keeps it): 1, the state and
        /// the hero; 2 and an error byte without a hall. The hall moves on when its player is ready
        /// (SelectHero), has picked (SelectHero again) or, while it selects heroes, has locked in
        /// (AllSelected, EnterMaped); ExitHall leaves it (while the match request waits, it drops
        /// the request).
        /// </summary>
        [RPCMethod(0, false, false)]
        public PackageWriter ChangeMatchingHallState(NetConnection conn, byte state, ushort heroid)
        {
            Hall hall;
            Console.WriteLine("ChangeMatchingHallState {0} hero {1}", (MatchingType)state, heroid);
            if (!ServerRoot.Halls.TryGetValue(conn, out hall))
            {
                var fail = ServerRoot.Result(2);
                fail.Write((byte)0);
                return fail;
            }
            var info = hall.Players[0];
            if (state == (byte)MatchingType.ExitHall)
            {
                ServerRoot.Halls.Remove(conn);
                if (hall.MatchAt != 0)
                    Console.WriteLine("match request dropped: no MatchSuc follows");
            }
            else
            {
                info.StateType = System.Math.Max(info.StateType, state);
                if (heroid != ushort.MaxValue)
                    info.HeroId = heroid;
                if (state == (byte)MatchingType.ReadyToSelectRole)
                    hall.Push(conn, EHallState.SelectHero);
                else if (state == (byte)MatchingType.PreSelect && heroid != ushort.MaxValue)
                    hall.Push(conn, EHallState.SelectHero);
                else if (state == (byte)MatchingType.SelectRoleed && hall.Data.ActiveState == (byte)EHallState.SelectHero)
                {
                    hall.Push(conn, EHallState.AllSelected);
                    hall.Push(conn, EHallState.EnterMaped);
                }
            }
            var reply = ServerRoot.Result(1);
            reply.Write(info.StateType);
            reply.Write(info.HeroId);
            return reply;
        }

        /// <summary>
        /// Enters the hall's map with the hero: 1, then RPC_EnterMap (single id, the player's data
        /// with the hero's skills and StartGold, the map) and its gold (RoleGold) are pushed; 0 without
        /// a hall.
        /// </summary>
        [RPCMethod(0, false, false)]
        public PackageWriter TryEnterGame(NetConnection conn, Guid roleId, ushort tempid, Guid mapSourceId)
        {
            Hall hall;
            Console.WriteLine("TryEnterGame hero {0} map {1}", tempid, mapSourceId);
            if (!ServerRoot.Halls.TryGetValue(conn, out hall))
                return ServerRoot.Result(0);
            var info = hall.Players[0];
            var pd = new GameData.Role.PlayerData();
            pd.RoleId = roleId;
            pd.TemplateId = tempid;
            pd.RoleName = info.Name;
            // the hero template's skills, and a skill point for each role level
            pd.InitSkills();
            pd.RoleSkillPoint = pd.RoleLevel;
            pd.RoleGold = ServerRoot.StartGold;
            ServerRoot.Chiefs[conn] = new KeyValuePair<uint, GameData.Role.PlayerData>(mNextSingleId, pd);
            var param = new DataWriter();
            param.Write(mNextSingleId++);
            param.Write(pd, true);
            param.Write(mapSourceId);
            ServerRoot.Push(conn, EnterMapIndex, param);
            ServerRoot.PushGold(conn);
            return ServerRoot.Result(1);
        }

        /// <summary>
        /// The battle HUD's ping, once a second: Successful (ServerSideProcessPlayerOpRet).
        /// </summary>
        [RPCMethod(0, false, false)]
        public PackageWriter RPC_Ping()
        {
            return ServerRoot.Result((sbyte)Client.UI.ServerSideProcessPlayerOpRet.Successful);
        }

        /// <summary>
        /// The Google profile of a signed-in account: its nick name and head picture's URL.
        /// </summary>
        [RPCMethod(0, false, false)]
        public void VerifyInfo(Guid accountId, string nickName, string headUrl)
        {
            foreach (var account in ServerRoot.Accounts.Values)
            {
                if (account.Id != accountId)
                    continue;
                if (!string.IsNullOrEmpty(nickName))
                    account.NickName = nickName;
                if (!string.IsNullOrEmpty(headUrl))
                    account.SummonerHeadUrl = headUrl;
            }
        }
    }

    public partial class DataServer : RPCObject
    {
        public const uint RegAccountHash = 2879073278;

        public static RPCClassInfo smRpcClassInfo = new RPCClassInfo();
        public RPCClassInfo GetRPCClassInfo()
        {
            return smRpcClassInfo;
        }

        /// <summary>
        /// 1 when the account is made, or is there already with this password; 2 for a name taken
        /// with another password, 3 for an empty name.
        /// </summary>
        [RPCMethod(0, false, false)]
        public PackageWriter RegAccount(string usr, string psw, string verification, string phonenum, string email)
        {
            psw = psw ?? "";
            AccountInfo account;
            sbyte result = 1;
            if (string.IsNullOrEmpty(usr))
                result = 3;
            else if (ServerRoot.Accounts.TryGetValue(usr, out account))
                result = (sbyte)(account.Password == psw ? 1 : 2);
            else
            {
                account = new AccountInfo();
                account.Id = Guid.NewGuid();
                account.UserName = usr;
                account.Password = psw;
                account.NickName = usr;
                ServerRoot.Accounts[usr] = account;
            }
            Console.WriteLine("RegAccount {0}: {1}", usr, result == 1 ? "ok" : "refused");
            return ServerRoot.Result(result);
        }
    }

    public class HallServer : RPCObject
    {
        public const uint ReportPerfCounterHash = 890005661;
        /// <summary>
        /// The counter names the operator's GM_StartPerfCounter pushed, by its session (Operator.cs).
        /// </summary>
        public static Dictionary<Guid, string[]> PerfNames = new Dictionary<Guid, string[]>();

        public static RPCClassInfo smRpcClassInfo = new RPCClassInfo();
        public RPCClassInfo GetRPCClassInfo()
        {
            return smRpcClassInfo;
        }

        /// <summary>
        /// A client's report of its counters, read as the listener reads it (RPCPerfQuery.GetValues
        /// over the names pushed for the session): logs the target, the session and each counter's
        /// values.
        /// </summary>
        [RPCMethod(0, false, false)]
        public void GM_ReportPerfCounter(Guid target, Guid session, DataReader dr)
        {
            string[] names;
            var query = new CSUtility.Performance.RPCPerfQuery();
            query.CreateQuery(session, PerfNames.TryGetValue(session, out names) ? names : null);
            var values = query.GetValues(session, dr);
            Console.WriteLine("GM_ReportPerfCounter target {0} session {1}{2}", target, session, values == null ? ": not the names pushed for it" : "");
            for (int i = 0; values != null && i < values.Length; i++)
            {
                var pc = values[i] as CSUtility.Performance.RPCPerfQuery.PfValue_PerfCounter;
                if (pc != null)
                    Console.WriteLine("  {0}: AvgTime {1} AvgHit {2} MaxTimeInCounter {3}", names[i], pc.AvgTime, pc.AvgHit, pc.MaxTimeInCounter);
                else
                    Console.WriteLine("  {0}: {1}", names[i], string.Join(", ", ((CSUtility.Performance.RPCPerfQuery.PfValue_Data)values[i]).ValueDatas.Select(v => v.ValueName + " " + v.Value)));
            }
        }
    }

    // The executers: each reads its call's arguments in the proxy's order and calls the method.
    [RPCMethordExecuterType(GateServer.ClientTryLoginHash, "ClientTryLogin", typeof(HExe_ClientTryLogin))]
    public class HExe_ClientTryLogin : RPCMethodExecuter
    {
        public override object Execute(NetConnection connect, RPCObject obj, PackageProxy pkg, RPCForwardInfo fwd)
        {
            string usr, psw;
            pkg.Read(out usr);
            pkg.Read(out psw);
            return ((GateServer)obj).ClientTryLogin(connect, usr, psw);
        }
    }

    [RPCMethordExecuterType(GateServer.PingHash, "RPC_Ping", typeof(HExe_Ping))]
    public class HExe_Ping : RPCMethodExecuter
    {
        public override object Execute(NetConnection connect, RPCObject obj, PackageProxy pkg, RPCForwardInfo fwd)
        {
            return ((GateServer)obj).RPC_Ping();
        }
    }

    [RPCMethordExecuterType(GateServer.TryMatchingHallHash, "TryMatchingHall", typeof(HExe_TryMatchingHall))]
    public class HExe_TryMatchingHall : RPCMethodExecuter
    {
        public override object Execute(NetConnection connect, RPCObject obj, PackageProxy pkg, RPCForwardInfo fwd)
        {
            int halltype, addtype;
            Guid map = Guid.Empty;
            pkg.Read(out halltype);
            pkg.Read(out addtype);
            pkg.Read(ref map);
            return ((GateServer)obj).TryMatchingHall(connect, halltype, addtype, map);
        }
    }

    [RPCMethordExecuterType(GateServer.ChangeMatchingHallStateHash, "ChangeMatchingHallState", typeof(HExe_ChangeMatchingHallState))]
    public class HExe_ChangeMatchingHallState : RPCMethodExecuter
    {
        public override object Execute(NetConnection connect, RPCObject obj, PackageProxy pkg, RPCForwardInfo fwd)
        {
            byte state;
            ushort heroid;
            pkg.Read(out state);
            pkg.Read(out heroid);
            return ((GateServer)obj).ChangeMatchingHallState(connect, state, heroid);
        }
    }

    [RPCMethordExecuterType(GateServer.TryEnterGameHash, "TryEnterGame", typeof(HExe_TryEnterGame))]
    public class HExe_TryEnterGame : RPCMethodExecuter
    {
        public override object Execute(NetConnection connect, RPCObject obj, PackageProxy pkg, RPCForwardInfo fwd)
        {
            Guid roleId = Guid.Empty, map = Guid.Empty;
            ushort tempid;
            DataReader param;
            pkg.Read(ref roleId);
            pkg.Read(out tempid);
            pkg.Read(ref map);
            pkg.Read(out param);
            return ((GateServer)obj).TryEnterGame(connect, roleId, tempid, map);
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

    [RPCMethordExecuterType(HallServer.ReportPerfCounterHash, "GM_ReportPerfCounter", typeof(HExe_ReportPerfCounter))]
    public class HExe_ReportPerfCounter : RPCMethodExecuter
    {
        public override object Execute(NetConnection connect, RPCObject obj, PackageProxy pkg, RPCForwardInfo fwd)
        {
            Guid target = Guid.Empty, session = Guid.Empty;
            DataReader dr;
            pkg.Read(ref target);
            pkg.Read(ref session);
            pkg.Read(out dr);
            ((HallServer)obj).GM_ReportPerfCounter(target, session, dr);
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
