/*
 * Builds outgoing RPC packages for calls on a remote monitor service, one method per call, and
 * records send statistics along the way. Each method takes a PackageWriter from the caller. It
 * first counts the call and the writer's current offset, both in a per-name entry of
 * RPCSendStatistical and in the process-wide Network.NetworkFlow.RPCSendNoClearStatistical totals.
 * It then writes its arguments, sets a method index and attaches a static caller counter. All
 * methods share CurStatisticalTime, so whichever call first sees the window expire moves the
 * window start for every method. Nothing here sends the package; that is left to the caller.
 */
using System;
using System.Collections.Generic;
using RPC;
using CSUtility.Support;

namespace Server
{
    #region （P）Server.MonitorServer

    #region H (RPC流水)
    /// <summary>
    /// Holds the statistics table and window start that every method here reads and updates. One
    /// shared instance is exposed as smInstance, but the constructor is public, and any extra
    /// instance keeps its own table and window.
    /// </summary>
    public class H_MonitorServer
    {
        /// <summary>
        /// Tick value at which the current statistics window began. It starts at 0 and is moved
        /// forward by whichever method first finds that more than TimeInterval ticks have passed,
        /// so all methods share one window.
        /// </summary>
        public long CurStatisticalTime;
        /// <summary>
        /// Window length, in the units returned by Time.HighPrecision_GetTickCount. The comparison
        /// is strict: with a window start of 5000000, a call at tick 15000000 keeps counting, while
        /// a call at 15000001 resets.
        /// </summary>
        public long TimeInterval = 10000000;
        /// <summary>
        /// Keyed by the fully qualified call name. An entry is created on the first call of that
        /// name and never removed; it is only zeroed when a window ends.
        /// </summary>
        public Dictionary<string, RPCStatisticalInfo> RPCSendStatistical = new Dictionary<string, RPCStatisticalInfo>();
        #region QueryProcessInfo
        /// <summary>
        /// Fills pkg for a call with no arguments: only the statistics, method index 7 and the
        /// caller counter are set.
        /// </summary>
        public void QueryProcessInfo(PackageWriter pkg)
        {
            RPCStatisticalInfo tempValQueryProcessInfo;
            // Whether the entry was just added or already present, the indexer lookup below reads
            // the entry stored under this name.
            if (RPCSendStatistical.ContainsKey("Server.MonitorServer.QueryProcessInfo") == false)
            {
                tempValQueryProcessInfo = new RPCStatisticalInfo();
                RPCSendStatistical.Add("Server.MonitorServer.QueryProcessInfo", tempValQueryProcessInfo);
            }
            tempValQueryProcessInfo = RPCSendStatistical["Server.MonitorServer.QueryProcessInfo"];
            tempValQueryProcessInfo.CallCount++;
            // CurPtr is read before any argument is written, so PkgSize grows by the writer's
            // position on entry, not by the bytes this call adds. A writer passed in at offset 0
            // adds 0.
            tempValQueryProcessInfo.PkgSize += pkg.CurPtr();
            var curTime = Time.HighPrecision_GetTickCount();
            // The reset runs after this call was counted, so it zeroes the current call too. Only
            // this method's entry is cleared, while CurStatisticalTime moves for all methods, so
            // other entries keep counts from older windows. While CurStatisticalTime is still 0,
            // the first call resets as soon as the tick value exceeds TimeInterval.
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                tempValQueryProcessInfo.CallCount = 0;
                tempValQueryProcessInfo.PkgSize = 0;
            }
            // These process-wide totals are never cleared here. ProcessId is copied in on each
            // call, and the same pre-write offset is cast to uint before it is added.
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

            // SetMethod runs after the arguments are written. Each method in this class passes a
            // different index (0, 1, 2 and 4 to 9), and for this call, which writes no payload,
            // the index and the caller counter are all that set it apart.
            pkg.SetMethod(7);
            pkg.CallerCounter = sCCTer_QueryProcessInfo;
        }
        
        /// <summary>
        /// Obtained once, when the class's static fields are initialized, and attached to every
        /// package this method fills. The number and the name are passed to RPCEntrance as they
        /// stand.
        /// </summary>
        private static RPCCallerCounter sCCTer_QueryProcessInfo = RPCEntrance.GetCallerCounter(4019018304,"Server.MonitorServer.QueryProcessInfo");
        #endregion
        #region CheckHeartBeat
        /// <summary>
        /// Writes linkerName as the only argument, then sets method index 8.
        /// </summary>
        public void CheckHeartBeat(PackageWriter pkg, string linkerName)
        {
            RPCStatisticalInfo tempValCheckHeartBeat;
            if (RPCSendStatistical.ContainsKey("Server.MonitorServer.CheckHeartBeat") == false)
            {
                tempValCheckHeartBeat = new RPCStatisticalInfo();
                RPCSendStatistical.Add("Server.MonitorServer.CheckHeartBeat", tempValCheckHeartBeat);
            }
            tempValCheckHeartBeat = RPCSendStatistical["Server.MonitorServer.CheckHeartBeat"];
            tempValCheckHeartBeat.CallCount++;
            tempValCheckHeartBeat.PkgSize += pkg.CurPtr();
            var curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                tempValCheckHeartBeat.CallCount = 0;
                tempValCheckHeartBeat.PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

            // Arguments are written after the statistics step, so their bytes never count toward
            // the PkgSize added above. The reading side must use the same order as the writes
            // here.
            pkg.Write(linkerName);

            pkg.SetMethod(8);
            pkg.CallerCounter = sCCTer_CheckHeartBeat;
        }
        
        private static RPCCallerCounter sCCTer_CheckHeartBeat = RPCEntrance.GetCallerCounter(1826712011,"Server.MonitorServer.CheckHeartBeat");
        #endregion
        #region StartNewServer
        /// <summary>
        /// Writes clientid, groupid, name and args in that order, and sets method index 0.
        /// </summary>
        public void StartNewServer(PackageWriter pkg, Guid clientid, Guid groupid, string name, string args)
        {
            RPCStatisticalInfo tempValStartNewServer;
            if (RPCSendStatistical.ContainsKey("Server.MonitorServer.StartNewServer") == false)
            {
                tempValStartNewServer = new RPCStatisticalInfo();
                RPCSendStatistical.Add("Server.MonitorServer.StartNewServer", tempValStartNewServer);
            }
            tempValStartNewServer = RPCSendStatistical["Server.MonitorServer.StartNewServer"];
            tempValStartNewServer.CallCount++;
            tempValStartNewServer.PkgSize += pkg.CurPtr();
            var curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                tempValStartNewServer.CallCount = 0;
                tempValStartNewServer.PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

            // Here the two Guids come before the two strings, while LoginMonitor writes a string
            // first, so the two layouts differ even though both carry a Guid and strings.
            pkg.Write(clientid);
            pkg.Write(groupid);
            pkg.Write(name);
            pkg.Write(args);

            pkg.SetMethod(0);
            pkg.CallerCounter = sCCTer_StartNewServer;
        }
        
        private static RPCCallerCounter sCCTer_StartNewServer = RPCEntrance.GetCallerCounter(153853685,"Server.MonitorServer.StartNewServer");
        #endregion
        #region LoginMonitor
        /// <summary>
        /// Writes name, clientid and args, in that order, under method index 1.
        /// </summary>
        public void LoginMonitor(PackageWriter pkg, string name, Guid clientid, string args)
        {
            RPCStatisticalInfo tempValLoginMonitor;
            if (RPCSendStatistical.ContainsKey("Server.MonitorServer.LoginMonitor") == false)
            {
                tempValLoginMonitor = new RPCStatisticalInfo();
                RPCSendStatistical.Add("Server.MonitorServer.LoginMonitor", tempValLoginMonitor);
            }
            tempValLoginMonitor = RPCSendStatistical["Server.MonitorServer.LoginMonitor"];
            tempValLoginMonitor.CallCount++;
            tempValLoginMonitor.PkgSize += pkg.CurPtr();
            var curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                tempValLoginMonitor.CallCount = 0;
                tempValLoginMonitor.PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

            pkg.Write(name);
            pkg.Write(clientid);
            pkg.Write(args);

            pkg.SetMethod(1);
            pkg.CallerCounter = sCCTer_LoginMonitor;
        }
        
        private static RPCCallerCounter sCCTer_LoginMonitor = RPCEntrance.GetCallerCounter(3329797540,"Server.MonitorServer.LoginMonitor");
        #endregion
        #region FreshClientGroups
        /// <summary>
        /// Sends a single Guid under method index 2.
        /// </summary>
        public void FreshClientGroups(PackageWriter pkg, Guid clientid)
        {
            RPCStatisticalInfo tempValFreshClientGroups;
            if (RPCSendStatistical.ContainsKey("Server.MonitorServer.FreshClientGroups") == false)
            {
                tempValFreshClientGroups = new RPCStatisticalInfo();
                RPCSendStatistical.Add("Server.MonitorServer.FreshClientGroups", tempValFreshClientGroups);
            }
            tempValFreshClientGroups = RPCSendStatistical["Server.MonitorServer.FreshClientGroups"];
            tempValFreshClientGroups.CallCount++;
            tempValFreshClientGroups.PkgSize += pkg.CurPtr();
            var curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                tempValFreshClientGroups.CallCount = 0;
                tempValFreshClientGroups.PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

            pkg.Write(clientid);

            pkg.SetMethod(2);
            pkg.CallerCounter = sCCTer_FreshClientGroups;
        }
        
        private static RPCCallerCounter sCCTer_FreshClientGroups = RPCEntrance.GetCallerCounter(2253628776,"Server.MonitorServer.FreshClientGroups");
        #endregion
        #region StopServerProcess
        /// <summary>
        /// Writes two Guids, then the int processId, under method index 9.
        /// </summary>
        public void StopServerProcess(PackageWriter pkg, Guid clientId, Guid groupId, int processId)
        {
            RPCStatisticalInfo tempValStopServerProcess;
            if (RPCSendStatistical.ContainsKey("Server.MonitorServer.StopServerProcess") == false)
            {
                tempValStopServerProcess = new RPCStatisticalInfo();
                RPCSendStatistical.Add("Server.MonitorServer.StopServerProcess", tempValStopServerProcess);
            }
            tempValStopServerProcess = RPCSendStatistical["Server.MonitorServer.StopServerProcess"];
            tempValStopServerProcess.CallCount++;
            tempValStopServerProcess.PkgSize += pkg.CurPtr();
            var curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                tempValStopServerProcess.CallCount = 0;
                tempValStopServerProcess.PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

            pkg.Write(clientId);
            pkg.Write(groupId);
            pkg.Write(processId);

            pkg.SetMethod(9);
            pkg.CallerCounter = sCCTer_StopServerProcess;
        }
        
        private static RPCCallerCounter sCCTer_StopServerProcess = RPCEntrance.GetCallerCounter(2764540868,"Server.MonitorServer.StopServerProcess");
        #endregion
        #region SVNCommand
        /// <summary>
        /// Writes the byte type, clientid and four strings in parameter order, under method index
        /// 4.
        /// </summary>
        public void SVNCommand(PackageWriter pkg, byte type, Guid clientid, string localpath, string serverUrl, string username, string password)
        {
            RPCStatisticalInfo tempValSVNCommand;
            if (RPCSendStatistical.ContainsKey("Server.MonitorServer.SVNCommand") == false)
            {
                tempValSVNCommand = new RPCStatisticalInfo();
                RPCSendStatistical.Add("Server.MonitorServer.SVNCommand", tempValSVNCommand);
            }
            tempValSVNCommand = RPCSendStatistical["Server.MonitorServer.SVNCommand"];
            tempValSVNCommand.CallCount++;
            tempValSVNCommand.PkgSize += pkg.CurPtr();
            var curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                tempValSVNCommand.CallCount = 0;
                tempValSVNCommand.PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

            // type goes out as a single byte. All six writes must keep this order to match the
            // reader.
            pkg.Write(type);
            pkg.Write(clientid);
            pkg.Write(localpath);
            pkg.Write(serverUrl);
            pkg.Write(username);
            pkg.Write(password);

            pkg.SetMethod(4);
            pkg.CallerCounter = sCCTer_SVNCommand;
        }
        
        private static RPCCallerCounter sCCTer_SVNCommand = RPCEntrance.GetCallerCounter(1552585521,"Server.MonitorServer.SVNCommand");
        #endregion
        #region RegRegServer
        /// <summary>
        /// Writes clientid and groupid under method index 5.
        /// </summary>
        public void RegRegServer(PackageWriter pkg, Guid clientid, Guid groupid)
        {
            RPCStatisticalInfo tempValRegRegServer;
            if (RPCSendStatistical.ContainsKey("Server.MonitorServer.RegRegServer") == false)
            {
                tempValRegRegServer = new RPCStatisticalInfo();
                RPCSendStatistical.Add("Server.MonitorServer.RegRegServer", tempValRegRegServer);
            }
            tempValRegRegServer = RPCSendStatistical["Server.MonitorServer.RegRegServer"];
            tempValRegRegServer.CallCount++;
            tempValRegRegServer.PkgSize += pkg.CurPtr();
            var curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                tempValRegRegServer.CallCount = 0;
                tempValRegRegServer.PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

            pkg.Write(clientid);
            pkg.Write(groupid);

            pkg.SetMethod(5);
            pkg.CallerCounter = sCCTer_RegRegServer;
        }
        
        private static RPCCallerCounter sCCTer_RegRegServer = RPCEntrance.GetCallerCounter(1256346569,"Server.MonitorServer.RegRegServer");
        #endregion
        #region ServerStateChange
        /// <summary>
        /// Writes three Guids, the byte state, the string addinfo and the int processed, in that
        /// order, under method index 6.
        /// </summary>
        public void ServerStateChange(PackageWriter pkg, Guid clientid, Guid groupid, Guid serverid, byte state, string addinfo, int processed)
        {
            RPCStatisticalInfo tempValServerStateChange;
            if (RPCSendStatistical.ContainsKey("Server.MonitorServer.ServerStateChange") == false)
            {
                tempValServerStateChange = new RPCStatisticalInfo();
                RPCSendStatistical.Add("Server.MonitorServer.ServerStateChange", tempValServerStateChange);
            }
            tempValServerStateChange = RPCSendStatistical["Server.MonitorServer.ServerStateChange"];
            tempValServerStateChange.CallCount++;
            tempValServerStateChange.PkgSize += pkg.CurPtr();
            var curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                tempValServerStateChange.CallCount = 0;
                tempValServerStateChange.PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

            pkg.Write(clientid);
            pkg.Write(groupid);
            pkg.Write(serverid);
            pkg.Write(state);
            pkg.Write(addinfo);
            pkg.Write(processed);

            pkg.SetMethod(6);
            pkg.CallerCounter = sCCTer_ServerStateChange;
        }
        
        private static RPCCallerCounter sCCTer_ServerStateChange = RPCEntrance.GetCallerCounter(522234274,"Server.MonitorServer.ServerStateChange");
        #endregion
        /// <summary>
        /// Shared instance, created along with the class's static fields. Its statistics table and
        /// window start are the ones callers normally see.
        /// </summary>
        public static H_MonitorServer smInstance = new H_MonitorServer();
    }
    #endregion
    
    #endregion

}
