/*
 * Builds the outgoing package for a single ShowMsg call. It counts the call in per-name and
 * process-wide statistics the same way other senders do, with its own window state and a shared
 * smInstance.
 */
using System.Collections.Generic;
using RPC;
using CSUtility.Support;

namespace Server.ServerManager
{
    #region （C）Server.ServerManager.ServerManager

    #region H (RPC流水)
    public class H_ServerManager
    {
        public long CurStatisticalTime;
        public long TimeInterval = 10000000;
        public Dictionary<string, RPCStatisticalInfo> RPCSendStatistical = new Dictionary<string, RPCStatisticalInfo>();
        #region ShowMsg
        /// <summary>
        /// Writes the int type, then the string msg, sets method index 0 and attaches the caller
        /// counter. The index is only unique within this class, since H_MonitorServer also uses 0.
        /// </summary>
        public void ShowMsg(PackageWriter pkg, int type, string msg)
        {
            RPCStatisticalInfo tempValShowMsg;
            if (RPCSendStatistical.ContainsKey("Server.ServerManager.ServerManager.ShowMsg") == false)
            {
                tempValShowMsg = new RPCStatisticalInfo();
                RPCSendStatistical.Add("Server.ServerManager.ServerManager.ShowMsg", tempValShowMsg);
            }
            tempValShowMsg = RPCSendStatistical["Server.ServerManager.ServerManager.ShowMsg"];
            tempValShowMsg.CallCount++;
            tempValShowMsg.PkgSize += pkg.CurPtr();
            var curTime = Time.HighPrecision_GetTickCount();
            // Same strict window test as elsewhere: only ShowMsg's entry is zeroed, including the
            // call just counted.
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                tempValShowMsg.CallCount = 0;
                tempValShowMsg.PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

            pkg.Write(type);
            pkg.Write(msg);

            pkg.SetMethod(0);
            pkg.CallerCounter = sCCTer_ShowMsg;
        }
        
        private static RPCCallerCounter sCCTer_ShowMsg = RPCEntrance.GetCallerCounter(1495063358,"Server.ServerManager.ServerManager.ShowMsg");
        #endregion
        public static H_ServerManager smInstance = new H_ServerManager();
    }
    #endregion
    
    #endregion

}
