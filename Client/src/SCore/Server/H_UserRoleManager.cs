/*
 * Builds outgoing request packages for a game server and keeps send statistics for each request
 * kind. Every public method follows the same path. It makes sure a statistics entry exists under a
 * fixed name and bumps that entry's call count and size. It zeros the entry when the window in
 * CurStatisticalTime has run out and adds to the process-wide totals in NetworkFlow. Only then
 * does it write its arguments, method number and caller counter into the given PackageWriter. All
 * methods of one instance share the same window timestamp and dictionary, and none of them sends
 * the package.
 */
using System;
using RPC;
using Network;
using CSUtility.Support;
namespace SCore.Server
{
    /// <summary>
    /// Holds one dictionary of statistics entries keyed by full request name, so each request kind
    /// gets its own call count and size while all of them share the single time window below.
    /// Callers can use the shared smInstance or create their own instance.
    /// </summary>
    public class H_UserRoleManager
    {
        /// <summary>
        /// Tick value at which the current statistics window began. It starts at zero and is moved
        /// forward by whichever method first finds the window expired, so one request kind
        /// restarting the window also moves the start time for every other kind.
        /// </summary>
        public long CurStatisticalTime;
        /// <summary>
        /// Fills pkg with a request carrying only roleId under method number 37; the package is
        /// left for the caller to send.
        /// </summary>
        public void RPC_RoleEnterHalls(PackageWriter pkg, System.Guid roleId)
        {
            // The first call for this name creates the entry, so the lines below can index the
            // dictionary without a missing-key exception; the name string must match exactly in
            // every line, or a different entry would be read or updated.
            if (!RPCSendStatistical.ContainsKey("SCore.Server.UserRoleManager.RPC_RoleEnterHalls"))
            {
                RPCSendStatistical.Add("SCore.Server.UserRoleManager.RPC_RoleEnterHalls", new RPC.RPCStatisticalInfo());
            }
            // Every call adds one to the count and adds the writer's current CurPtr value to the
            // running size for this request kind.
            RPCSendStatistical["SCore.Server.UserRoleManager.RPC_RoleEnterHalls"].CallCount++;
            RPCSendStatistical["SCore.Server.UserRoleManager.RPC_RoleEnterHalls"].PkgSize += pkg.CurPtr();

            // Example with TimeInterval at 10000000: if the window began at 5000000, a call at
            // 12000000 leaves the entry alone (difference 7000000), while one at 15000001
            // (difference 10000001) restarts the window; the comparison is strict, so a difference
            // of exactly 10000000 does not restart it.
            long curTime = Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                // Only this method's entry is zeroed here; other request kinds keep their counts
                // but are now measured against the new start time.
                CurStatisticalTime = curTime;
                RPCSendStatistical["SCore.Server.UserRoleManager.RPC_RoleEnterHalls"].CallCount = 0;
                RPCSendStatistical["SCore.Server.UserRoleManager.RPC_RoleEnterHalls"].PkgSize = 0;
            }
            // These totals cover every request kind in the process and none of the methods here
            // zeros them, so they keep growing across windows; ProcessId is copied from
            // NetworkFlow on every call.
            NetworkFlow.RPCSendNoClearStatistical.ProcessId = NetworkFlow.ProcessId;
            NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();


            // Arguments are written before the method number and caller counter; their order and
            // types set the package layout, so swapping or retyping them changes what the
            // receiving side gets.
            pkg.Write(roleId);
            // Method numbers are distinct across this class (27, 31, 32, 33, 35 through 41, and
            // 45), so a new request needs one not already taken.
            pkg.SetMethod((byte)37);
            // Attaches the caller counter built once in the static field that follows.
            pkg.CallerCounter = sCCTer_RPC_RoleEnterHalls;
        }
        /// <summary>
        /// Created once during type initialization from a fixed number and the request's full name;
        /// the same name string is used as the statistics key above.
        /// </summary>
        private static RPCCallerCounter sCCTer_RPC_RoleEnterHalls = RPCEntrance.GetCallerCounter(3658139829u, "SCore.Server.UserRoleManager.RPC_RoleEnterHalls");
        /// <summary>
        /// Logout request for roleId under method number 38; the statistics and packing steps are
        /// the same as in RPC_RoleEnterHalls, and only the name and number differ.
        /// </summary>
        public void RPC_RoleLogout(PackageWriter pkg, System.Guid roleId)
        {
            if (!RPCSendStatistical.ContainsKey("SCore.Server.UserRoleManager.RPC_RoleLogout"))
            {
                RPCSendStatistical.Add("SCore.Server.UserRoleManager.RPC_RoleLogout", new RPC.RPCStatisticalInfo());
            }
            RPCSendStatistical["SCore.Server.UserRoleManager.RPC_RoleLogout"].CallCount++;
            RPCSendStatistical["SCore.Server.UserRoleManager.RPC_RoleLogout"].PkgSize += pkg.CurPtr();

            long curTime = Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["SCore.Server.UserRoleManager.RPC_RoleLogout"].CallCount = 0;
                RPCSendStatistical["SCore.Server.UserRoleManager.RPC_RoleLogout"].PkgSize = 0;
            }
            NetworkFlow.RPCSendNoClearStatistical.ProcessId = NetworkFlow.ProcessId;
            NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();


            pkg.Write(roleId);
            pkg.SetMethod((byte)38);
            pkg.CallerCounter = sCCTer_RPC_RoleLogout;
        }
        private static RPCCallerCounter sCCTer_RPC_RoleLogout = RPCEntrance.GetCallerCounter(3238165880u, "SCore.Server.UserRoleManager.RPC_RoleLogout");
        /// <summary>
        /// Writes roleId and then level as an unsigned 16-bit value, so levels run from 0 to 65535,
        /// under method number 39.
        /// </summary>
        public void RPC_RoleLevelUp(PackageWriter pkg, System.Guid roleId, ushort level)
        {
            if (!RPCSendStatistical.ContainsKey("SCore.Server.UserRoleManager.RPC_RoleLevelUp"))
            {
                RPCSendStatistical.Add("SCore.Server.UserRoleManager.RPC_RoleLevelUp", new RPC.RPCStatisticalInfo());
            }
            RPCSendStatistical["SCore.Server.UserRoleManager.RPC_RoleLevelUp"].CallCount++;
            RPCSendStatistical["SCore.Server.UserRoleManager.RPC_RoleLevelUp"].PkgSize += pkg.CurPtr();

            long curTime = Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["SCore.Server.UserRoleManager.RPC_RoleLevelUp"].CallCount = 0;
                RPCSendStatistical["SCore.Server.UserRoleManager.RPC_RoleLevelUp"].PkgSize = 0;
            }
            NetworkFlow.RPCSendNoClearStatistical.ProcessId = NetworkFlow.ProcessId;
            NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();


            pkg.Write(roleId);
            pkg.Write(level);
            pkg.SetMethod((byte)39);
            pkg.CallerCounter = sCCTer_RPC_RoleLevelUp;
        }
        private static RPCCallerCounter sCCTer_RPC_RoleLevelUp = RPCEntrance.GetCallerCounter(1891219893u, "SCore.Server.UserRoleManager.RPC_RoleLevelUp");
        /// <summary>
        /// Writes roleId and then gold as an unsigned 32-bit value under method number 40.
        /// </summary>
        public void RPC_RoleGoldChange(PackageWriter pkg, System.Guid roleId, uint gold)
        {
            if (!RPCSendStatistical.ContainsKey("SCore.Server.UserRoleManager.RPC_RoleGoldChange"))
            {
                RPCSendStatistical.Add("SCore.Server.UserRoleManager.RPC_RoleGoldChange", new RPC.RPCStatisticalInfo());
            }
            RPCSendStatistical["SCore.Server.UserRoleManager.RPC_RoleGoldChange"].CallCount++;
            RPCSendStatistical["SCore.Server.UserRoleManager.RPC_RoleGoldChange"].PkgSize += pkg.CurPtr();

            long curTime = Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["SCore.Server.UserRoleManager.RPC_RoleGoldChange"].CallCount = 0;
                RPCSendStatistical["SCore.Server.UserRoleManager.RPC_RoleGoldChange"].PkgSize = 0;
            }
            NetworkFlow.RPCSendNoClearStatistical.ProcessId = NetworkFlow.ProcessId;
            NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();


            pkg.Write(roleId);
            pkg.Write(gold);
            pkg.SetMethod((byte)40);
            pkg.CallerCounter = sCCTer_RPC_RoleGoldChange;
        }
        private static RPCCallerCounter sCCTer_RPC_RoleGoldChange = RPCEntrance.GetCallerCounter(1426577270u, "SCore.Server.UserRoleManager.RPC_RoleGoldChange");
        public void RPC_RolePrivateGoldChange(PackageWriter pkg, System.Guid roleId, uint gold)
        {
            if (!RPCSendStatistical.ContainsKey("SCore.Server.UserRoleManager.RPC_RolePrivateGoldChange"))
            {
                RPCSendStatistical.Add("SCore.Server.UserRoleManager.RPC_RolePrivateGoldChange", new RPC.RPCStatisticalInfo());
            }
            RPCSendStatistical["SCore.Server.UserRoleManager.RPC_RolePrivateGoldChange"].CallCount++;
            RPCSendStatistical["SCore.Server.UserRoleManager.RPC_RolePrivateGoldChange"].PkgSize += pkg.CurPtr();

            long curTime = Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["SCore.Server.UserRoleManager.RPC_RolePrivateGoldChange"].CallCount = 0;
                RPCSendStatistical["SCore.Server.UserRoleManager.RPC_RolePrivateGoldChange"].PkgSize = 0;
            }
            NetworkFlow.RPCSendNoClearStatistical.ProcessId = NetworkFlow.ProcessId;
            NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();


            pkg.Write(roleId);
            pkg.Write(gold);
            // Number 41 is the only thing that separates this package from RPC_RoleGoldChange's,
            // which carries the same roleId and gold fields in the same order.
            pkg.SetMethod((byte)41);
            pkg.CallerCounter = sCCTer_RPC_RolePrivateGoldChange;
        }
        private static RPCCallerCounter sCCTer_RPC_RolePrivateGoldChange = RPCEntrance.GetCallerCounter(3049192420u, "SCore.Server.UserRoleManager.RPC_RolePrivateGoldChange");
        /// <summary>
        /// Writes roleId and then vipLevel as a single byte, so the value is limited to 0 through
        /// 255, under method number 45.
        /// </summary>
        public void RPC_RoleVipLevelChange(PackageWriter pkg, System.Guid roleId, byte vipLevel)
        {
            if (!RPCSendStatistical.ContainsKey("SCore.Server.UserRoleManager.RPC_RoleVipLevelChange"))
            {
                RPCSendStatistical.Add("SCore.Server.UserRoleManager.RPC_RoleVipLevelChange", new RPC.RPCStatisticalInfo());
            }
            RPCSendStatistical["SCore.Server.UserRoleManager.RPC_RoleVipLevelChange"].CallCount++;
            RPCSendStatistical["SCore.Server.UserRoleManager.RPC_RoleVipLevelChange"].PkgSize += pkg.CurPtr();

            long curTime = Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["SCore.Server.UserRoleManager.RPC_RoleVipLevelChange"].CallCount = 0;
                RPCSendStatistical["SCore.Server.UserRoleManager.RPC_RoleVipLevelChange"].PkgSize = 0;
            }
            NetworkFlow.RPCSendNoClearStatistical.ProcessId = NetworkFlow.ProcessId;
            NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();


            pkg.Write(roleId);
            pkg.Write(vipLevel);
            pkg.SetMethod((byte)45);
            pkg.CallerCounter = sCCTer_RPC_RoleVipLevelChange;
        }
        private static RPCCallerCounter sCCTer_RPC_RoleVipLevelChange = RPCEntrance.GetCallerCounter(2601715393u, "SCore.Server.UserRoleManager.RPC_RoleVipLevelChange");
        /// <summary>
        /// Packs roleId, planesId and targetName, in that order, under method number 27, the lowest
        /// number in this class.
        /// </summary>
        public void RPC_SearchPlayerByName(PackageWriter pkg, System.Guid roleId, System.Guid planesId, string targetName)
        {
            if (!RPCSendStatistical.ContainsKey("SCore.Server.UserRoleManager.RPC_SearchPlayerByName"))
            {
                RPCSendStatistical.Add("SCore.Server.UserRoleManager.RPC_SearchPlayerByName", new RPC.RPCStatisticalInfo());
            }
            RPCSendStatistical["SCore.Server.UserRoleManager.RPC_SearchPlayerByName"].CallCount++;
            RPCSendStatistical["SCore.Server.UserRoleManager.RPC_SearchPlayerByName"].PkgSize += pkg.CurPtr();

            long curTime = Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["SCore.Server.UserRoleManager.RPC_SearchPlayerByName"].CallCount = 0;
                RPCSendStatistical["SCore.Server.UserRoleManager.RPC_SearchPlayerByName"].PkgSize = 0;
            }
            NetworkFlow.RPCSendNoClearStatistical.ProcessId = NetworkFlow.ProcessId;
            NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();


            pkg.Write(roleId);
            pkg.Write(planesId);
            pkg.Write(targetName);
            pkg.SetMethod((byte)27);
            pkg.CallerCounter = sCCTer_RPC_SearchPlayerByName;
        }
        private static RPCCallerCounter sCCTer_RPC_SearchPlayerByName = RPCEntrance.GetCallerCounter(3739732055u, "SCore.Server.UserRoleManager.RPC_SearchPlayerByName");
        /// <summary>
        /// Only roleId is written, under method number 31.
        /// </summary>
        public void RPC_GetRoleComWithId(PackageWriter pkg, System.Guid roleId)
        {
            if (!RPCSendStatistical.ContainsKey("SCore.Server.UserRoleManager.RPC_GetRoleComWithId"))
            {
                RPCSendStatistical.Add("SCore.Server.UserRoleManager.RPC_GetRoleComWithId", new RPC.RPCStatisticalInfo());
            }
            RPCSendStatistical["SCore.Server.UserRoleManager.RPC_GetRoleComWithId"].CallCount++;
            RPCSendStatistical["SCore.Server.UserRoleManager.RPC_GetRoleComWithId"].PkgSize += pkg.CurPtr();

            long curTime = Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["SCore.Server.UserRoleManager.RPC_GetRoleComWithId"].CallCount = 0;
                RPCSendStatistical["SCore.Server.UserRoleManager.RPC_GetRoleComWithId"].PkgSize = 0;
            }
            NetworkFlow.RPCSendNoClearStatistical.ProcessId = NetworkFlow.ProcessId;
            NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();


            pkg.Write(roleId);
            pkg.SetMethod((byte)31);
            pkg.CallerCounter = sCCTer_RPC_GetRoleComWithId;
        }
        private static RPCCallerCounter sCCTer_RPC_GetRoleComWithId = RPCEntrance.GetCallerCounter(4154122051u, "SCore.Server.UserRoleManager.RPC_GetRoleComWithId");
        /// <summary>
        /// Unlike the role methods, the single field here is a hall id, written under method number
        /// 32.
        /// </summary>
        public void GetRoleNums(PackageWriter pkg, System.Guid hallId)
        {
            if (!RPCSendStatistical.ContainsKey("SCore.Server.UserRoleManager.GetRoleNums"))
            {
                RPCSendStatistical.Add("SCore.Server.UserRoleManager.GetRoleNums", new RPC.RPCStatisticalInfo());
            }
            RPCSendStatistical["SCore.Server.UserRoleManager.GetRoleNums"].CallCount++;
            RPCSendStatistical["SCore.Server.UserRoleManager.GetRoleNums"].PkgSize += pkg.CurPtr();

            long curTime = Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["SCore.Server.UserRoleManager.GetRoleNums"].CallCount = 0;
                RPCSendStatistical["SCore.Server.UserRoleManager.GetRoleNums"].PkgSize = 0;
            }
            NetworkFlow.RPCSendNoClearStatistical.ProcessId = NetworkFlow.ProcessId;
            NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();


            pkg.Write(hallId);
            pkg.SetMethod((byte)32);
            pkg.CallerCounter = sCCTer_GetRoleNums;
        }
        private static RPCCallerCounter sCCTer_GetRoleNums = RPCEntrance.GetCallerCounter(2804596877u, "SCore.Server.UserRoleManager.GetRoleNums");
        /// <summary>
        /// Packs one free-form condition string under method number 33; no checks or formatting are
        /// applied to it here.
        /// </summary>
        public void QueryRoleInfo(PackageWriter pkg, string condition)
        {
            if (!RPCSendStatistical.ContainsKey("SCore.Server.UserRoleManager.QueryRoleInfo"))
            {
                RPCSendStatistical.Add("SCore.Server.UserRoleManager.QueryRoleInfo", new RPC.RPCStatisticalInfo());
            }
            RPCSendStatistical["SCore.Server.UserRoleManager.QueryRoleInfo"].CallCount++;
            RPCSendStatistical["SCore.Server.UserRoleManager.QueryRoleInfo"].PkgSize += pkg.CurPtr();

            long curTime = Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["SCore.Server.UserRoleManager.QueryRoleInfo"].CallCount = 0;
                RPCSendStatistical["SCore.Server.UserRoleManager.QueryRoleInfo"].PkgSize = 0;
            }
            NetworkFlow.RPCSendNoClearStatistical.ProcessId = NetworkFlow.ProcessId;
            NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();


            pkg.Write(condition);
            pkg.SetMethod((byte)33);
            pkg.CallerCounter = sCCTer_QueryRoleInfo;
        }
        private static RPCCallerCounter sCCTer_QueryRoleInfo = RPCEntrance.GetCallerCounter(4016062681u, "SCore.Server.UserRoleManager.QueryRoleInfo");
        /// <summary>
        /// Writes hallsId, name and then the type byte under method number 35; type is passed
        /// through without any range check.
        /// </summary>
        public void RPC_GetFriendInfosByName(PackageWriter pkg, System.Guid hallsId, string name, byte type)
        {
            if (!RPCSendStatistical.ContainsKey("SCore.Server.UserRoleManager.RPC_GetFriendInfosByName"))
            {
                RPCSendStatistical.Add("SCore.Server.UserRoleManager.RPC_GetFriendInfosByName", new RPC.RPCStatisticalInfo());
            }
            RPCSendStatistical["SCore.Server.UserRoleManager.RPC_GetFriendInfosByName"].CallCount++;
            RPCSendStatistical["SCore.Server.UserRoleManager.RPC_GetFriendInfosByName"].PkgSize += pkg.CurPtr();

            long curTime = Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["SCore.Server.UserRoleManager.RPC_GetFriendInfosByName"].CallCount = 0;
                RPCSendStatistical["SCore.Server.UserRoleManager.RPC_GetFriendInfosByName"].PkgSize = 0;
            }
            NetworkFlow.RPCSendNoClearStatistical.ProcessId = NetworkFlow.ProcessId;
            NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();


            pkg.Write(hallsId);
            pkg.Write(name);
            pkg.Write(type);
            pkg.SetMethod((byte)35);
            pkg.CallerCounter = sCCTer_RPC_GetFriendInfosByName;
        }
        private static RPCCallerCounter sCCTer_RPC_GetFriendInfosByName = RPCEntrance.GetCallerCounter(1199533223u, "SCore.Server.UserRoleManager.RPC_GetFriendInfosByName");
        /// <summary>
        /// Same layout as RPC_GetFriendInfosByName without the trailing type byte, under method
        /// number 36.
        /// </summary>
        public void RPC_GetTeamMemberByName(PackageWriter pkg, System.Guid hallsId, string name)
        {
            if (!RPCSendStatistical.ContainsKey("SCore.Server.UserRoleManager.RPC_GetTeamMemberByName"))
            {
                RPCSendStatistical.Add("SCore.Server.UserRoleManager.RPC_GetTeamMemberByName", new RPC.RPCStatisticalInfo());
            }
            RPCSendStatistical["SCore.Server.UserRoleManager.RPC_GetTeamMemberByName"].CallCount++;
            RPCSendStatistical["SCore.Server.UserRoleManager.RPC_GetTeamMemberByName"].PkgSize += pkg.CurPtr();

            long curTime = Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["SCore.Server.UserRoleManager.RPC_GetTeamMemberByName"].CallCount = 0;
                RPCSendStatistical["SCore.Server.UserRoleManager.RPC_GetTeamMemberByName"].PkgSize = 0;
            }
            NetworkFlow.RPCSendNoClearStatistical.ProcessId = NetworkFlow.ProcessId;
            NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();


            pkg.Write(hallsId);
            pkg.Write(name);
            pkg.SetMethod((byte)36);
            pkg.CallerCounter = sCCTer_RPC_GetTeamMemberByName;
        }
        private static RPCCallerCounter sCCTer_RPC_GetTeamMemberByName = RPCEntrance.GetCallerCounter(4206834813u, "SCore.Server.UserRoleManager.RPC_GetTeamMemberByName");
        /// <summary>
        /// Length of a statistics window in the units returned by Time.HighPrecision_GetTickCount;
        /// it is a public instance field, so changing it affects every request kind on this
        /// instance from its next call.
        /// </summary>
        public long TimeInterval = 10000000L;
        /// <summary>
        /// Per-request statistics keyed by full request name; the methods above create entries
        /// lazily and this class only zeros them, never removes them.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, RPC.RPCStatisticalInfo> RPCSendStatistical = new System.Collections.Generic.Dictionary<string, RPC.RPCStatisticalInfo>();
        /// <summary>
        /// Shared instance created during type initialization; static initializers run in textual
        /// order, so the caller counter fields above are already assigned when it is built.
        /// </summary>
        public static H_UserRoleManager smInstance = new H_UserRoleManager();
    }
}
