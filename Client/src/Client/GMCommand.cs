/*
 * Exposes game-master commands as static methods, each tagged with a GMCommand attribute that
 * pairs a command name with a description. The methods that forward their arguments all follow the
 * same sequence. They create a fresh RPC.PackageWriter and get the gate-server proxy from
 * H_RPCRoot.smInstance with that writer. They then call the matching proxy method with the writer
 * and the arguments. Finally, DoCommand sends the writer through the client's gate-server
 * connection with the Server target type. Nothing is shared between calls, because each command
 * builds and sends its own package.
 */
using CCore;
using CCore.Support;
using Server;
using System;

namespace Client
{
    /// <summary>
    /// All members are static and the class has no fields, so any command can be called without
    /// creating an instance.
    /// </summary>
    public class GMCommand
    {
        /// <summary>
        /// The first attribute argument is the command name, which in every entry here matches the
        /// method name without its GM_ prefix; the second argument is the description.
        /// </summary>
        [GMCommand("ReloadTemplate", "重读数据模板")]
        public static void GM_ReloadTemplate(string templateType, ushort id, byte opType)
        {
            var pk = new RPC.PackageWriter();
            // The proxy is obtained for pk, and the call on it below is given pk again, so the
            // request is written into the same package that DoCommand sends.
            var gs = H_RPCRoot.smInstance.HGet_GateServer(pk);
            gs.GM_ReloadTemplate(pk, templateType, id, opType);
            // Sending comes last because DoCommand transmits what the writer holds at this point,
            // so the proxy call above must run first.
            pk.DoCommand(Engine.Instance.Client.GateSvrConnect, RPC.CommandTargetType.Server);
        }

        [GMCommand("CreateItem2Bag", "添加物品到背包")]
        public static void GM_CreateItem2Bag(UInt16 itemId)
        {
            var pk = new RPC.PackageWriter();
            var gs = H_RPCRoot.smInstance.HGet_GateServer(pk);
            gs.GM_CreateItem2Bag(pk, itemId);
            pk.DoCommand(Engine.Instance.Client.GateSvrConnect, RPC.CommandTargetType.Server);
        }

        /// <summary>
        /// This takes a bag position rather than the item id that CreateItem2Bag takes.
        /// </summary>
        [GMCommand("DeleteItem2Bag", "删除背包物品")]
        public static void GM_DeleteItem2Bag(UInt16 pos)
        {
            var pk = new RPC.PackageWriter();
            var gs = H_RPCRoot.smInstance.HGet_GateServer(pk);
            gs.GM_DeleteItem2Bag(pk, pos);
            pk.DoCommand(Engine.Instance.Client.GateSvrConnect, RPC.CommandTargetType.Server);
        }

        [GMCommand("AddMoney", "添加金钱")]
        public static void GM_AddMoney(UInt32 money)
        {
            var pk = new RPC.PackageWriter();
            var gs = H_RPCRoot.smInstance.HGet_GateServer(pk);
            gs.GM_AddMoney(pk, money);
            pk.DoCommand(Engine.Instance.Client.GateSvrConnect, RPC.CommandTargetType.Server);
        }

        [GMCommand("SetTargetPosition", "设置坐标")]
        public static void GM_SetTargetPosition(UInt32 singleId, SlimDX.Vector3 pos)
        {
            var pk = new RPC.PackageWriter();
            var gs = H_RPCRoot.smInstance.HGet_GateServer(pk);
            gs.GM_SetTargetPosition(pk, singleId, pos);
            pk.DoCommand(Engine.Instance.Client.GateSvrConnect, RPC.CommandTargetType.Server);
        }

        [GMCommand("Jump2MapInstance", "跳转地图")]
        public static void GM_Jump2MapInstance(Guid hallId, Guid mapSourceId)
        {
            var pk = new RPC.PackageWriter();
            var gs = H_RPCRoot.smInstance.HGet_GateServer(pk);
            gs.GM_Jump2MapInstance(pk, hallId, mapSourceId);
            pk.DoCommand(Engine.Instance.Client.GateSvrConnect, RPC.CommandTargetType.Server);
        }

        [GMCommand("CreateHalls", "创建大区")]
        public static void GM_CreateHalls(byte level, string name, byte state)
        {
            var pk = new RPC.PackageWriter();
            var gs = H_RPCRoot.smInstance.HGet_GateServer(pk);
            gs.GM_CreateHalls(pk, level, name, state);
            pk.DoCommand(Engine.Instance.Client.GateSvrConnect, RPC.CommandTargetType.Server);
        }

        [GMCommand("GiveMeSomeExp", "增加经验值")]
        public static void GM_GiveMeSomeExp(UInt32 exp)
        {
            var pk = new RPC.PackageWriter();
            var gs = H_RPCRoot.smInstance.HGet_GateServer(pk);
            gs.GM_GiveMeSomeExp(pk, exp);
            pk.DoCommand(Engine.Instance.Client.GateSvrConnect, RPC.CommandTargetType.Server);
        }

        /// <summary>
        /// This passes a signed type selector ahead of the amount, unlike AddMoney, which sends
        /// only the amount.
        /// </summary>
        [GMCommand("GiveMeSomeMoney", "根据类型增加金币")]
        public static void GM_GiveMeSomeMoney(sbyte type, UInt32 money)
        {
            var pk = new RPC.PackageWriter();
            var gs = H_RPCRoot.smInstance.HGet_GateServer(pk);
            gs.GM_GiveMeSomeMoney(pk, type, money);
            pk.DoCommand(Engine.Instance.Client.GateSvrConnect, RPC.CommandTargetType.Server);
        }

        [GMCommand("CreateMonster", "创建怪物")]
        public static void GM_CreateMonster(UInt16 templateId, SlimDX.Vector3 pos)
        {
            var pk = new RPC.PackageWriter();
            pk.DoCommand(Engine.Instance.Client.GateSvrConnect, RPC.CommandTargetType.Server);
        }

        /// <summary>
        /// The monster is identified by a Guid, unlike CreateMonster, which takes a template id and
        /// a position.
        /// </summary>
        [GMCommand("RemoveMonster", "删除怪物")]
        public static void GM_RemoveMonster(Guid monsterId) 
        {
            var pk = new RPC.PackageWriter();
            var gs = H_RPCRoot.smInstance.HGet_GateServer(pk);
            gs.GM_RemoveMonster(pk, monsterId);
            pk.DoCommand(Engine.Instance.Client.GateSvrConnect, RPC.CommandTargetType.Server);
        }

        [GMCommand("SetTaskFinishedState", "设置任务状态")]
        public static void GM_SetTaskFinishedState(UInt16 taskId, sbyte state)
        {
            var pk = new RPC.PackageWriter();
            pk.DoCommand(Engine.Instance.Client.GateSvrConnect, RPC.CommandTargetType.Server);
        }

        [GMCommand("DiscardTask", "放弃任务")]
        public static void GM_DiscardTask(UInt16 taskId)
        {
            var pk = new RPC.PackageWriter();
            pk.DoCommand(Engine.Instance.Client.GateSvrConnect, RPC.CommandTargetType.Server);
        }

        [GMCommand("SetTaskFinishedFromTaskId", "删除怪物")]
        public static void GM_SetTaskFinishedFromTaskId(UInt16 taskId)
        {
            var pk = new RPC.PackageWriter();
            pk.DoCommand(Engine.Instance.Client.GateSvrConnect, RPC.CommandTargetType.Server);
        }
    }
}
