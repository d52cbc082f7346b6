/*
 * Runs the client's login, guest account, hall matching, hero selection and skill checks over a
 * real loopback TCP pair. Each test instance starts a listener on a free port, makes the connected
 * client socket the engine's gate connection, and wraps the accepted socket as the server side,
 * whose Root is ClientPeerRoot or, in some tests, GameServer.ServerRoot. ClientPeerExe reads the
 * arguments of three gate calls into ClientPeerGate's fields and writes a reply that the client
 * then handles. TickUntil pumps both ends until a condition holds, and Dispose clears this
 * connection from ServerRoot's static tables before closing the sockets.
 */
using System;
using System.Net;
using System.Net.Sockets;
using Client;
using Client.Stage;
using CSUtility.Data;
using CSUtility.Net;
using RPC;
using UISystem;
using Xunit;

namespace Game.Tests
{
    // The gate that the client's Server.H_* packages reach (path step 2): it records each call and
    // answers. One executer for all three calls; the attribute may stand once on a class.
    [RPCMethordExecuterType(0x7E57C701, "PeerTryMatchingHall", typeof(ClientPeerExe))]
    public class ClientPeerRoot : RPCObject
    {
        public static RPCClassInfo smRpcClassInfo = new RPCClassInfo();
        public RPCClassInfo GetRPCClassInfo()
        {
            return smRpcClassInfo;
        }
        /// <summary>
        /// Exposes the gate as a child RPC object of the root, so packages addressed to the gate
        /// land on this ClientPeerGate, whose fields the tests read back after ticking.
        /// </summary>
        [RPCChildObject(2, 0, false)]
        public ClientPeerGate GateServer { get; } = new ClientPeerGate();
    }

    [RPCMethordExecuterType(0x7E57C702, "PeerChangeMatchingHallState", typeof(ClientPeerExe))]
    public class ClientPeerGate : RPCObject
    {
        public static RPCClassInfo smRpcClassInfo = new RPCClassInfo();
        public RPCClassInfo GetRPCClassInfo()
        {
            return smRpcClassInfo;
        }
        /// <summary>
        /// Filled by ClientPeerExe from arriving packages; until a call arrives they keep their
        /// defaults, which is why tests wait on them, e.g. Hero becoming 1007.
        /// </summary>
        public string User, Password;
        public int AddType;
        /// <summary>
        /// HallId is fresh per instance and is sent back as the matched hall, so a test can tell
        /// this reply from any other by comparing hall.MatchedHallId to it.
        /// </summary>
        public Guid Map, HallId = Guid.NewGuid();
        public byte State;
        public ushort Hero;
        // the names the executers go by; ClientPeerExe does the work
        [RPCMethod(100, false, false)]
        public void PeerTryLogin()
        {
        }
        /// <summary>
        /// The bodies stay empty: the executer's Execute reads the arguments and writes the reply.
        /// </summary>
        [RPCMethod(100, false, false)]
        public void PeerTryMatchingHall()
        {
        }
        [RPCMethod(100, false, false)]
        public void PeerChangeMatchingHallState()
        {
        }
    }

    [RPCMethordExecuterType(0x7E57C700, "PeerTryLogin", typeof(ClientPeerExe))]
    public class ClientPeerExe : RPCMethodExecuter
    {
        /// <summary>
        /// Shared by all tests: the login reply carries it, and EnterHallOnTheStandIn registers it
        /// as the logged-in player of the server connection.
        /// </summary>
        public static AccountInfo Account = new AccountInfo { Id = Guid.NewGuid(), NickName = "Hero Nick" };

        /// <summary>
        /// Branches on mMethodName; any name other than the first two is handled as
        /// PeerChangeMatchingHallState. The returned writer is the reply sent back to the caller.
        /// </summary>
        public override object Execute(NetConnection connect, RPCObject obj, PackageProxy pkg, RPCForwardInfo fwd)
        {
            var gate = (ClientPeerGate)obj;
            var reply = new PackageWriter();
            if (mMethodName == "PeerTryLogin")
            {
                // Arguments are read in the order the client proxy wrote them; reading them out of
                // order would shift every later field.
                pkg.Read(out gate.User);
                pkg.Read(out gate.Password);
                // The result byte is 1 only for the password "secret", so the login with "wrong"
                // gets 0 and fails, while the account is written either way.
                reply.Write((sbyte)(gate.Password == "secret" ? 1 : 0));
                reply.Write(Account);
            }
            else if (mMethodName == "PeerTryMatchingHall")
            {
                // The first int is read and dropped only so that AddType and Map are read at the
                // right offsets.
                int type;
                pkg.Read(out type);
                pkg.Read(out gate.AddType);
                pkg.Read(ref gate.Map);
                // Success byte 1, followed by the hall id the client stores as its matched hall.
                reply.Write((sbyte)1);
                reply.Write(gate.HallId);
            }
            else
            {
                // State and Hero are kept for
                // HeroClickPreSelectsConfirmLocksInAndReadyPlayersShow; the reply is always 0.
                pkg.Read(out gate.State);
                pkg.Read(out gate.Hero);
                reply.Write((sbyte)0);
            }
            return reply;
        }
    }

    public class ClientTests : IDisposable
    {
        // The game as Start leaves it for the stages: a UI root.
        class TestGame : Client.Game
        {
            public TestGame()
            {
                RootUIMsg = new CCore.MsgProc.UIMsgReceiver();
                REnviroment = new CCore.Graphics.REnviroment(new CCore.Graphics.REnviromentInit(), null);
            }
        }

        /// <summary>
        /// Port 0 lets the system pick a free port; LocalEndpoint gives the real one once Start has
        /// run.
        /// </summary>
        TcpListener mListener = new TcpListener(IPAddress.Loopback, 0);
        NetConnection mServer;
        ClientPeerRoot mPeer = new ClientPeerRoot();

        /// <summary>
        /// Runs once per process; the game is replaced only when no game with a UI receiver exists
        /// yet, so a game set up by another test class is kept.
        /// </summary>
        static ClientTests()
        {
            if (CCore.Game.Game.smInstance?.RootUIMsg == null)
                CCore.Game.Game.smInstance = new TestGame();
            // the game's texts, as Game.Start loads them
            CSUtility.Support.Language.LanguageManager.Instance.CurrentLanguage = "en_us";
            CCore.World.WorldInitFactory.Instance = new Client.World.WorldInitFactory();
            // the method indexes the Server.H_GateServer proxies set
            RPCNetworkMgr.AddExecuterIndxer(0x7E57C700, 1);
            RPCNetworkMgr.AddExecuterIndxer(0x7E57C701, 16);
            RPCNetworkMgr.AddExecuterIndxer(0x7E57C702, 10);
            // The game server's gate hashes share indexes with the peer executers, e.g.
            // TryMatchingHallHash and 0x7E57C701 both map to 16.
            RPCNetworkMgr.AddExecuterIndxer(GameServer.GateServer.TryMatchingHallHash, 16);
            RPCNetworkMgr.AddExecuterIndxer(GameServer.GateServer.ChangeMatchingHallStateHash, 10);
            RPCNetworkMgr.AddExecuterIndxer(GameServer.GateServer.ClientTryLoginHash, 1);
            RPCNetworkMgr.AddExecuterIndxer(GameServer.DataServer.RegAccountHash, 37);
            // the test form folder, with the hall's forms
            SharedState.UseForms("1v1", "HeroHead", "MatchingSuccess");
        }

        /// <summary>
        /// xUnit builds a new instance per test, so each test has its own socket pair. The client's
        /// Connect can finish before AcceptTcpClient runs because the listener queues the pending
        /// connection.
        /// </summary>
        public ClientTests()
        {
            mListener.Start();
            var client = new NetConnection();
            Assert.True(client.Connect("127.0.0.1", ((IPEndPoint)mListener.LocalEndpoint).Port));
            mServer = new NetConnection(mListener.AcceptTcpClient());
            mServer.Root = mPeer;
            // From here on the client's gate calls travel over this socket to mServer.
            CCore.Engine.Instance.Client.GateSvrConnect = client;
        }

        /// <summary>
        /// ServerRoot's tables are static, so entries keyed by this connection would outlive the
        /// test without these removals.
        /// </summary>
        public void Dispose()
        {
            GameServer.ServerRoot.Players.Remove(mServer);
            GameServer.ServerRoot.Halls.Remove(mServer);
            GameServer.ServerRoot.Pushes.RemoveAll(p => p.Key == mServer);
            CCore.Engine.Instance.Client.GateSvrConnect.Disconnect();
            mServer.Disconnect();
            mListener.Stop();
        }

        // The hall stage in a new game, no queue left from another test; its gate the server stand-in
        // with the peer's account logged in.
        void EnterHallOnTheStandIn()
        {
            CCore.Game.Game.smInstance = new TestGame();
            HallStage.Instance.LeaveConfrontation();
            Client.Game.Instance.SetCurrentStage(HallStage.Instance);
            // With a ServerRoot as root, gate packages are handled by the game server's code, and
            // the Players entry makes the connection count as logged in.
            mServer.Root = new GameServer.ServerRoot();
            GameServer.ServerRoot.Players[mServer] = ClientPeerExe.Account;
        }

        /// <summary>
        /// Stops at a deadline 5000 ms ahead and returns without failing; a timeout surfaces only
        /// through the caller's asserts. Each pass ticks the server side, then the client's
        /// network.
        /// </summary>
        void TickUntil(Func<bool> done)
        {
            var end = Environment.TickCount64 + 5000;
            while (!done() && Environment.TickCount64 < end)
            {
                mServer.Tick();
                GameRPC.Instance.TickNetWork();
                System.Threading.Thread.Sleep(1);
            }
        }

        [Fact]
        public void LoginSendsNameAndPasswordAndItsReplyOpensTheHall()
        {
            using var state = new SharedState();
            var game = Client.Game.Instance;
            var root = game.RootUIMsg.Root;
            game.SetCurrentStage(LoginStage.Instance, true);

            // "wrong" makes ClientPeerExe answer 0, so a message box appears and the stage stays
            // on login.
            GameRPC.Instance.Login("hero", "wrong");
            TickUntil(() => root.FindControl("VMessageBox") != null);
            var box = root.FindControl("VMessageBox");
            Assert.Contains("Login failed", ((TextBlock)box.FindControl("Info")).Text);
            Assert.Same(LoginStage.Instance, game.CurrentStage);
            // The failure box is detached so the next login starts with no box on the root.
            box.Parent = null;

            // The update stage comes first: without a "GameUpdate" form 016 lets it go at once, with one
            // it updates from the published folder.
            CCore.Game.GameUpdateStage.Instance.CanLeave = true;
            // The probe only finds a free port for the publish URL and is stopped so that Publish
            // can serve on that port.
            var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            CSUtility.Program.DownloadServerPublishFolderUrl = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            GameServer.Program.Publish(CSUtility.Program.DownloadServerPublishFolderUrl);
            GameRPC.Instance.Login("hero", "secret");
            // the game's tick enters the hall once the update stage can be left
            TickUntil(() => { game.Tick(); return game.CurrentStage == HallStage.Instance; });
            Assert.Equal(("hero", "secret"), (mPeer.GateServer.User, mPeer.GateServer.Password));
            Assert.Same(HallStage.Instance, game.CurrentStage);
            // the full packages that leaving the update stage fetches land before they are dropped
            var downloads = CSUtility.FileDownload.FileDownloadManager.Instance;
            // Waits until every package counted as to be downloaded has arrived before Clean
            // removes them.
            TickUntil(() => downloads.DownloadedFilesCount >= downloads.TotalDownloadFilesCount);
            UpdateTests.Clean();
            Assert.Equal(ClientPeerExe.Account.Id, GameRPC.Instance.Account.Id);
            Assert.Equal("hero", LoginStage.Instance.SerialUser);
            // A new UserInfo is filled from the settings file, so the check is against what was
            // saved on disk, not what is held in memory.
            var saved = new UserInfo();
            CSUtility.Support.IConfigurator.FillProperty(saved, saved.FullPathName);
            Assert.Equal(("hero", "secret", "Hero Nick"), (saved.UserDefaultName, saved.UserDefaultPassword, saved.UserNickName));
            // logging out forgets the account on disk too
            UserInfo.Instance.Clear();
            CSUtility.Support.IConfigurator.FillProperty(saved, saved.FullPathName);
            Assert.Equal(("", ""), (saved.UserDefaultName, saved.UserDefaultPassword));
        }

        [Fact]
        public void EachInstallsGuestHasItsOwnPasswordKeptThroughALogout()
        {
            using var state = new SharedState();
            mServer.Root = new GameServer.ServerRoot();
            var passwords = new System.Collections.Generic.List<string>();
            foreach (var device in new[] { "guestone", "guesttwo" })
            {
                // a new install on another device
                UserInfo.Instance.GuestPassword = "";
                CCore.Phone.pridarelPhone.Instance.PhoneDeviceID = device;
                LoginStage.Instance.createGuestAccount();
                TickUntil(() => LoginStage.Instance.SerialUser == device);
                passwords.Add(GameServer.ServerRoot.Accounts[device].Password);
            }
            // Two devices got two different passwords from the server.
            Assert.NotEqual(passwords[0], passwords[1]);
            UserInfo.Instance.Clear();
            // PhoneDeviceID is still "guesttwo", so after Clear the guest login comes back as that
            // account.
            LoginStage.Instance.createGuestAccount();
            TickUntil(() => LoginStage.Instance.SerialUser == "guesttwo");
            Assert.Equal("guesttwo", LoginStage.Instance.SerialUser);
            // Accounts is static; these entries are removed so a later run registers both guests
            // again.
            GameServer.ServerRoot.Accounts.Remove("guestone");
            GameServer.ServerRoot.Accounts.Remove("guesttwo");
        }

        [Fact]
        public void HallSendsTheMatchRequestForTheMapChosen()
        {
            var hall = HallStage.Instance;
            // the 5v5 button's callback (028)
            EventCallBack.Class_6cd8549c_b366_48e2_addd_65f3291d8559.EventCall(null, null, null);
            // MapInfoId is cast to ushort; the server side records it as gate.Map, which is
            // checked against DefaultMapId below.
            hall.BeginMatchingHall((ushort)hall.MapInfoId);
            var gate = mPeer.GateServer;
            // Done once the client has stored the hall id that ClientPeerExe sent back.
            TickUntil(() => hall.MatchedHallId == gate.HallId);
            // AddType 5 comes from the 5v5 callback fired above.
            Assert.Equal(5, gate.AddType);
            Assert.Equal(AppConfig.Instance.DefaultMapId, gate.Map);
            Assert.Equal(gate.HallId, hall.MatchedHallId);
            Assert.Equal(AppConfig.Instance.DefaultMapId, MainStage.Instance.Mapsourceid);
        }

        [Fact]
        public void AModeButtonDuringTheQueueLeavesIt()
        {
            using var state = new SharedState();
            EnterHallOnTheStandIn();
            // A wait of 0 means any request still queued would already be due, so the empty push
            // list below shows the request was dropped, not merely delayed.
            GameServer.ServerRoot.MatchWait = 0;
            var match = (TextBlock)HallStage.Instance.Confrontation.FindControl("match");
            // 5v5 asks for a match; 3v3 while the queue's clock runs leaves it
            SkillTests.Touch<CCore.MsgProc.Behavior.TouchDown>(1030, 320);
            SkillTests.Touch<CCore.MsgProc.Behavior.TouchUp>(1030, 320);
            TickUntil(() => match.Text == "StopMatch");
            Assert.Equal("StopMatch", match.Text);
            SkillTests.Touch<CCore.MsgProc.Behavior.TouchDown>(770, 320);
            SkillTests.Touch<CCore.MsgProc.Behavior.TouchUp>(770, 320);
            // Waits until the server has dropped this connection's hall entry.
            TickUntil(() => !GameServer.ServerRoot.Halls.ContainsKey(mServer));
            // the request is dropped: its wait has passed, and no MatchSuc goes out
            GameServer.ServerRoot.PushMatches();
            Assert.DoesNotContain(GameServer.ServerRoot.Pushes, p => p.Key == mServer);
            Assert.Equal("Start", match.Text);
            Assert.True(HallStage.Instance.Confrontation.FindControl("5v5").HitTestVisible);
        }

        [Fact]
        public void ASecondConfirmEntersTheMapOnce()
        {
            using var state = new SharedState();
            EnterHallOnTheStandIn();
            // Console output is captured so the logged lines can be counted; it is restored in
            // finally so later tests write to the real console.
            var console = Console.Out;
            var log = new System.IO.StringWriter();
            Console.SetOut(log);
            try
            {
                var hall = HallStage.Instance;
                hall.MatchingHall(EHallType.Single, AppConfig.Instance.DefaultMapId);
                TickUntil(() => GameServer.ServerRoot.Halls.ContainsKey(mServer));
                // One ready step, then the same confirm with hero 1001 sent twice.
                hall.ChangeMatchingHallState(MatchingType.ReadyToSelectRole, 65535);
                hall.ChangeMatchingHallState(MatchingType.SelectRoleed, 1001);
                hall.ChangeMatchingHallState(MatchingType.SelectRoleed, 1001);
                // Split gives one more piece than there are matches: a length of 3 means both
                // confirms reached the log.
                TickUntil(() => log.ToString().Split("SelectRoleed").Length == 3);
                Assert.Single(System.Text.RegularExpressions.Regex.Matches(log.ToString(), "RPC_HallRoleChange EnterMaped"));
            }
            finally
            {
                Console.SetOut(console);
            }
        }

        [Fact]
        public void HeroClickPreSelectsConfirmLocksInAndReadyPlayersShow()
        {
            // Both heroes and Confirm carry Tag 1007, so whichever button is clicked, the hero
            // sent is 1007.
            var form = new WinForm();
            foreach (var name in new[] { "Hero0", "Hero1", "Confirm" })
                new Button { Name = name, Tag = 1007 }.Parent = form;
            foreach (var name in new[] { "Name1", "Name2" })
                new TextBlock { Name = name }.Parent = form;
            // Only the first two of TotalNum slots are filled, matching the count of 2 passed to
            // InitRoleSelectStage.
            HallStage.Instance.MatchInfo = new MatchingRoleInfo[HallStage.TotalNum];
            HallStage.Instance.MatchInfo[0] = new MatchingRoleInfo { InfoData = new MacthingInfo { Name = "ann", StateType = (byte)MatchingType.SelectRoleed } };
            HallStage.Instance.MatchInfo[1] = new MatchingRoleInfo { InfoData = new MacthingInfo { Name = "bob", StateType = (byte)MatchingType.PreSelect } };
            var select = RoleSelect.Instance;
            select.InitRoleSelectStage(form, 2);
            Assert.Equal("ann", ((TextBlock)form.FindControl("Name1")).Text);
            Assert.Equal("bob", ((TextBlock)form.FindControl("Name2")).Text);

            var gate = mPeer.GateServer;
            ((Button)form.FindControl("Hero1")).OnClick(null);
            TickUntil(() => gate.Hero == 1007);
            Assert.Equal((byte)MatchingType.PreSelect, gate.State);
            Assert.Equal(1007, select.SelectedHeroId);
            ((Button)form.FindControl("Confirm")).OnClick(null);
            TickUntil(() => gate.State == (byte)MatchingType.SelectRoleed);
            Assert.Equal((byte)MatchingType.SelectRoleed, gate.State);
            // MatchInfo lives on the shared hall singleton, so it is reset for other tests.
            HallStage.Instance.MatchInfo = null;
        }

        [Fact]
        public void SkillFiresOnlyForALivingChiefOffCooldown()
        {
            var stage = MainStage.Instance;
            var chief = new Client.Role.RoleActor();
            // A chief in "Walk" counts as living; switching to "Death" below makes CanFire false.
            chief.SetCurrentState(new CSUtility.AISystem.State { StateName = "Walk" });
            var skill = new Logic.Skill.SkillData();
            stage.ClientChiefRole = null;
            Assert.False(stage.CanFire(skill));
            stage.ClientChiefRole = chief;
            Assert.True(stage.CanFire(skill));
            // Any remaining cooldown above 0, here 1.5, blocks the skill.
            skill.RemainCD = 1.5f;
            Assert.False(stage.CanFire(skill));
            skill.RemainCD = 0;
            chief.SetCurrentState(new CSUtility.AISystem.State { StateName = "Death" });
            Assert.False(stage.CanFire(skill));
            // ClientChiefRole is on the shared MainStage singleton and is cleared for other tests.
            stage.ClientChiefRole = null;
        }
    }
}
