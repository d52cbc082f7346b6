/*
 * The server stand-in's battle: the receiving side of Server.Hall.Role.Player.H_PlayerInstance,
 * the calls the chief's client sends to its player on the hall server (DoClient2PlanesPlayer: no
 * path step, so they land on the root), and the gate's ClientQuitRole that leaves the battle. Each
 * call is logged with its arguments. Where the client waits, the answer comes from what it was
 * sent: a skill fires and levels up while the player is in a hall, a dynamic block is open (the
 * stand-in closes none), a bought item is a new item of the template asked for that uses nothing
 * up, only an item bought here can be sold, and quitting leaves the hall. What a real server
 * makes of the moves, states and hits (the other players' views, damage, deaths) comes from the
 * operator (Operator.cs).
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
        static void RegBattle()
        {
            const string player = "Server.Hall.Role.Player.PlayerInstance";
            RegIndex(ServerRoot.FSMChangeStateHash, player, "RPC_FSMChangeState");
            RegIndex(ServerRoot.UpdatePositionHash, player, "RPC_UpdatePosition");
            RegIndex(ServerRoot.ProcessTriggerHash, player, "RPC_ProcessTrigger");
            RegIndex(ServerRoot.FireInitiativeSkillHash, player, "RPC_FireInitiativeSkill");
            RegIndex(ServerRoot.DoSkillHurtHash, player, "RPC_DoSkillHurt");
            RegIndex(ServerRoot.DoWillStwpHash, player, "RPC_DoWillStwp");
            RegIndex(ServerRoot.SkillLevelUpHash, player, "RPC_SkillLevelUp");
            RegIndex(ServerRoot.GetDynamicBlockValueHash, player, "RPC_GetDynamicBlockValue");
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
        public const uint GetDynamicBlockValueHash = 1183517947;
        public const uint GetItemFromStoreHash = 2689732175;
        public const uint SaleItemFromBagHash = 2084250710;

        /// <summary>
        /// The items bought here by their id, with their templates.
        /// </summary>
        static Dictionary<Guid, ushort> smItems = new Dictionary<Guid, ushort>();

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
        /// 1 (the skill fires) when the player is in a hall, else 0.
        /// </summary>
        [RPCMethod(0, false, false)]
        public PackageWriter RPC_FireInitiativeSkill(NetConnection conn, ushort skillId, uint lockId, Vector3 firePoint, Vector3 movePosition, Vector3 fireDir, float roleDir)
        {
            return Result((sbyte)(Halls.ContainsKey(conn) ? 1 : 0));
        }

        /// <summary>
        /// 1 (one level more) for a skill's index when the player is in a hall, else 0.
        /// </summary>
        [RPCMethod(0, false, false)]
        public PackageWriter RPC_SkillLevelUp(NetConnection conn, int skillIndex)
        {
            return Result((sbyte)(Halls.ContainsKey(conn) && skillIndex >= 0 ? 1 : 0));
        }

        /// <summary>
        /// 1 and false: the block is open.
        /// </summary>
        [RPCMethod(0, false, false)]
        public PackageWriter RPC_GetDynamicBlockValue(Guid blockId)
        {
            var reply = Result(1);
            reply.Write(false);
            return reply;
        }

        /// <summary>
        /// 1, a new item of the template, and the count (0) of the templates it used up.
        /// </summary>
        [RPCMethod(0, false, false)]
        public PackageWriter GetItemFromStore(ushort templateId)
        {
            var item = new Logic.Item.ItemData();
            item.ItemId = Guid.NewGuid();
            item.ItemTemlateId = templateId;
            smItems[item.ItemId] = templateId;
            var reply = Result(1);
            reply.Write(item);
            reply.Write(0);
            return reply;
        }

        /// <summary>
        /// 1 when the item was bought here (it is gone then), else 0.
        /// </summary>
        [RPCMethod(0, false, false)]
        public PackageWriter SaleItemFromBag(Guid itemId)
        {
            return Result((sbyte)(smItems.Remove(itemId) ? 1 : 0));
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
    [RPCMethordExecuterType(ServerRoot.GetDynamicBlockValueHash, "RPC_GetDynamicBlockValue", typeof(BattleExecuter))]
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
