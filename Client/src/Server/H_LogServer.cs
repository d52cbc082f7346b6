/*
 * Fills outgoing RPC packages addressed to the log service and keeps send statistics for them.
 * Each method first counts the call and the current package size in its own entry of
 * RPCSendStatistical and in the process-wide Network.NetworkFlow.RPCSendNoClearStatistical. It
 * then writes its arguments, sets a method index and attaches a caller counter that is created
 * once when the type initializes. Both methods only prepare pkg, and sending it is left to the
 * caller. CurStatisticalTime and TimeInterval are shared by both methods and decide when an entry
 * is zeroed.
 */
using System.Collections.Generic;
using CSUtility;
using CSUtility.Support;
using CSUtility.Data;

#pragma warning disable 0169, 1591

namespace Server
{
    public class H_LogServer
    {
        /// <summary>
        /// Single shared instance; calls through it update one statistics dictionary and one
        /// timestamp.
        /// </summary>
        public static H_LogServer smInstance = new H_LogServer();
        public long TimeInterval = 10000000L;
        public long CurStatisticalTime;
        public Dictionary<string, RPC.RPCStatisticalInfo> RPCSendStatistical = new Dictionary<string, RPC.RPCStatisticalInfo>();

        /// <summary>
        /// Created once from a numeric key and the method's full name; that same name string is the
        /// dictionary key used throughout WriteDBLog.
        /// </summary>
        static RPC.RPCCallerCounter sCCTer_WriteDBLog = RPC.RPCEntrance.GetCallerCounter(170923472u,"Server.LogServer.WriteDBLog");
        
        public void WriteDBLog(RPC.PackageWriter pkg, DBLogData data)
        {
            if (!RPCSendStatistical.ContainsKey("Server.LogServer.WriteDBLog"))
            {
                RPCSendStatistical.Add("Server.LogServer.WriteDBLog", new RPC.RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.LogServer.WriteDBLog"].CallCount += 1;
            RPCSendStatistical["Server.LogServer.WriteDBLog"].PkgSize += pkg.CurPtr();
            long curStatisticalTime = Time.HighPrecision_GetTickCount();
            // Example: with CurStatisticalTime at 0 and a first reading above TimeInterval,
            // CallCount goes from 0 to 1 and is then set back to 0, and the timestamp moves to
            // that reading.
            if (curStatisticalTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curStatisticalTime;
                RPCSendStatistical["Server.LogServer.WriteDBLog"].CallCount = 0;
                RPCSendStatistical["Server.LogServer.WriteDBLog"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount += 1;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // CurPtr was read before this write, so the sizes counted above do not include this
            // DBLogData.
            pkg.Write(data);
            pkg.SetMethod(1);
            pkg.CallerCounter = sCCTer_WriteDBLog;
        }

        static RPC.RPCCallerCounter sCCTer_GetLogQueueNum = RPC.RPCEntrance.GetCallerCounter(1224487793u,"Server.LogServer.GetLogQueueNum");
        
        /// <summary>
        /// Writes no arguments, so the package carries only method index 0.
        /// </summary>
        public void GetLogQueueNum(RPC.PackageWriter pkg)
        {
            if (!RPCSendStatistical.ContainsKey("Server.LogServer.GetLogQueueNum"))
            {
                RPCSendStatistical.Add("Server.LogServer.GetLogQueueNum", new RPC.RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.LogServer.GetLogQueueNum"].CallCount += 1;
            RPCSendStatistical["Server.LogServer.GetLogQueueNum"].PkgSize += pkg.CurPtr();
            long curStatisticalTime = Time.HighPrecision_GetTickCount();
            if (curStatisticalTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curStatisticalTime;
                RPCSendStatistical["Server.LogServer.GetLogQueueNum"].CallCount = 0;
                RPCSendStatistical["Server.LogServer.GetLogQueueNum"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount += 1;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.SetMethod(0);
            pkg.CallerCounter = sCCTer_GetLogQueueNum;
        }
    }
}
