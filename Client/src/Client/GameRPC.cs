/*
 * The client's RPC root: the gate connection's Root, so the server's calls (RPC_ExecuterNamespace)
 * land on its RPC_* handlers and, through this[singleId], on the roles. The account calls of the
 * stages go out through the Server.H_* proxies; each reply is handled here.
 * Replies and pushed blocks, in order:
 *   ClientTryLogin   sbyte result (1 = ok), then the AccountInfo
 *   RegAccount       sbyte result (1 = created, 2 = the name is taken, 3 = the name is empty)
 *   TryEnterGame     sbyte result (1 = ok)
 *   RPC_EnterMap     uint singleId, PlayerData, Guid mapSourceId
 *   RPC_OtherPlayer  uint singleId, PlayerData        (RPC_CreateMonster: MonsterData, RPC_CreateDropItem: DropItemData)
 *   RPC_HallRoleChange  HallsData, byte count, count x (MacthingInfo, AccountInfo)
 *   RPC_PlayerKillHint param  ushort killer template, ushort dead template, string hint
 */
using System;
using System.Collections.Generic;
using CSUtility.Data;
using CSUtility.Net;
using RPC;
using SlimDX;
using Server;

namespace Client
{
    public class GameRPC : CCore.Game.GameRPC, RPCObject
    {
        /// <summary>
        /// Built once when the type is first used. Instance always returns this same object, so
        /// Game.Start, LogicTick and Stop all reach the same account and connection handling
        /// through it.
        /// </summary>
        static GameRPC smInstance = new GameRPC();
        public static GameRPC Instance
        {
            get { return smInstance; }
        }

        /// <summary>
        /// Returned by GetRPCClassInfo; static, so it is shared by every GameRPC rather than held
        /// per object.
        /// </summary>
        public static RPCClassInfo smRpcClassInfo = new RPCClassInfo();
        public RPCClassInfo GetRPCClassInfo()
        {
            return smRpcClassInfo;
        }

        /// <summary>
        /// Assigned once and filled in place by io.Read on a successful login. GameBegin later
        /// reads its CurPlayer and Id, and OnLogined reads its NickName.
        /// </summary>
        AccountInfo mAccount = new AccountInfo();
        public AccountInfo Account
        {
            get { return mAccount; }
        }

        /// <summary>
        /// The role the server addresses by its single id (null when it isn't in the world).
        /// </summary>
        public Role.RoleActor this[uint singleId]
        {
            // The as cast also gives null when the id finds an actor that is not a Client
            // Role.RoleActor. RPC_Relife and PRC_UpdateRoleInMiniMap check for null before using
            // the result.
            get { return CCore.World.Role.RoleManager.Instance.FindRoleActor(singleId) as Role.RoleActor; }
        }

        NetConnection Connection
        {
            // Read from the engine on every use rather than cached, so a connection that
            // StartNetWork creates and stores is seen at once by every method below.
            get { return CCore.Engine.Instance.Client.GateSvrConnect; }
        }

        #region 网络
        /// <summary>
        /// Connects the gate connection to game.cfg's HostIpAddress and HostPort.
        /// </summary>
        public bool StartNetWork()
        {
            var conn = Connection;
            if (conn == null)
            {
                // A new connection is made only when the engine has none; an existing one is
                // reused and reconnected.
                conn = new NetConnection();
                CCore.Engine.Instance.Client.GateSvrConnect = conn;
            }
            // Root is set on every call, including on a reused connection, so incoming server
            // calls dispatch to this object's handlers.
            conn.Root = this;
            RPC_ExecuterNamespace.MappingHashCode2Index.BuildMapping();
            // Connect's result decides whether EnsureConnected shows the unable-to-connect
            // message.
            return conn.Connect(AppConfig.Instance.HostIpAddress, AppConfig.Instance.HostPort);
        }

        public void TickNetWork()
        {
            // Ticking the connection is skipped while none exists, but PerfQueryTick still runs on
            // every call with the engine's elapsed milliseconds.
            if (Connection != null)
                Connection.Tick();
            PerfQueryTick(CCore.Engine.Instance.GetElapsedMillisecond());
        }

        public void StopNetWork()
        {
            if (Connection != null)
                Connection.Disconnect();
        }

        /// <summary>
        /// Already connected returns true at once. Otherwise it makes one StartNetWork attempt, and
        /// only if that also fails shows UnableConnectGateCharId and returns false, so Login and
        /// CreateAccount send nothing.
        /// </summary>
        bool EnsureConnected()
        {
            if (Connection != null && Connection.Connected)
                return true;
            if (StartNetWork())
                return true;
            ShowMessage(Game.Instance.RoleComTemplate.UnableConnectGateCharId);
            return false;
        }

        /// <summary>
        /// The text of the language's textId, in a box with the warning title and an OK button.
        /// </summary>
        static void ShowMessage(UInt64 textId)
        {
            ShowMessage(CSUtility.Support.Language.LanguageManager.Instance.Translate(textId));
        }

        static void ShowMessage(string msg)
        {
            // The box is parented to the root UI. Its title and button texts come from Game's
            // cached language strings, and its type shows a single OK button.
            VMessageBox.VMessageBox.Instance.Show(Game.Instance.RootUIMsg.Root, Game.Instance.LanguageWraning, msg, Game.Instance.LanguageOK, Game.Instance.LanguageCancel, VMessageBox.VMessageBoxType.Ok);
        }
        #endregion

        #region 账号
        public void Login(string name, string pwd)
        {
            if (!EnsureConnected())
                return;
            var pkg = new PackageWriter();
            // The proxy only writes the call into pkg; WaitDoCommand below sends it and attaches
            // the reply handler.
            H_RPCRoot.smInstance.HGet_GateServer(pkg).ClientTryLogin(pkg, name, pwd);
            pkg.WaitDoCommand(Connection, CommandTargetType.DefaultType, "HGet_GateServer.ClientTryLogin").OnFarCallFinished = (io, bTimeOut, context) =>
            {
                if (bTimeOut)
                {
                    ShowMessage(Game.Instance.RoleComTemplate.LoginTimeOutCharId);
                    return;
                }
                sbyte result;
                io.Read(out result);
                // Any status other than 1, whatever its value, is reported as a wrong password.
                if (result != 1)
                {
                    ShowMessage(Game.Instance.RoleComTemplate.WrongPasswordCharId);
                    return;
                }
                // The AccountInfo follows the status byte in the reply, so it must be read second.
                // It overwrites the existing account object in place.
                io.Read(mAccount);
                // LoginAccountName is set before OnLogined so the stages entered there already see
                // the logged-in name.
                LoginAccountName = name;
                OnLogined(name, pwd);
            };
        }

        /// <summary>
        /// Saves the account in the login settings, tells the server the Google profile when the
        /// account came from a Google sign-in, and goes on to the hall.
        /// </summary>
        void OnLogined(string name, string pwd)
        {
            var login = Stage.LoginStage.Instance;
            login.SerialUser = name;
            login.SerialPwd = pwd;
            login.SerialUserNickName = mAccount.NickName;
            UserInfo.Instance.UserNickName = mAccount.NickName;
            UserInfo.Instance.Save();
            Stage.HallStage.Instance.GoogleInfosPath = login.GoogleInfosPath;
            // The Google profile is sent only when the saved user info marks a Google account.
            // DoCommand sends it without waiting for a reply.
            if (UserInfo.Instance.IsGooleInfo)
            {
                var pkg = new PackageWriter();
                H_RPCRoot.smInstance.HGet_GateServer(pkg).VerifyInfo(pkg, mAccount.Id, login.GoogleName, login.GoogleHeadUrl);
                pkg.DoCommand(Connection, CommandTargetType.DefaultType);
            }
            // The update stage comes between login and the hall (060's order); the hall waits
            // until the update stage can be left.
            Game.Instance.SetCurrentStage(CCore.Game.GameUpdateStage.Instance);
            Game.Instance.SetCurrentStage(Stage.HallStage.Instance);
        }

        /// <summary>
        /// Creates the account, then logs in with it.
        /// </summary>
        public void CreateAccount(string usr, string psw, string verification, string phonenum, string email)
        {
            if (!EnsureConnected())
                return;
            var pkg = new PackageWriter();
            H_RPCRoot.smInstance.HGet_DataServer(pkg).RegAccount(pkg, usr, psw, verification, phonenum, email);
            pkg.WaitDoCommand(Connection, CommandTargetType.DefaultType, "HGet_DataServer.RegAccount").OnFarCallFinished = (io, bTimeOut, context) =>
            {
                if (bTimeOut)
                {
                    ShowMessage(Game.Instance.RoleComTemplate.TimeOutCharId);
                    return;
                }
                sbyte result;
                io.Read(out result);
                if (result != 1)
                {
                    var texts = Game.Instance.RoleComTemplate;
                    // Status 2 shows AccountExistingCharId and 3 shows NameNullCharId. Any other
                    // failure, for example 0 or 4, shows CreatAccountFailCharId.
                    ShowMessage(result == 2 ? texts.AccountExistingCharId : result == 3 ? texts.NameNullCharId : texts.CreatAccountFailCharId);
                    return;
                }
                // Login runs EnsureConnected again; since the connection is already up, it goes
                // straight on to send ClientTryLogin with the same name and password.
                Login(usr, psw);
            };
        }

        /// <summary>
        /// The Register form's call.
        /// </summary>
        public void RegAccount(string usr, string psw, string verification, string phonenum, string email)
        {
            CreateAccount(usr, psw, verification, phonenum, email);
        }

        /// <summary>
        /// Asks to enter the battle map of the matched hall with the hero chosen in RoleSelect; the
        /// server answers with RPC_EnterMap.
        /// </summary>
        public void GameBegin()
        {
            var pkg = new PackageWriter();
            // Uses the current player's RoleId when the account has a current player, and
            // otherwise the account's own Id.
            var roleId = mAccount.CurPlayer != null ? mAccount.CurPlayer.RoleId : mAccount.Id;
            H_RPCRoot.smInstance.HGet_GateServer(pkg).TryEnterGame(pkg, roleId, Stage.RoleSelect.Instance.SelectedHeroId, Stage.HallStage.Instance.Mapsourceid, new DataWriter());
            pkg.WaitDoCommand(Connection, CommandTargetType.DefaultType, "HGet_GateServer.TryEnterGame").OnFarCallFinished = (io, bTimeOut, context) =>
            {
                // Starting at -1 means a timeout takes the same path as a refusal and shows
                // AgainLoginCharId; only status 1 shows nothing.
                sbyte result = -1;
                if (!bTimeOut)
                    io.Read(out result);
                if (result != 1)
                    ShowMessage(Game.Instance.RoleComTemplate.AgainLoginCharId);
            };
        }

        /// <summary>
        /// The summoner skill of the chief player.
        /// </summary>
        public void DoWillStwp()
        {
            var pkg = new PackageWriter();
            Server.Hall.Role.Player.H_PlayerInstance.smInstance.RPC_DoWillStwp(pkg);
            // Sent to the player's plane through the gate without waiting for a reply.
            pkg.DoClient2PlanesPlayer(Connection);
        }
        #endregion

        #region 服务器调用
        [RPCMethod(400, false, false, -1)]
        public void RPC_EnterMap(DataReader param)
        {
            // Fields are read in the order the server writes them: single id, then PlayerData,
            // then the map's source id. Reading out of order would misread everything after that
            // point.
            uint singleId;
            param.Read(out singleId);
            var pd = new GameData.Role.PlayerData();
            param.Read(pd, true);
            Guid mapSourceId = Guid.Empty;
            param.Read(ref mapSourceId);

            var stage = Stage.MainStage.Instance;
            // The map is loaded before the chief role is created on it, and the stage is switched
            // only once both are in place.
            stage.LoadMap(mapSourceId);
            stage.ClientChiefRole = Role.RoleActor.CreateChiefPlayer(singleId, pd);
            Game.Instance.SetCurrentStage(stage);
        }

        [RPCMethod(400, false, false, -1)]
        public void RPC_OtherPlayer(DataReader param)
        {
            uint singleId;
            param.Read(out singleId);
            var pd = new GameData.Role.PlayerData();
            param.Read(pd, true);
            // Each of these creators reads its single id first and then its data object, mirroring
            // RPC_EnterMap without loading a map.
            Role.RoleActor.CreateOtherPlayer(singleId, pd);
        }

        [RPCMethod(400, false, false, -1)]
        public void RPC_CreateMonster(DataReader param)
        {
            uint singleId;
            param.Read(out singleId);
            var md = new GameData.Role.MonsterData();
            param.Read(md, true);
            Role.RoleActor.CreateMonster(singleId, md);
        }

        [RPCMethod(400, false, false, -1)]
        public void RPC_CreateDropItem(DataReader param)
        {
            uint singleId;
            param.Read(out singleId);
            var dd = new GameData.Role.DropItemData();
            param.Read(dd, true);
            Role.RoleActor.CreateDropItem(singleId, dd);
        }

        /// <summary>
        /// The hall's state and its players changed: refreshes the hall stage's slots.
        /// </summary>
        [RPCMethod(400, false, false, -1)]
        public void RPC_HallRoleChange(DataReader param)
        {
            var hall = Stage.HallStage.Instance;
            var data = new HallsData();
            param.Read(data, true);
            hall.HallData = data;
            // The slot array is allocated only once. Slots the server leaves out keep their
            // previous info, and existing entries are updated in place.
            if (hall.MatchInfo == null)
                hall.MatchInfo = new Stage.MatchingRoleInfo[Stage.HallStage.TotalNum];
            byte count;
            param.Read(out count);
            for (int i = 0; i < count; i++)
            {
                var info = new MacthingInfo();
                param.Read(info, true);
                info.Accountinfo = new AccountInfo();
                param.Read(info.Accountinfo, true);
                int slot = info.RolePos;
                // An out-of-range RolePos is skipped only after both records are read, so the
                // reader stays aligned for the next entry.
                if (slot < 0 || slot >= Stage.HallStage.TotalNum)
                    continue;
                if (hall.MatchInfo[slot] == null)
                    hall.MatchInfo[slot] = new Stage.MatchingRoleInfo();
                hall.MatchInfo[slot].InfoData = info;
            }
            // The hall display is refreshed once, after all entries have been applied.
            hall.FreshMachingInfo();
        }

        [RPCMethod(400, false, false, -1)]
        public void RPC_PlayerKillHint(ulong SelfUserId, Guid SelfRoleId, Guid KillerRoleID, byte Hp, bool hitType, DataReader param)
        {
            ushort killerTemplate, deadTemplate;
            string hint;
            param.Read(out killerTemplate);
            param.Read(out deadTemplate);
            param.Read(out hint);
            var chief = Stage.MainStage.Instance.ClientChiefRole;
            bool myFaction = false;
            // The loop never breaks, so if several slots match KillerRoleID the last one decides.
            // With no chief, no match info or no match, myFaction stays false.
            if (chief != null && Stage.HallStage.Instance.MatchInfo != null)
            {
                foreach (var info in Stage.HallStage.Instance.MatchInfo)
                {
                    if (info != null && info.Role != null && info.Role.RoleData.RoleId == KillerRoleID)
                        myFaction = info.Role.RoleData.FactionId == chief.RoleData.FactionId;
                }
            }
            UI.FightingShow.Instance.ShowFightingUI(hint, killerTemplate, deadTemplate, Hp, myFaction);
        }

        [RPCMethod(400, false, false, -1)]
        public void RPC_AddTriggerEffect(Vector3 pos, float maxRa, bool followObj)
        {
            var chief = Stage.MainStage.Instance.ClientChiefRole;
            if (chief == null)
                return;
            // With followObj the effect point is the chief's own location, so the distance check
            // passes and the offset is zero.
            var at = followObj ? chief.Placement.GetLocation() : pos;
            // For example, a point 10 units from the chief with maxRa 8 adds no effect, while
            // maxRa 12 adds it.
            if (SlimDX.Vector3.Distance(at, chief.Placement.GetLocation()) > maxRa)
                return;
            var off = at - chief.Placement.GetLocation();
            // The offset is relative to the chief, so the transfer effect is placed at the given
            // world point.
            chief.AddEffect(AppConfig.Instance.TransferEffeftId, off.X, off.Y, off.Z);
        }

        [RPCMethod(400, false, false, -1)]
        public void RPC_Message(string strMsg)
        {
            ShowMessage(strMsg);
        }

        [RPCMethod(400, false, false, -1)]
        public void RPC_Relife(uint instId, Vector3 pos)
        {
            var role = this[instId];
            if (role == null)
                return;
            // The role is moved before its default state is reset. The death UI is hidden only
            // when the revived role is the local chief.
            role.Placement.SetLocation(pos);
            role.ResetDefaultState();
            if (role == Stage.MainStage.Instance.ClientChiefRole)
                UI.MainUIManager.Instance.ShowDeathUI(false);
        }

        [RPCMethod(400, false, false, -1)]
        public void PRC_UpdateScenePoints(Vector3 start, Vector3 end)
        {
            UI.MiniMapManagerUI.Instance.InitMapScenePoint(start, end);
        }

        [RPCMethod(400, false, false, -1)]
        public void PRC_UpdateRoleInMiniMap(Vector3 curPosition, Vector3 toPosition, int block, int sight, uint roleQID, ushort roleState, int roleFA, byte roleFlag)
        {
            var role = this[roleQID];
            // Only the role found by roleQID is passed on; the other position and state arguments
            // are not read here.
            if (role != null)
                UI.MiniMapManagerUI.Instance.UpdateRoleInMapPosition(role);
        }

        /// <summary>
        /// The two sides' kill totals.
        /// </summary>
        [RPCMethod(400, false, false, -1)]
        public void PRC_UpdateFightData(int fightPoint, int rtFightPoint)
        {
            // The first value is the local side's kills and the second is the enemy's.
            UI.FightingShow.Instance.OwnerKillCount = fightPoint;
            UI.FightingShow.Instance.EnemyKillCount = rtFightPoint;
        }

        /// <summary>
        /// A player's battle counters: copied to its role, and the board shows them.
        /// </summary>
        [RPCMethod(400, false, false, -1)]
        public void RPC_UpdatHeadHint(GameData.Role.PlayerData pPlayerData)
        {
            var match = Stage.HallStage.Instance.MatchInfo;
            if (match == null)
                return;
            foreach (var info in match)
            {
                // Entries are matched by RoleId, and every matching entry is updated.
                if (info == null || info.Role == null || info.Role.RoleData.RoleId != pPlayerData.RoleId)
                    continue;
                var pd = info.Role.RoleData.PlayerData as GameData.Role.PlayerData;
                // The kill, death and assist counters are copied only when the role's PlayerData
                // is a GameData PlayerData, but the board is updated for every matching entry
                // either way.
                if (pd != null)
                {
                    pd.KillCount = pPlayerData.KillCount;
                    pd.DeathsCount = pPlayerData.DeathsCount;
                    pd.AssistsCount = pPlayerData.AssistsCount;
                }
                UI.MainUIManager.Instance.UpdatemAgainstInfo(info.Role.RoleData);
            }
        }
        #endregion
    }
}
