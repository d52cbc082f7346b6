/*
 * The server stand-in's battle: the receiving side of Server.Hall.Role.Player.H_PlayerInstance,
 * the calls the chief's client sends to its player on the hall server (DoClient2PlanesPlayer: no
 * path step, so they land on the root), and the gate's ClientQuitRole that leaves the battle. Each
 * call is logged with its arguments. Where the client waits, the answer comes from what it was
 * sent: a skill of the chief's fires when its cooldown has passed and levels up for a skill point
 * as its template allows, a bought item is a
 * new item of the template asked for that uses up the parts of its recipe the player holds (their
 * prices off its own), a buy the player's gold doesn't cover is refused, only an item bought here
 * can be sold (for its selling price), the player's gold (StartGold when its battle begins) goes
 * to its client as RoleGold, and quitting leaves the hall. What a real server makes of the moves,
 * states and hits (the other players' views, damage, deaths) comes from the operator (Operator.cs).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CSUtility.Net;
using RPC;
using SlimDX;

namespace GameServer
{
    public static partial class Program
    {
        /// <summary>
        /// Pairs the battle calls' hashes with their method indexes.
        /// </summary>
        public static void RegBattle()
        {
            const string player = "Server.Hall.Role.Player.PlayerInstance";
            RegIndex(ServerRoot.FSMChangeStateHash, player, "RPC_FSMChangeState");
            RegIndex(ServerRoot.UpdatePositionHash, player, "RPC_UpdatePosition");
            RegIndex(ServerRoot.ProcessTriggerHash, player, "RPC_ProcessTrigger");
            RegIndex(ServerRoot.FireInitiativeSkillHash, player, "RPC_FireInitiativeSkill");
            RegIndex(ServerRoot.DoSkillHurtHash, player, "RPC_DoSkillHurt");
            RegIndex(ServerRoot.DoWillStwpHash, player, "RPC_DoWillStwp");
            RegIndex(ServerRoot.SkillLevelUpHash, player, "RPC_SkillLevelUp");
            RegIndex(ServerRoot.GetItemFromStoreHash, player, "GetItemFromStore");
            RegIndex(ServerRoot.SaleItemFromBagHash, player, "SaleItemFromBag");
            RegIndex(GateServer.ClientQuitRoleHash, "Server.GateServer", "ClientQuitRole");
        }
    }

    public partial class ServerRoot
    {
        public const uint FSMChangeStateHash = 1432321066;
        public const uint UpdatePositionHash = 4147218322;
        public const uint ProcessTriggerHash = 2060969304;
        public const uint FireInitiativeSkillHash = 44886112;
        public const uint DoSkillHurtHash = 2228295470;
        public const uint DoWillStwpHash = 3978129371;
        public const uint SkillLevelUpHash = 1208258282;
        public const uint GetItemFromStoreHash = 2689732175;
        public const uint SaleItemFromBagHash = 2084250710;

        /// <summary>
        /// The chief's gold when its battle begins (TryEnterGame): a stand-in setting.
        /// </summary>
        public static int StartGold = 1000;
        /// <summary>
        /// The seconds a match request waits, as a server waits for players, before its hall's
        /// MatchSuc is pushed: a stand-in setting.
        /// </summary>
        public static int MatchWait = 5;

        /// <summary>
        /// The items each chief bought here by their id, with their templates.
        /// </summary>
        static Dictionary<GameData.Role.PlayerData, Dictionary<Guid, ushort>> smItems = new Dictionary<GameData.Role.PlayerData, Dictionary<Guid, ushort>>();

        /// <summary>
        /// Tells the client its chief's gold (RoleGold).
        /// </summary>
        public static void PushGold(NetConnection conn)
        {
            var chief = Chiefs[conn];
            Console.WriteLine("RoleGold {0}", chief.Value.RoleGold);
            Pushes.Add(new KeyValuePair<NetConnection, PackageWriter>(conn, Program.BuildPush("push " + chief.Key + " RPC_UpdateRoleValue RoleGold int:" + chief.Value.RoleGold)));
        }

        // The calls that only tell the server: logged by their executer, nothing to answer.
        [RPCMethod(0, false, false)]
        public void RPC_FSMChangeState(uint singleId, string curState, string newCurState, string newTarState, DataReader parameter)
        {
        }

        [RPCMethod(0, false, false)]
        public void RPC_UpdatePosition(Vector3 pos, float direction)
        {
        }

        [RPCMethod(0, false, false)]
        public void RPC_ProcessTrigger(uint singleId, Guid triggerId, bool enter)
        {
        }

        [RPCMethod(0, false, false)]
        public void RPC_DoSkillHurt(ushort skillTemplateId, uint targetId)
        {
        }

        [RPCMethod(0, false, false)]
        public void RPC_DoWillStwp()
        {
        }

        /// <summary>
        /// Each client's chief as TryEnterGame sent it: its single id and its data (skills, points).
        /// </summary>
        public static Dictionary<NetConnection, KeyValuePair<uint, GameData.Role.PlayerData>> Chiefs = new Dictionary<NetConnection, KeyValuePair<uint, GameData.Role.PlayerData>>();

        /// <summary>
        /// 1 (the skill fires) when the chief has the skill at a level of its template whose
        /// cooldown has passed since it last fired, else 0.
        /// </summary>
        [RPCMethod(0, false, false)]
        public PackageWriter RPC_FireInitiativeSkill(NetConnection conn, ushort skillId, uint lockId, Vector3 firePoint, Vector3 movePosition, Vector3 fireDir, float roleDir)
        {
            KeyValuePair<uint, GameData.Role.PlayerData> chief;
            var skill = Chiefs.TryGetValue(conn, out chief) ? chief.Value.Skills.Find(s => s.TemplateId == skillId) : null;
            if (skill == null || !skill.IsCDOk())
                return Result(0);
            skill.SkillFireTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            return Result(1);
        }

        /// <summary>
        /// 1 when the chief has a skill point and its skill of that index a next level in the
        /// template that the chief's level allows: the skill goes up and the point is spent (pushed
        /// to the chief as RoleSkillPoint); else 0.
        /// </summary>
        [RPCMethod(0, false, false)]
        public PackageWriter RPC_SkillLevelUp(NetConnection conn, int skillIndex)
        {
            KeyValuePair<uint, GameData.Role.PlayerData> chief;
            if (!Chiefs.TryGetValue(conn, out chief) || skillIndex < 0 || skillIndex >= chief.Value.Skills.Count)
                return Result(0);
            var pd = chief.Value;
            var skill = pd.Skills[skillIndex];
            var levels = skill.Template.SkillLevelDatas;
            if (pd.RoleSkillPoint == 0 || levels.Count <= skill.SkillLevel || levels[skill.SkillLevel].LevelupNeedRoleLevel > pd.RoleLevel)
                return Result(0);
            skill.SkillLevel++;
            pd.RoleSkillPoint--;
            Pushes.Add(new KeyValuePair<NetConnection, PackageWriter>(conn, Program.BuildPush("push " + chief.Key + " RPC_UpdateRoleValue RoleSkillPoint byte:" + pd.RoleSkillPoint)));
            return Result(1);
        }

        /// <summary>
        /// 1, a new item of the template, the count of the templates it used up (the recipe's parts
        /// the player holds) and their ids; 0 without a battle, for an unknown template or when the
        /// player's gold doesn't cover its price less the parts' prices.
        /// </summary>
        [RPCMethod(0, false, false)]
        public PackageWriter GetItemFromStore(NetConnection conn, ushort templateId)
        {
            KeyValuePair<uint, GameData.Role.PlayerData> chief;
            var template = Logic.Item.ItemTemplate.GetItemTemp(templateId);
            if (!Chiefs.TryGetValue(conn, out chief) || template == null)
                return Result(0);
            var pd = chief.Value;
            Dictionary<Guid, ushort> items;
            if (!smItems.TryGetValue(pd, out items))
                smItems[pd] = items = new Dictionary<Guid, ushort>();
            var recipes = CSUtility.Data.DataTemplateManager<ushort, GameData.Item.ItemSynthetic>.Instance.GetDataTemplate(0);
            var recipe = recipes?.ItemSynthetics.Find(r => r.ItemId == templateId);
            var used = new List<Guid>();
            int price = template.PurchasePrice;
            foreach (var part in recipe?.ItemSynthetics ?? new List<ushort>())
            {
                var held = items.FirstOrDefault(i => i.Value == part && !used.Contains(i.Key));
                if (held.Key == Guid.Empty)
                    continue;
                used.Add(held.Key);
                price -= Logic.Item.ItemTemplate.GetItemTemp(part).PurchasePrice;
            }
            if (price > pd.RoleGold)
            {
                Console.WriteLine("GetItemFromStore {0}: refused, price {1}, gold {2}", templateId, price, pd.RoleGold);
                return Result(0);
            }
            var item = new Logic.Item.ItemData();
            item.ItemId = Guid.NewGuid();
            item.ItemTemlateId = templateId;
            var reply = Result(1);
            reply.Write(item);
            reply.Write(used.Count);
            foreach (var id in used)
            {
                reply.Write(items[id]);
                items.Remove(id);
            }
            items[item.ItemId] = templateId;
            pd.RoleGold -= price;
            PushGold(conn);
            return reply;
        }

        /// <summary>
        /// 1 when the chief bought the item here (it is gone then, its selling price added to the
        /// gold), else 0.
        /// </summary>
        [RPCMethod(0, false, false)]
        public PackageWriter SaleItemFromBag(NetConnection conn, Guid itemId)
        {
            KeyValuePair<uint, GameData.Role.PlayerData> chief;
            Dictionary<Guid, ushort> items;
            ushort templateId;
            if (!Chiefs.TryGetValue(conn, out chief) || !smItems.TryGetValue(chief.Value, out items) || !items.Remove(itemId, out templateId))
                return Result(0);
            chief.Value.RoleGold += Logic.Item.ItemTemplate.GetItemTemp(templateId).SellingPrice;
            PushGold(conn);
            return Result(1);
        }
    }

    public partial class GateServer
    {
        public const uint ClientQuitRoleHash = 535399209;

        /// <summary>
        /// Leaves the battle: Successful while the player's hall is in its map (EnterMaped), the
        /// hall then left; Failed otherwise (ServerSideProcessPlayerOpRet).
        /// </summary>
        [RPCMethod(0, false, false)]
        public PackageWriter ClientQuitRole(NetConnection conn)
        {
            Hall hall;
            bool inBattle = ServerRoot.Halls.TryGetValue(conn, out hall) && hall.Data.ActiveState == (byte)CSUtility.Data.EHallState.EnterMaped;
            if (inBattle)
                ServerRoot.Halls.Remove(conn);
            return ServerRoot.Result((sbyte)(inBattle ? Client.UI.ServerSideProcessPlayerOpRet.Successful : Client.UI.ServerSideProcessPlayerOpRet.Failed));
        }
    }

    /// <summary>
    /// Reads a call's arguments in the types of the receiving method's parameters (the proxy's
    /// order; a NetConnection parameter is the caller's connection), logs the call with them and
    /// returns what the method returns.
    /// </summary>
    [RPCMethordExecuterType(ServerRoot.FSMChangeStateHash, "RPC_FSMChangeState", typeof(BattleExecuter))]
    [RPCMethordExecuterType(ServerRoot.UpdatePositionHash, "RPC_UpdatePosition", typeof(BattleExecuter))]
    [RPCMethordExecuterType(ServerRoot.ProcessTriggerHash, "RPC_ProcessTrigger", typeof(BattleExecuter))]
    [RPCMethordExecuterType(ServerRoot.FireInitiativeSkillHash, "RPC_FireInitiativeSkill", typeof(BattleExecuter))]
    [RPCMethordExecuterType(ServerRoot.DoSkillHurtHash, "RPC_DoSkillHurt", typeof(BattleExecuter))]
    [RPCMethordExecuterType(ServerRoot.DoWillStwpHash, "RPC_DoWillStwp", typeof(BattleExecuter))]
    [RPCMethordExecuterType(ServerRoot.SkillLevelUpHash, "RPC_SkillLevelUp", typeof(BattleExecuter))]
    [RPCMethordExecuterType(ServerRoot.GetItemFromStoreHash, "GetItemFromStore", typeof(BattleExecuter))]
    [RPCMethordExecuterType(ServerRoot.SaleItemFromBagHash, "SaleItemFromBag", typeof(BattleExecuter))]
    [RPCMethordExecuterType(GateServer.ClientQuitRoleHash, "ClientQuitRole", typeof(BattleExecuter))]
    public class BattleExecuter : RPCMethodExecuter
    {
        public override object Execute(NetConnection connect, RPCObject obj, PackageProxy pkg, RPCForwardInfo fwd)
        {
            var method = obj.GetType().GetMethod(mMethodName);
            var args = new List<object>();
            foreach (var p in method.GetParameters())
            {
                object arg = connect;
                if (p.ParameterType == typeof(DataReader))
                {
                    DataReader block;
                    pkg.Read(out block);
                    arg = block;
                }
                else if (p.ParameterType != typeof(NetConnection))
                    pkg.ReadPOD(p.ParameterType, out arg);
                args.Add(arg);
            }
            Console.WriteLine("{0} {1}", mMethodName, string.Join(", ", args.Where(a => !(a is NetConnection))));
            return method.Invoke(obj, args.ToArray());
        }
    }
}
