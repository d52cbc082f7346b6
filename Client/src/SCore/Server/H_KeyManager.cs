/*
 * Builds a key-creation request package and records its send statistics with the same steps as the
 * role requests. It creates or reuses a named entry, counts the call and size, and zeros the entry
 * when the window expires. Then it adds to the NetworkFlow totals and writes num, id, type and
 * method number 0.
 */
using RPC;
using Network;
using CSUtility.Support;
namespace SCore.Server
{
    public class H_KeyManager
    {
        public long CurStatisticalTime;
        /// <summary>
        /// num and id go out as unsigned 16-bit values and type as a signed byte, in that order, so
        /// type is limited to -128 through 127.
        /// </summary>
        public void RPC_CreateKeyValue(PackageWriter pkg, ushort num, ushort id, sbyte type)
        {
            if (!RPCSendStatistical.ContainsKey("SCore.Server.KeyManager.RPC_CreateKeyValue"))
            {
                RPCSendStatistical.Add("SCore.Server.KeyManager.RPC_CreateKeyValue", new RPC.RPCStatisticalInfo());
            }
            RPCSendStatistical["SCore.Server.KeyManager.RPC_CreateKeyValue"].CallCount++;
            RPCSendStatistical["SCore.Server.KeyManager.RPC_CreateKeyValue"].PkgSize += pkg.CurPtr();

            long curTime = Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["SCore.Server.KeyManager.RPC_CreateKeyValue"].CallCount = 0;
                RPCSendStatistical["SCore.Server.KeyManager.RPC_CreateKeyValue"].PkgSize = 0;
            }
            NetworkFlow.RPCSendNoClearStatistical.ProcessId = NetworkFlow.ProcessId;
            NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();


            pkg.Write(num);
            pkg.Write(id);
            pkg.Write(type);
            pkg.SetMethod((byte)0);
            pkg.CallerCounter = sCCTer_RPC_CreateKeyValue;
        }
        private static RPCCallerCounter sCCTer_RPC_CreateKeyValue = RPCEntrance.GetCallerCounter(3764696041u, "SCore.Server.KeyManager.RPC_CreateKeyValue");
        /// <summary>
        /// This class keeps its own window length, timestamp and dictionary, separate from those of
        /// H_UserRoleManager.
        /// </summary>
        public long TimeInterval = 10000000L;
        public System.Collections.Generic.Dictionary<string, RPC.RPCStatisticalInfo> RPCSendStatistical = new System.Collections.Generic.Dictionary<string, RPC.RPCStatisticalInfo>();
        public static H_KeyManager smInstance = new H_KeyManager();
    }
}
