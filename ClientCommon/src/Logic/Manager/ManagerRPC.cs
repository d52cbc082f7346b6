/*
 * Handles manager RPC calls through one shared Instance. RPC_SVNBackMsg hands its text to the
 * handler stored in D_MsgBackInfo, and the two other RPC methods take their arguments without
 * acting on them.
 */
using System;
using RPC;

namespace Logic.Manager
{
    [RPCClass(typeof(ManagerRPC))]
    public class ManagerRPC : RPCObject
    {
        public static RPCClassInfo smRpcClassInfo = new RPCClassInfo();
        public static ManagerRPC Instance = new ManagerRPC();
        public MsgBackInfo D_MsgBackInfo;
        public virtual RPCClassInfo GetRPCClassInfo()
        {
            return smRpcClassInfo;
        }

        [RPCMethod(100, false, false)]
        public void RPC_SVNBackMsg(string showmeg)
        {
            // With no handler assigned, the message is dropped without error.
            if (D_MsgBackInfo != null)
            {
                D_MsgBackInfo(showmeg);
            }
        }
        [RPCMethod(100, false, false)]
        public void RPC_ServerChangeState(Guid groupid, Guid serverid, int processid, Byte state, string stateinfo)
        {
        }
        [RPCMethod(100, false, false)]
        public void RPC_RegServerDisConnect(Guid groupid, int port, int clientport, int processid)
        {
        }
    }
}
