/*
 * Builds outgoing RPC packages for a gate-server method table and records per-method send
 * statistics along the way. Each public method takes a PackageWriter from the caller and works in
 * a fixed order. It first updates two sets of counters: a per-instance dictionary keyed by the
 * method's full name, and the process-wide Network.NetworkFlow.RPCSendNoClearStatistical totals.
 * It then writes its arguments in parameter order, stamps a method index with SetMethod and
 * attaches a static RPCCallerCounter. All methods share one window start, CurStatisticalTime, so
 * whichever call first sees the window expire restarts it for everyone but clears only its own
 * entry. No method here transmits the package.
 */
using System;
using System.Collections.Generic;
using CSUtility;
using CSUtility.Data;
using RPC;
using SlimDX;
using CSUtility.Support.Runner;
using CSUtility.Support;

namespace Server
{
    /// <summary>
    /// Each public builder repeats the same statistics block and then differs only in its key
    /// string, the arguments it writes, its method index and its counter object. To add a builder,
    /// copy that block with a new key and pick a SetMethod index no other builder uses.
    /// </summary>
    public class H_GateServer
    {
        /// <summary>
        /// This is the window length, compared against differences of
        /// CSUtility.Support.Time.HighPrecision_GetTickCount() values. A reset needs a difference
        /// strictly greater than this, so a gap exactly equal to TimeInterval does not reset. The
        /// field is public and writable, and changing it affects every builder at once because they
        /// all read this one field.
        /// </summary>
        public long TimeInterval = 10000000;
        /// <summary>
        /// Per-method counters keyed by the same "Server.GateServer.Name" string each builder
        /// passes to GetCallerCounter. An entry is created on a method's first call and nothing
        /// here removes entries, so the table grows to at most one entry per builder. It is an
        /// instance field, so each H_GateServer keeps its own table.
        /// </summary>
        public Dictionary<string, RPCStatisticalInfo> RPCSendStatistical = new Dictionary<string, RPCStatisticalInfo>();
        /// <summary>
        /// Start tick of the current statistics window, shared by every builder in the class. It
        /// starts at zero, so the first call resets once the tick count exceeds TimeInterval.
        /// Example: with 0 here and TimeInterval 10000000, a tick of 10000001 resets and stores
        /// 10000001, and the next reset then needs a tick above 20000001.
        /// </summary>
        public long CurStatisticalTime;
        /// <summary>
        /// Does no setup: the instance fields get their values from initializers, and the static
        /// counters are not touched. A second instance therefore gets its own statistics table and
        /// its own window, separate from smInstance.
        /// </summary>
        public H_GateServer()
        {
        }
        /// <summary>
        /// Static initializers run in text order, so this instance is built before the counter
        /// fields below are assigned. That is harmless, because the constructor reads none of them.
        /// </summary>
        public static H_GateServer smInstance = new H_GateServer();
        #region "RPC Server.GateServer"

        /// <summary>
        /// Resolved once during type initialization from a numeric key and the method's full name.
        /// Every TestRPCVersion package is tagged with this same object in its final step.
        /// </summary>
        static RPCCallerCounter sCCTer_TestRPCVersion = RPCEntrance.GetCallerCounter(2214271257, "Server.GateServer.TestRPCVersion");
        /// <summary>
        /// Writes clientHash and then serverHash, both as int, under method index 0. The statistics
        /// block at the top is the same in every builder in this class, so the notes here apply to
        /// all of them.
        /// </summary>
        public void TestRPCVersion(PackageWriter pkg, int clientHash, int serverHash)
        {
            // Creating the entry first guarantees the indexer reads below find a value. Without
            // it, the first call for this key would throw KeyNotFoundException on the increment.
            if (RPCSendStatistical.ContainsKey("Server.GateServer.TestRPCVersion") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.TestRPCVersion", new RPCStatisticalInfo());
            }
            // The call is counted before the window check, so the check below can wipe the count
            // it has just added.
            ++RPCSendStatistical["Server.GateServer.TestRPCVersion"].CallCount;
            // Adds whatever pkg.CurPtr() reports on entry, before any argument is written. The
            // figure therefore reflects the package as it was handed in, not the bytes this method
            // adds.
            RPCSendStatistical["Server.GateServer.TestRPCVersion"].PkgSize += pkg.CurPtr();
            // The tick is read fresh on each call. No earlier reading is cached, so two calls in
            // the same tick compare the same value.
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                // Moving the window start affects every builder, but only this method's entry is
                // zeroed below. The other entries keep accumulating until their own builders
                // observe an expired window.
                CurStatisticalTime = curTime;
                // The zeroing follows the increment above, so the call that triggers a reset
                // leaves CallCount at 0 rather than 1, and PkgSize at 0 rather than this call's
                // size.
                RPCSendStatistical["Server.GateServer.TestRPCVersion"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.TestRPCVersion"].PkgSize = 0;
            }
            // These totals live on Network.NetworkFlow and are never cleared by this class.
            // ProcessId is recopied from Network.NetworkFlow.ProcessId on every call.
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            // The same CurPtr() value that went into the per-method entry is added here, cast to
            // uint.
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // The arguments are written in parameter order, so swapping these two calls would swap
            // which int occupies each slot in the package.
            pkg.Write(clientHash);
            pkg.Write(serverHash);
            // Across the 51 builders in this class, the indices 0 through 50 each occur exactly
            // once, so a new builder needs an unused index. SetMethod comes after the arguments in
            // every builder.
            pkg.SetMethod(0);
            // Attaching the counter is always the last step, after the payload and method index
            // are in place.
            pkg.CallerCounter = sCCTer_TestRPCVersion;
        }
        static RPCCallerCounter sCCTer_TryEnterGame = RPCEntrance.GetCallerCounter(643198649, "Server.GateServer.TryEnterGame");
        /// <summary>
        /// Writes roleId, tempid, mapSourceId and the parameter DataWriter, in that order, under
        /// method index 18. The statistics are taken before any of the four is written.
        /// </summary>
        public void TryEnterGame(PackageWriter pkg, System.Guid roleId, ushort tempid, System.Guid mapSourceId, DataWriter parameter)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.TryEnterGame") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.TryEnterGame", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.TryEnterGame"].CallCount;
            RPCSendStatistical["Server.GateServer.TryEnterGame"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.TryEnterGame"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.TryEnterGame"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(roleId);
            // tempid is declared ushort, so the compiler picks pkg.Write's ushort overload.
            // Changing the parameter's type would change which overload writes it, and with it the
            // package layout.
            pkg.Write(tempid);
            pkg.Write(mapSourceId);
            // The DataWriter goes in last, after the two Guids and the ushort, and is handed to
            // pkg.Write as a whole.
            pkg.Write(parameter);
            pkg.SetMethod(18);
            pkg.CallerCounter = sCCTer_TryEnterGame;
        }
        static RPCCallerCounter sCCTer_ClientTryLogin = RPCEntrance.GetCallerCounter(4038760494, "Server.GateServer.ClientTryLogin");
        /// <summary>
        /// Writes usr and then psw under method index 1. The counters are updated before either
        /// string is written, so the string lengths never reach this call's PkgSize figure.
        /// </summary>
        public void ClientTryLogin(PackageWriter pkg, System.String usr, System.String psw)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.ClientTryLogin") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.ClientTryLogin", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.ClientTryLogin"].CallCount;
            RPCSendStatistical["Server.GateServer.ClientTryLogin"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.ClientTryLogin"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.ClientTryLogin"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // Both strings reach pkg.Write exactly as given; this method does no trimming or null
            // check.
            pkg.Write(usr);
            pkg.Write(psw);
            pkg.SetMethod(1);
            pkg.CallerCounter = sCCTer_ClientTryLogin;
        }
        static RPCCallerCounter sCCTer_VerifyInfo = RPCEntrance.GetCallerCounter(1260880389, "Server.GateServer.VerifyInfo");
        /// <summary>
        /// Writes accountId, then nickName, then headUrl under method index 35.
        /// </summary>
        public void VerifyInfo(PackageWriter pkg, System.Guid accountId, System.String nickName, System.String headUrl)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.VerifyInfo") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.VerifyInfo", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.VerifyInfo"].CallCount;
            RPCSendStatistical["Server.GateServer.VerifyInfo"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.VerifyInfo"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.VerifyInfo"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(accountId);
            // The two strings follow the Guid, and reordering these calls would swap which value
            // lands in each string slot.
            pkg.Write(nickName);
            pkg.Write(headUrl);
            pkg.SetMethod(35);
            pkg.CallerCounter = sCCTer_VerifyInfo;
        }
        static RPCCallerCounter sCCTer_RPC_Ping = RPCEntrance.GetCallerCounter(366120246, "Server.GateServer.RPC_Ping");
        /// <summary>
        /// Takes nothing besides the package. Only the statistics, method index 46 and the counter
        /// are applied, and this method writes no payload of its own.
        /// </summary>
        public void RPC_Ping(PackageWriter pkg)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.RPC_Ping") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.RPC_Ping", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.RPC_Ping"].CallCount;
            RPCSendStatistical["Server.GateServer.RPC_Ping"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.RPC_Ping"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.RPC_Ping"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // With no arguments written, the package carries only what the caller had already put
            // in it plus the method index.
            pkg.SetMethod(46);
            pkg.CallerCounter = sCCTer_RPC_Ping;
        }
        static RPCCallerCounter sCCTer_RPC_RelinkHallServer = RPCEntrance.GetCallerCounter(1718957816, "Server.GateServer.RPC_RelinkHallServer");
        /// <summary>
        /// Writes only the parameter DataWriter, under method index 34.
        /// </summary>
        public void RPC_RelinkHallServer(PackageWriter pkg, DataWriter parameter)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.RPC_RelinkHallServer") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.RPC_RelinkHallServer", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.RPC_RelinkHallServer"].CallCount;
            RPCSendStatistical["Server.GateServer.RPC_RelinkHallServer"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.RPC_RelinkHallServer"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.RPC_RelinkHallServer"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // The entire payload of this builder is the one DataWriter. Whatever it contains at
            // this moment is what the package carries.
            pkg.Write(parameter);
            pkg.SetMethod(34);
            pkg.CallerCounter = sCCTer_RPC_RelinkHallServer;
        }
        static RPCCallerCounter sCCTer_ReadyEnterRoleGameHall = RPCEntrance.GetCallerCounter(438692031, "Server.GateServer.ReadyEnterRoleGameHall");
        /// <summary>
        /// Writes the ushort tempid and then the parameter DataWriter under method index 45. This
        /// is the same pair that TryEnterGame writes in the middle and end of its own payload.
        /// </summary>
        public void ReadyEnterRoleGameHall(PackageWriter pkg, ushort tempid, DataWriter parameter)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.ReadyEnterRoleGameHall") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.ReadyEnterRoleGameHall", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.ReadyEnterRoleGameHall"].CallCount;
            RPCSendStatistical["Server.GateServer.ReadyEnterRoleGameHall"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.ReadyEnterRoleGameHall"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.ReadyEnterRoleGameHall"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // tempid precedes the DataWriter. Keeping the fixed-type value first matches the order
            // used by the other builders that take a DataWriter.
            pkg.Write(tempid);
            pkg.Write(parameter);
            pkg.SetMethod(45);
            pkg.CallerCounter = sCCTer_ReadyEnterRoleGameHall;
        }
        static RPCCallerCounter sCCTer_TryMatchingHall = RPCEntrance.GetCallerCounter(1519708491, "Server.GateServer.TryMatchingHall");
        /// <summary>
        /// Writes halltype and addtype, both Int32, and then mapsouceid, a Guid, under method index
        /// 16.
        /// </summary>
        public void TryMatchingHall(PackageWriter pkg, Int32 halltype, Int32 addtype, System.Guid mapsouceid)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.TryMatchingHall") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.TryMatchingHall", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.TryMatchingHall"].CallCount;
            RPCSendStatistical["Server.GateServer.TryMatchingHall"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.TryMatchingHall"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.TryMatchingHall"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // Int32 is the same type as int, so these two calls use the same Write overload as
            // TestRPCVersion's hashes.
            pkg.Write(halltype);
            pkg.Write(addtype);
            pkg.Write(mapsouceid);
            pkg.SetMethod(16);
            pkg.CallerCounter = sCCTer_TryMatchingHall;
        }
        static RPCCallerCounter sCCTer_ChangeMatchingHallState = RPCEntrance.GetCallerCounter(2253033365, "Server.GateServer.ChangeMatchingHallState");
        /// <summary>
        /// Writes a Byte state and then a UInt16 heroid under method index 10. Both go in at their
        /// declared types, so the byte comes first and the ushort second.
        /// </summary>
        public void ChangeMatchingHallState(PackageWriter pkg, System.Byte state, System.UInt16 heroid)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.ChangeMatchingHallState") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.ChangeMatchingHallState", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.ChangeMatchingHallState"].CallCount;
            RPCSendStatistical["Server.GateServer.ChangeMatchingHallState"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.ChangeMatchingHallState"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.ChangeMatchingHallState"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // System.Byte selects the byte overload of pkg.Write. Passing an int here would
            // require a change of type and would pick a different overload.
            pkg.Write(state);
            pkg.Write(heroid);
            pkg.SetMethod(10);
            pkg.CallerCounter = sCCTer_ChangeMatchingHallState;
        }
        static RPCCallerCounter sCCTer_RemoveMatchingHall = RPCEntrance.GetCallerCounter(603573176, "Server.GateServer.RemoveMatchingHall");
        /// <summary>
        /// Payload-free builder for method index 44. The statistics update and counter attachment
        /// are its only effects besides SetMethod.
        /// </summary>
        public void RemoveMatchingHall(PackageWriter pkg)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.RemoveMatchingHall") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.RemoveMatchingHall", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.RemoveMatchingHall"].CallCount;
            RPCSendStatistical["Server.GateServer.RemoveMatchingHall"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.RemoveMatchingHall"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.RemoveMatchingHall"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // With nothing written before it, SetMethod is the only change this builder makes to
            // the package's content.
            pkg.SetMethod(44);
            pkg.CallerCounter = sCCTer_RemoveMatchingHall;
        }
        static RPCCallerCounter sCCTer_MatchingHallRoleChange = RPCEntrance.GetCallerCounter(1586195202, "Server.GateServer.MatchingHallRoleChange");
        /// <summary>
        /// Writes accountid, handle and parameter under method index 48. The argument types and
        /// their order are identical to RPC_HallEnterHeroSelect and RPC_HallEnterMap, so only the
        /// index and the statistics key tell these three apart.
        /// </summary>
        public void MatchingHallRoleChange(PackageWriter pkg, System.Guid accountid, System.UInt16 handle, DataWriter parameter)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.MatchingHallRoleChange") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.MatchingHallRoleChange", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.MatchingHallRoleChange"].CallCount;
            RPCSendStatistical["Server.GateServer.MatchingHallRoleChange"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.MatchingHallRoleChange"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.MatchingHallRoleChange"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(accountid);
            pkg.Write(handle);
            pkg.Write(parameter);
            // Index 48 sits next to 49 and 50, which the two builders with the same layout use, so
            // a mismatched index would be indistinguishable by payload alone.
            pkg.SetMethod(48);
            pkg.CallerCounter = sCCTer_MatchingHallRoleChange;
        }
        static RPCCallerCounter sCCTer_RPC_HallEnterHeroSelect = RPCEntrance.GetCallerCounter(1570837197, "Server.GateServer.RPC_HallEnterHeroSelect");
        /// <summary>
        /// Writes the same Guid, UInt16, DataWriter triple as MatchingHallRoleChange, under method
        /// index 49.
        /// </summary>
        public void RPC_HallEnterHeroSelect(PackageWriter pkg, System.Guid accountid, System.UInt16 handle, DataWriter parameter)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.RPC_HallEnterHeroSelect") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.RPC_HallEnterHeroSelect", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.RPC_HallEnterHeroSelect"].CallCount;
            RPCSendStatistical["Server.GateServer.RPC_HallEnterHeroSelect"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.RPC_HallEnterHeroSelect"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.RPC_HallEnterHeroSelect"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(accountid);
            pkg.Write(handle);
            pkg.Write(parameter);
            // Index 49 is the only thing in the package that separates this call from the other
            // two builders with this layout.
            pkg.SetMethod(49);
            pkg.CallerCounter = sCCTer_RPC_HallEnterHeroSelect;
        }
        static RPCCallerCounter sCCTer_RPC_HallEnterMap = RPCEntrance.GetCallerCounter(1090940753, "Server.GateServer.RPC_HallEnterMap");
        /// <summary>
        /// Writes the Guid, UInt16, DataWriter triple a third time, under method index 50, which is
        /// the highest index used in this class.
        /// </summary>
        public void RPC_HallEnterMap(PackageWriter pkg, System.Guid accountid, System.UInt16 handle, DataWriter parameter)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.RPC_HallEnterMap") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.RPC_HallEnterMap", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.RPC_HallEnterMap"].CallCount;
            RPCSendStatistical["Server.GateServer.RPC_HallEnterMap"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.RPC_HallEnterMap"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.RPC_HallEnterMap"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(accountid);
            pkg.Write(handle);
            pkg.Write(parameter);
            // Because the payload layout matches indices 48 and 49, copying one of those three
            // builders means changing both the key string and this index.
            pkg.SetMethod(50);
            pkg.CallerCounter = sCCTer_RPC_HallEnterMap;
        }
        static RPCCallerCounter sCCTer_RPC_FreshPlayer2ClientConnectInfo = RPCEntrance.GetCallerCounter(1450252221, "Server.GateServer.RPC_FreshPlayer2ClientConnectInfo");
        /// <summary>
        /// Writes three UInt16 values (handle, indexInMap, indexInServer) and then the parameter
        /// DataWriter, under method index 47.
        /// </summary>
        public void RPC_FreshPlayer2ClientConnectInfo(PackageWriter pkg, System.UInt16 handle, System.UInt16 indexInMap, System.UInt16 indexInServer, DataWriter parameter)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.RPC_FreshPlayer2ClientConnectInfo") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.RPC_FreshPlayer2ClientConnectInfo", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.RPC_FreshPlayer2ClientConnectInfo"].CallCount;
            RPCSendStatistical["Server.GateServer.RPC_FreshPlayer2ClientConnectInfo"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.RPC_FreshPlayer2ClientConnectInfo"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.RPC_FreshPlayer2ClientConnectInfo"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // The three ushorts share one type, so the compiler cannot catch a mix-up between
            // them. Their order here is the only thing that fixes which slot holds which value.
            pkg.Write(handle);
            pkg.Write(indexInMap);
            pkg.Write(indexInServer);
            pkg.Write(parameter);
            pkg.SetMethod(47);
            pkg.CallerCounter = sCCTer_RPC_FreshPlayer2ClientConnectInfo;
        }
        static RPCCallerCounter sCCTer_RPC_Debug_RemoveDebuggerItem = RPCEntrance.GetCallerCounter(1471842058, "Server.GateServer.RPC_Debug_RemoveDebuggerItem");
        /// <summary>
        /// Writes roleId and then debuggerId, both Guid, under method index 12. The layout is
        /// identical to RPC_Debug_AddDebuggerItem (index 11) and RPC_Debug_Go (index 14).
        /// </summary>
        public void RPC_Debug_RemoveDebuggerItem(PackageWriter pkg, System.Guid roleId, System.Guid debuggerId)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.RPC_Debug_RemoveDebuggerItem") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.RPC_Debug_RemoveDebuggerItem", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.RPC_Debug_RemoveDebuggerItem"].CallCount;
            RPCSendStatistical["Server.GateServer.RPC_Debug_RemoveDebuggerItem"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.RPC_Debug_RemoveDebuggerItem"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.RPC_Debug_RemoveDebuggerItem"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // Two Guids in a row: as with the ushorts above, swapping the calls would still
            // compile but would exchange the values in the package.
            pkg.Write(roleId);
            pkg.Write(debuggerId);
            pkg.SetMethod(12);
            pkg.CallerCounter = sCCTer_RPC_Debug_RemoveDebuggerItem;
        }
        static RPCCallerCounter sCCTer_RPC_Debug_SetBreakEnable_LogicEvent = RPCEntrance.GetCallerCounter(1080322801, "Server.GateServer.RPC_Debug_SetBreakEnable_LogicEvent");
        /// <summary>
        /// Writes roleId, a Byte enType and a RunnerManager.LogicEventBreakContext under method
        /// index 42. The context is written by whichever pkg.Write overload its static type selects
        /// at compile time.
        /// </summary>
        public void RPC_Debug_SetBreakEnable_LogicEvent(PackageWriter pkg, System.Guid roleId, System.Byte enType, RunnerManager.LogicEventBreakContext context)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.RPC_Debug_SetBreakEnable_LogicEvent") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.RPC_Debug_SetBreakEnable_LogicEvent", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.RPC_Debug_SetBreakEnable_LogicEvent"].CallCount;
            RPCSendStatistical["Server.GateServer.RPC_Debug_SetBreakEnable_LogicEvent"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.RPC_Debug_SetBreakEnable_LogicEvent"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.RPC_Debug_SetBreakEnable_LogicEvent"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(roleId);
            pkg.Write(enType);
            // The context object is passed to pkg.Write as declared. The type of the variable, not
            // the runtime object, decides the overload here.
            pkg.Write(context);
            pkg.SetMethod(42);
            pkg.CallerCounter = sCCTer_RPC_Debug_SetBreakEnable_LogicEvent;
        }
        static RPCCallerCounter sCCTer_RPC_Debug_SetBreakEnable_FSMEvent = RPCEntrance.GetCallerCounter(810063095, "Server.GateServer.RPC_Debug_SetBreakEnable_FSMEvent");
        /// <summary>
        /// Has the same shape as the logic-event builder but takes a
        /// RunnerManager.FSMEventBreakContext and uses method index 43. The different context type
        /// means a different Write overload may apply.
        /// </summary>
        public void RPC_Debug_SetBreakEnable_FSMEvent(PackageWriter pkg, System.Guid roleId, System.Byte enType, RunnerManager.FSMEventBreakContext context)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.RPC_Debug_SetBreakEnable_FSMEvent") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.RPC_Debug_SetBreakEnable_FSMEvent", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.RPC_Debug_SetBreakEnable_FSMEvent"].CallCount;
            RPCSendStatistical["Server.GateServer.RPC_Debug_SetBreakEnable_FSMEvent"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.RPC_Debug_SetBreakEnable_FSMEvent"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.RPC_Debug_SetBreakEnable_FSMEvent"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(roleId);
            pkg.Write(enType);
            // Overload resolution uses FSMEventBreakContext here, so the two break-enable builders
            // can serialize their contexts differently even though their first two fields match.
            pkg.Write(context);
            pkg.SetMethod(43);
            pkg.CallerCounter = sCCTer_RPC_Debug_SetBreakEnable_FSMEvent;
        }
        static RPCCallerCounter sCCTer_RPC_Debug_Go = RPCEntrance.GetCallerCounter(3657526668, "Server.GateServer.RPC_Debug_Go");
        /// <summary>
        /// Writes roleId and then debuggerId under method index 14, the same two-Guid layout as the
        /// add and remove debugger-item builders.
        /// </summary>
        public void RPC_Debug_Go(PackageWriter pkg, System.Guid roleId, System.Guid debuggerId)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.RPC_Debug_Go") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.RPC_Debug_Go", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.RPC_Debug_Go"].CallCount;
            RPCSendStatistical["Server.GateServer.RPC_Debug_Go"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.RPC_Debug_Go"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.RPC_Debug_Go"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(roleId);
            pkg.Write(debuggerId);
            // Index 14 is what distinguishes this package from indices 11 and 12, which carry the
            // same pair of Guids.
            pkg.SetMethod(14);
            pkg.CallerCounter = sCCTer_RPC_Debug_Go;
        }
        static RPCCallerCounter sCCTer_RPC_Debug_GetValue = RPCEntrance.GetCallerCounter(138343965, "Server.GateServer.RPC_Debug_GetValue");
        /// <summary>
        /// Writes a single Guid, ctrlId, under method index 15. RPC_UpdateEventLogic and
        /// RPC_UpdateFSMLogic share this one-Guid layout.
        /// </summary>
        public void RPC_Debug_GetValue(PackageWriter pkg, System.Guid ctrlId)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.RPC_Debug_GetValue") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.RPC_Debug_GetValue", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.RPC_Debug_GetValue"].CallCount;
            RPCSendStatistical["Server.GateServer.RPC_Debug_GetValue"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.RPC_Debug_GetValue"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.RPC_Debug_GetValue"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // This is the whole payload: one Guid followed by the method index.
            pkg.Write(ctrlId);
            pkg.SetMethod(15);
            pkg.CallerCounter = sCCTer_RPC_Debug_GetValue;
        }
        static RPCCallerCounter sCCTer_RPC_Debug_SetValue = RPCEntrance.GetCallerCounter(515247098, "Server.GateServer.RPC_Debug_SetValue");
        /// <summary>
        /// Writes ctrlId and then the data DataWriter under method index 5. It pairs with
        /// RPC_Debug_GetValue by taking the same leading Guid.
        /// </summary>
        public void RPC_Debug_SetValue(PackageWriter pkg, System.Guid ctrlId, DataWriter data)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.RPC_Debug_SetValue") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.RPC_Debug_SetValue", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.RPC_Debug_SetValue"].CallCount;
            RPCSendStatistical["Server.GateServer.RPC_Debug_SetValue"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.RPC_Debug_SetValue"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.RPC_Debug_SetValue"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(ctrlId);
            // The DataWriter follows the Guid. Its contents are taken as they stand when this line
            // runs.
            pkg.Write(data);
            pkg.SetMethod(5);
            pkg.CallerCounter = sCCTer_RPC_Debug_SetValue;
        }
        static RPCCallerCounter sCCTer_RPC_UpdateEventLogic = RPCEntrance.GetCallerCounter(378111414, "Server.GateServer.RPC_UpdateEventLogic");
        /// <summary>
        /// Writes only eventId under method index 17.
        /// </summary>
        public void RPC_UpdateEventLogic(PackageWriter pkg, Guid eventId)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.RPC_UpdateEventLogic") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.RPC_UpdateEventLogic", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.RPC_UpdateEventLogic"].CallCount;
            RPCSendStatistical["Server.GateServer.RPC_UpdateEventLogic"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.RPC_UpdateEventLogic"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.RPC_UpdateEventLogic"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // This single Guid matches the layouts of indices 15 and 21, so the method index alone
            // separates these packages.
            pkg.Write(eventId);
            pkg.SetMethod(17);
            pkg.CallerCounter = sCCTer_RPC_UpdateEventLogic;
        }
        static RPCCallerCounter sCCTer_RPC_UpdateFSMLogic = RPCEntrance.GetCallerCounter(3129591044, "Server.GateServer.RPC_UpdateFSMLogic");
        /// <summary>
        /// Writes only fsmId under method index 21, the same layout as RPC_UpdateEventLogic.
        /// </summary>
        public void RPC_UpdateFSMLogic(PackageWriter pkg, Guid fsmId)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.RPC_UpdateFSMLogic") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.RPC_UpdateFSMLogic", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.RPC_UpdateFSMLogic"].CallCount;
            RPCSendStatistical["Server.GateServer.RPC_UpdateFSMLogic"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.RPC_UpdateFSMLogic"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.RPC_UpdateFSMLogic"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // The Guid is the entire payload, and SetMethod follows immediately.
            pkg.Write(fsmId);
            pkg.SetMethod(21);
            pkg.CallerCounter = sCCTer_RPC_UpdateFSMLogic;
        }
        static RPCCallerCounter sCCTer_GetLinkedPlayrs = RPCEntrance.GetCallerCounter(2793741158, "Server.GateServer.GetLinkedPlayrs");
        /// <summary>
        /// Payload-free builder for method index 7. The key string keeps the method name's spelling
        /// exactly, so statistics for it appear under "GetLinkedPlayrs".
        /// </summary>
        public void GetLinkedPlayrs(PackageWriter pkg)
        {
            // The dictionary key must match the name string used in the counter lookup above. Both
            // use the same spelling here, so the two statistics stay aligned.
            if (RPCSendStatistical.ContainsKey("Server.GateServer.GetLinkedPlayrs") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.GetLinkedPlayrs", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.GetLinkedPlayrs"].CallCount;
            RPCSendStatistical["Server.GateServer.GetLinkedPlayrs"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.GetLinkedPlayrs"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.GetLinkedPlayrs"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.SetMethod(7);
            pkg.CallerCounter = sCCTer_GetLinkedPlayrs;
        }
        static RPCCallerCounter sCCTer_GetCallGateMethods = RPCEntrance.GetCallerCounter(372584911, "Server.GateServer.GetCallGateMethods");
        /// <summary>
        /// Payload-free builder for method index 8.
        /// </summary>
        public void GetCallGateMethods(PackageWriter pkg)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.GetCallGateMethods") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.GetCallGateMethods", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.GetCallGateMethods"].CallCount;
            RPCSendStatistical["Server.GateServer.GetCallGateMethods"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.GetCallGateMethods"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.GetCallGateMethods"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // Nothing precedes this in the package from this method, so the caller's existing
            // content plus index 8 is all that is carried.
            pkg.SetMethod(8);
            pkg.CallerCounter = sCCTer_GetCallGateMethods;
        }
        static RPCCallerCounter sCCTer_GetCallGateMethodData = RPCEntrance.GetCallerCounter(3681382545, "Server.GateServer.GetCallGateMethodData");
        /// <summary>
        /// Writes one UInt32 counterKey under method index 9.
        /// </summary>
        public void GetCallGateMethodData(PackageWriter pkg, System.UInt32 counterKey)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.GetCallGateMethodData") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.GetCallGateMethodData", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.GetCallGateMethodData"].CallCount;
            RPCSendStatistical["Server.GateServer.GetCallGateMethodData"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.GetCallGateMethodData"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.GetCallGateMethodData"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // The declared UInt32 type selects the unsigned overload. A value above int.MaxValue
            // is passed through unchanged, with no narrowing in this method.
            pkg.Write(counterKey);
            pkg.SetMethod(9);
            pkg.CallerCounter = sCCTer_GetCallGateMethodData;
        }
        static RPCCallerCounter sCCTer_ClientQuitRole = RPCEntrance.GetCallerCounter(535399209, "Server.GateServer.ClientQuitRole");
        /// <summary>
        /// Payload-free builder for method index 33.
        /// </summary>
        public void ClientQuitRole(PackageWriter pkg)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.ClientQuitRole") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.ClientQuitRole", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.ClientQuitRole"].CallCount;
            RPCSendStatistical["Server.GateServer.ClientQuitRole"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.ClientQuitRole"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.ClientQuitRole"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // As with the other parameterless builders, only the method index and counter
            // distinguish this package.
            pkg.SetMethod(33);
            pkg.CallerCounter = sCCTer_ClientQuitRole;
        }
        static RPCCallerCounter sCCTer_DisconnectPlayer = RPCEntrance.GetCallerCounter(684076501, "Server.GateServer.DisconnectPlayer");
        /// <summary>
        /// Writes accountId and then an SByte serverType under method index 19. DisconnectPlayer1
        /// takes only the Guid and uses index 40, so the two are separate methods on the wire.
        /// </summary>
        public void DisconnectPlayer(PackageWriter pkg, System.Guid accountId, System.SByte serverType)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.DisconnectPlayer") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.DisconnectPlayer", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.DisconnectPlayer"].CallCount;
            RPCSendStatistical["Server.GateServer.DisconnectPlayer"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.DisconnectPlayer"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.DisconnectPlayer"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(accountId);
            // serverType is signed, so negative values down to -128 pass through as declared. The
            // SByte overload of pkg.Write is selected.
            pkg.Write(serverType);
            pkg.SetMethod(19);
            pkg.CallerCounter = sCCTer_DisconnectPlayer;
        }
        static RPCCallerCounter sCCTer_GM_ReloadTemplate = RPCEntrance.GetCallerCounter(63076241, "Server.GateServer.GM_ReloadTemplate");
        /// <summary>
        /// Writes a String templateType, a UInt16 id and a Byte opType, in that order, under method
        /// index 2.
        /// </summary>
        public void GM_ReloadTemplate(PackageWriter pkg, String templateType, System.UInt16 id, System.Byte opType)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.GM_ReloadTemplate") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.GM_ReloadTemplate", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.GM_ReloadTemplate"].CallCount;
            RPCSendStatistical["Server.GateServer.GM_ReloadTemplate"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.GM_ReloadTemplate"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.GM_ReloadTemplate"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // The string comes first, so any variable-length encoding Write uses for it sits ahead
            // of the two fixed-type fields.
            pkg.Write(templateType);
            pkg.Write(id);
            pkg.Write(opType);
            pkg.SetMethod(2);
            pkg.CallerCounter = sCCTer_GM_ReloadTemplate;
        }
        static RPCCallerCounter sCCTer_GM_CreateItem2Bag = RPCEntrance.GetCallerCounter(4036448624, "Server.GateServer.GM_CreateItem2Bag");
        /// <summary>
        /// Writes one UInt16 itemId under method index 22.
        /// </summary>
        public void GM_CreateItem2Bag(PackageWriter pkg, System.UInt16 itemId)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.GM_CreateItem2Bag") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.GM_CreateItem2Bag", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.GM_CreateItem2Bag"].CallCount;
            RPCSendStatistical["Server.GateServer.GM_CreateItem2Bag"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.GM_CreateItem2Bag"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.GM_CreateItem2Bag"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // itemId is the whole payload; the same statistics block precedes it as in every other
            // builder.
            pkg.Write(itemId);
            pkg.SetMethod(22);
            pkg.CallerCounter = sCCTer_GM_CreateItem2Bag;
        }
        static RPCCallerCounter sCCTer_GM_DeleteItem2Bag = RPCEntrance.GetCallerCounter(3816442447, "Server.GateServer.GM_DeleteItem2Bag");
        /// <summary>
        /// Writes one UInt16 pos under method index 23. Apart from the index, the layout is the
        /// same as GM_CreateItem2Bag.
        /// </summary>
        public void GM_DeleteItem2Bag(PackageWriter pkg, System.UInt16 pos)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.GM_DeleteItem2Bag") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.GM_DeleteItem2Bag", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.GM_DeleteItem2Bag"].CallCount;
            RPCSendStatistical["Server.GateServer.GM_DeleteItem2Bag"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.GM_DeleteItem2Bag"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.GM_DeleteItem2Bag"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // The parameter name differs from the create builder's, but the type is the same, so
            // the bytes differ only in value and method index.
            pkg.Write(pos);
            pkg.SetMethod(23);
            pkg.CallerCounter = sCCTer_GM_DeleteItem2Bag;
        }
        static RPCCallerCounter sCCTer_GM_AddMoney = RPCEntrance.GetCallerCounter(2182217598, "Server.GateServer.GM_AddMoney");
        /// <summary>
        /// Writes one UInt32 money under method index 24. GM_GiveMeSomeExp and GM_GiveMeSomeRMB
        /// carry the same single-UInt32 layout.
        /// </summary>
        public void GM_AddMoney(PackageWriter pkg, System.UInt32 money)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.GM_AddMoney") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.GM_AddMoney", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.GM_AddMoney"].CallCount;
            RPCSendStatistical["Server.GateServer.GM_AddMoney"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.GM_AddMoney"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.GM_AddMoney"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // A single unsigned value followed by index 24.
            pkg.Write(money);
            pkg.SetMethod(24);
            pkg.CallerCounter = sCCTer_GM_AddMoney;
        }
        static RPCCallerCounter sCCTer_GM_SetTargetPosition = RPCEntrance.GetCallerCounter(3828968853, "Server.GateServer.GM_SetTargetPosition");
        /// <summary>
        /// Writes a UInt32 singleId and then a SlimDX Vector3 pos under method index 25. Vector3 is
        /// a struct, so pos arrives as a copy of the caller's value.
        /// </summary>
        public void GM_SetTargetPosition(PackageWriter pkg, System.UInt32 singleId, Vector3 pos)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.GM_SetTargetPosition") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.GM_SetTargetPosition", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.GM_SetTargetPosition"].CallCount;
            RPCSendStatistical["Server.GateServer.GM_SetTargetPosition"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.GM_SetTargetPosition"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.GM_SetTargetPosition"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(singleId);
            // The Vector3 is written after the id, through whichever Write overload accepts a
            // Vector3.
            pkg.Write(pos);
            pkg.SetMethod(25);
            pkg.CallerCounter = sCCTer_GM_SetTargetPosition;
        }
        static RPCCallerCounter sCCTer_GM_Jump2MapInstance = RPCEntrance.GetCallerCounter(92089006, "Server.GateServer.GM_Jump2MapInstance");
        /// <summary>
        /// Writes hallId and then mapSourceId, both Guid, under method index 26.
        /// </summary>
        public void GM_Jump2MapInstance(PackageWriter pkg, Guid hallId, Guid mapSourceId)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.GM_Jump2MapInstance") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.GM_Jump2MapInstance", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.GM_Jump2MapInstance"].CallCount;
            RPCSendStatistical["Server.GateServer.GM_Jump2MapInstance"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.GM_Jump2MapInstance"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.GM_Jump2MapInstance"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // Swapping these two lines would compile unchanged but would reverse which Guid the
            // package carries first.
            pkg.Write(hallId);
            pkg.Write(mapSourceId);
            pkg.SetMethod(26);
            pkg.CallerCounter = sCCTer_GM_Jump2MapInstance;
        }
        static RPCCallerCounter sCCTer_GM_CreateHalls = RPCEntrance.GetCallerCounter(2282440528, "Server.GateServer.GM_CreateHalls");
        /// <summary>
        /// Writes a Byte level, a String name and a Byte state under method index 27. The string
        /// sits between the two bytes.
        /// </summary>
        public void GM_CreateHalls(PackageWriter pkg, System.Byte level, String name, System.Byte state)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.GM_CreateHalls") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.GM_CreateHalls", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.GM_CreateHalls"].CallCount;
            RPCSendStatistical["Server.GateServer.GM_CreateHalls"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.GM_CreateHalls"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.GM_CreateHalls"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // Three writes in declared order. The string's position between two bytes means the
            // second byte follows whatever Write emits for name.
            pkg.Write(level);
            pkg.Write(name);
            pkg.Write(state);
            pkg.SetMethod(27);
            pkg.CallerCounter = sCCTer_GM_CreateHalls;
        }
        static RPCCallerCounter sCCTer_GM_GiveMeSomeExp = RPCEntrance.GetCallerCounter(2472658651, "Server.GateServer.GM_GiveMeSomeExp");
        /// <summary>
        /// Writes one UInt32 exp under method index 28.
        /// </summary>
        public void GM_GiveMeSomeExp(PackageWriter pkg, System.UInt32 exp)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.GM_GiveMeSomeExp") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.GM_GiveMeSomeExp", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.GM_GiveMeSomeExp"].CallCount;
            RPCSendStatistical["Server.GateServer.GM_GiveMeSomeExp"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.GM_GiveMeSomeExp"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.GM_GiveMeSomeExp"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // Same single-UInt32 layout as GM_AddMoney and GM_GiveMeSomeRMB; only index 28
            // differs.
            pkg.Write(exp);
            pkg.SetMethod(28);
            pkg.CallerCounter = sCCTer_GM_GiveMeSomeExp;
        }
        static RPCCallerCounter sCCTer_GM_GiveMeSomeMoney = RPCEntrance.GetCallerCounter(840453167, "Server.GateServer.GM_GiveMeSomeMoney");
        /// <summary>
        /// Writes an SByte type and then a UInt32 money under method index 29. Unlike GM_AddMoney,
        /// this builder puts a signed byte ahead of the amount.
        /// </summary>
        public void GM_GiveMeSomeMoney(PackageWriter pkg, System.SByte type, System.UInt32 money)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.GM_GiveMeSomeMoney") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.GM_GiveMeSomeMoney", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.GM_GiveMeSomeMoney"].CallCount;
            RPCSendStatistical["Server.GateServer.GM_GiveMeSomeMoney"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.GM_GiveMeSomeMoney"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.GM_GiveMeSomeMoney"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // type goes first. A caller passing the amount and type in the wrong order would get a
            // compile error, because the types differ.
            pkg.Write(type);
            pkg.Write(money);
            pkg.SetMethod(29);
            pkg.CallerCounter = sCCTer_GM_GiveMeSomeMoney;
        }
        static RPCCallerCounter sCCTer_GM_GiveMeSomeRMB = RPCEntrance.GetCallerCounter(2007059717, "Server.GateServer.GM_GiveMeSomeRMB");
        /// <summary>
        /// Writes one UInt32 rmb under method index 30.
        /// </summary>
        public void GM_GiveMeSomeRMB(PackageWriter pkg, System.UInt32 rmb)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.GM_GiveMeSomeRMB") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.GM_GiveMeSomeRMB", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.GM_GiveMeSomeRMB"].CallCount;
            RPCSendStatistical["Server.GateServer.GM_GiveMeSomeRMB"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.GM_GiveMeSomeRMB"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.GM_GiveMeSomeRMB"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // A third builder with a lone UInt32, distinguished from indices 24 and 28 only by its
            // method index and key string.
            pkg.Write(rmb);
            pkg.SetMethod(30);
            pkg.CallerCounter = sCCTer_GM_GiveMeSomeRMB;
        }
        static RPCCallerCounter sCCTer_GM_CreateMonster = RPCEntrance.GetCallerCounter(51824720, "Server.GateServer.GM_CreateMonster");
        /// <summary>
        /// Writes a UInt16 monsterId and then a Vector3 pos under method index 6. This is the same
        /// pairing of id and position as GM_SetTargetPosition, but with a ushort id instead of a
        /// uint.
        /// </summary>
        public void GM_CreateMonster(PackageWriter pkg, System.UInt16 monsterId, Vector3 pos)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.GM_CreateMonster") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.GM_CreateMonster", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.GM_CreateMonster"].CallCount;
            RPCSendStatistical["Server.GateServer.GM_CreateMonster"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.GM_CreateMonster"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.GM_CreateMonster"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // The id type here is UInt16, while GM_RemoveMonster takes a Guid, so the two builders
            // write differently typed identifiers.
            pkg.Write(monsterId);
            pkg.Write(pos);
            pkg.SetMethod(6);
            pkg.CallerCounter = sCCTer_GM_CreateMonster;
        }
        static RPCCallerCounter sCCTer_GM_RemoveMonster = RPCEntrance.GetCallerCounter(2636328444, "Server.GateServer.GM_RemoveMonster");
        /// <summary>
        /// Writes a single Guid monsterId under method index 32.
        /// </summary>
        public void GM_RemoveMonster(PackageWriter pkg, System.Guid monsterId)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.GM_RemoveMonster") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.GM_RemoveMonster", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.GM_RemoveMonster"].CallCount;
            RPCSendStatistical["Server.GateServer.GM_RemoveMonster"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.GM_RemoveMonster"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.GM_RemoveMonster"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // The Guid is the only payload.
            pkg.Write(monsterId);
            pkg.SetMethod(32);
            pkg.CallerCounter = sCCTer_GM_RemoveMonster;
        }
        static RPCCallerCounter sCCTer_GM_SetTaskFinishedState = RPCEntrance.GetCallerCounter(1937452496, "Server.GateServer.GM_SetTaskFinishedState");
        /// <summary>
        /// Writes a UInt16 taskId and then an SByte state under method index 36.
        /// </summary>
        public void GM_SetTaskFinishedState(PackageWriter pkg, System.UInt16 taskId, System.SByte state)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.GM_SetTaskFinishedState") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.GM_SetTaskFinishedState", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.GM_SetTaskFinishedState"].CallCount;
            RPCSendStatistical["Server.GateServer.GM_SetTaskFinishedState"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.GM_SetTaskFinishedState"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.GM_SetTaskFinishedState"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // taskId comes before state, so the package holds the unsigned short first and the
            // signed byte second.
            pkg.Write(taskId);
            pkg.Write(state);
            pkg.SetMethod(36);
            pkg.CallerCounter = sCCTer_GM_SetTaskFinishedState;
        }
        static RPCCallerCounter sCCTer_GM_DiscardTask = RPCEntrance.GetCallerCounter(81749908, "Server.GateServer.GM_DiscardTask");
        /// <summary>
        /// Writes one UInt16 taskId under method index 37.
        /// </summary>
        public void GM_DiscardTask(PackageWriter pkg, System.UInt16 taskId)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.GM_DiscardTask") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.GM_DiscardTask", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.GM_DiscardTask"].CallCount;
            RPCSendStatistical["Server.GateServer.GM_DiscardTask"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.GM_DiscardTask"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.GM_DiscardTask"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // Same one-ushort layout as GM_SetTaskFinishedFromTaskId; only index 37 and the key
            // separate them.
            pkg.Write(taskId);
            pkg.SetMethod(37);
            pkg.CallerCounter = sCCTer_GM_DiscardTask;
        }
        static RPCCallerCounter sCCTer_GM_SetTaskFinishedFromTaskId = RPCEntrance.GetCallerCounter(3978051706, "Server.GateServer.GM_SetTaskFinishedFromTaskId");
        /// <summary>
        /// Writes one UInt16 taskId under method index 38.
        /// </summary>
        public void GM_SetTaskFinishedFromTaskId(PackageWriter pkg, System.UInt16 taskId)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.GM_SetTaskFinishedFromTaskId") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.GM_SetTaskFinishedFromTaskId", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.GM_SetTaskFinishedFromTaskId"].CallCount;
            RPCSendStatistical["Server.GateServer.GM_SetTaskFinishedFromTaskId"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.GM_SetTaskFinishedFromTaskId"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.GM_SetTaskFinishedFromTaskId"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // The payload is identical in form to GM_DiscardTask's, so mixing up the indices 37
            // and 38 would not show in the data.
            pkg.Write(taskId);
            pkg.SetMethod(38);
            pkg.CallerCounter = sCCTer_GM_SetTaskFinishedFromTaskId;
        }
        static RPCCallerCounter sCCTer_GM_DeleteAllTask = RPCEntrance.GetCallerCounter(3876262898, "Server.GateServer.GM_DeleteAllTask");
        /// <summary>
        /// Payload-free builder for method index 39.
        /// </summary>
        public void GM_DeleteAllTask(PackageWriter pkg)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.GM_DeleteAllTask") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.GM_DeleteAllTask", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.GM_DeleteAllTask"].CallCount;
            RPCSendStatistical["Server.GateServer.GM_DeleteAllTask"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.GM_DeleteAllTask"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.GM_DeleteAllTask"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // Only the index and counter mark this package.
            pkg.SetMethod(39);
            pkg.CallerCounter = sCCTer_GM_DeleteAllTask;
        }

        static RPCCallerCounter sCCTer_DSCommand_EnterMap = RPCEntrance.GetCallerCounter(547051692, "Server.GateServer.DSCommand_EnterMap");
        /// <summary>
        /// Writes six arguments in order: hallSeverId, cltHandle, a PlayerDataBase, a HallsData, a
        /// MapInstanceData and a Vector3, under method index 13. This is the largest payload in the
        /// class.
        /// </summary>
        public void DSCommand_EnterMap(PackageWriter pkg, Guid hallSeverId, UInt16 cltHandle, PlayerDataBase pd, HallsData hallData, MapInstanceData data, Vector3 pos)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.DSCommand_EnterMap") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.DSCommand_EnterMap", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.DSCommand_EnterMap"].CallCount;
            // As elsewhere, this size figure is taken before any of the six arguments is written,
            // so the three data objects never count toward it.
            RPCSendStatistical["Server.GateServer.DSCommand_EnterMap"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.DSCommand_EnterMap"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.DSCommand_EnterMap"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(hallSeverId);
            pkg.Write(cltHandle);
            // Each of the three objects is written through the overload its declared type selects,
            // one after another. Their order fixes where each appears in the package.
            pkg.Write(pd);
            pkg.Write(hallData);
            pkg.Write(data);
            // The position goes last, after the three objects. Inserting a new argument before it
            // would shift every later field.
            pkg.Write(pos);
            pkg.SetMethod(13);
            pkg.CallerCounter = sCCTer_DSCommand_EnterMap;
        }

        static RPCCallerCounter sCCTer_CreatePlayer = RPCEntrance.GetCallerCounter(3322908190, "Server.GateServer.CreatePlayer");
        /// <summary>
        /// Writes accountId, hallsId, name and templateId, in that order, under method index 3.
        /// </summary>
        public void CreatePlayer(PackageWriter pkg, Guid accountId, Guid hallsId, String name, UInt16 templateId)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.CreatePlayer") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.CreatePlayer", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.CreatePlayer"].CallCount;
            RPCSendStatistical["Server.GateServer.CreatePlayer"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.CreatePlayer"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.CreatePlayer"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(accountId);
            pkg.Write(hallsId);
            // The string sits between the Guids and the UInt16, so templateId follows whatever
            // Write produces for name.
            pkg.Write(name);
            pkg.Write(templateId);
            pkg.SetMethod(3);
            pkg.CallerCounter = sCCTer_CreatePlayer;
        }

        static RPCCallerCounter sCCTer_DisconnectPlayer1 = RPCEntrance.GetCallerCounter(2905721576, "Server.GateServer.DisconnectPlayer1");
        /// <summary>
        /// Writes only _accountId under method index 40. This is distinct from DisconnectPlayer,
        /// which also writes a serverType and uses index 19.
        /// </summary>
        public void DisconnectPlayer1(PackageWriter pkg, Guid _accountId)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.DisconnectPlayer1") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.DisconnectPlayer1", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.DisconnectPlayer1"].CallCount;
            RPCSendStatistical["Server.GateServer.DisconnectPlayer1"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.DisconnectPlayer1"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.DisconnectPlayer1"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // Just the Guid, without the SByte that DisconnectPlayer appends.
            pkg.Write(_accountId);
            pkg.SetMethod(40);
            pkg.CallerCounter = sCCTer_DisconnectPlayer1;
        }

        static RPCCallerCounter sCCTer_DisconnectPlayerByConnectHandle = RPCEntrance.GetCallerCounter(2147891016, "Server.GateServer.DisconnectPlayerByConnectHandle");
        /// <summary>
        /// Writes one UInt16 lnk under method index 20. It identifies the target by a ushort value
        /// rather than the Guid used by the other two disconnect builders.
        /// </summary>
        public void DisconnectPlayerByConnectHandle(PackageWriter pkg, UInt16 lnk)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.DisconnectPlayerByConnectHandle") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.DisconnectPlayerByConnectHandle", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.DisconnectPlayerByConnectHandle"].CallCount;
            RPCSendStatistical["Server.GateServer.DisconnectPlayerByConnectHandle"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.DisconnectPlayerByConnectHandle"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.DisconnectPlayerByConnectHandle"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // The ushort is the entire payload.
            pkg.Write(lnk);
            pkg.SetMethod(20);
            pkg.CallerCounter = sCCTer_DisconnectPlayerByConnectHandle;
        }

        static RPCCallerCounter sCCTer_GetGateRPCMethodData = RPCEntrance.GetCallerCounter(1907995072, "Server.GateServer.GetGateRPCMethodData");
        /// <summary>
        /// Writes classIndex and then methodIndex, both int, under method index 4. These are
        /// ordinary arguments in the payload; the index set by SetMethod is separate.
        /// </summary>
        public void GetGateRPCMethodData(PackageWriter pkg, int classIndex, int methodIndex)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.GetGateRPCMethodData") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.GetGateRPCMethodData", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.GetGateRPCMethodData"].CallCount;
            RPCSendStatistical["Server.GateServer.GetGateRPCMethodData"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.GetGateRPCMethodData"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.GetGateRPCMethodData"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // Both values are int, so the compiler cannot catch a swap between them. Their order
            // here is what keeps them apart.
            pkg.Write(classIndex);
            pkg.Write(methodIndex);
            pkg.SetMethod(4);
            pkg.CallerCounter = sCCTer_GetGateRPCMethodData;
        }

        static RPCCallerCounter sCCTer_RPC_Debug_StartRunner = RPCEntrance.GetCallerCounter(1268054468, "Server.GateServer.RPC_Debug_StartRunner");
        /// <summary>
        /// Payload-free builder for method index 31.
        /// </summary>
        public void RPC_Debug_StartRunner(PackageWriter pkg)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.RPC_Debug_StartRunner") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.RPC_Debug_StartRunner", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.RPC_Debug_StartRunner"].CallCount;
            RPCSendStatistical["Server.GateServer.RPC_Debug_StartRunner"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.RPC_Debug_StartRunner"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.RPC_Debug_StartRunner"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // Nothing is written before SetMethod, so the package carries only the caller's prior
            // content and index 31.
            pkg.SetMethod(31);
            pkg.CallerCounter = sCCTer_RPC_Debug_StartRunner;
        }

        static RPCCallerCounter sCCTer_RPC_Debug_EndRunner = RPCEntrance.GetCallerCounter(2543149325, "Server.GateServer.RPC_Debug_EndRunner");
        /// <summary>
        /// Payload-free builder for method index 41.
        /// </summary>
        public void RPC_Debug_EndRunner(PackageWriter pkg)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.RPC_Debug_EndRunner") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.RPC_Debug_EndRunner", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.RPC_Debug_EndRunner"].CallCount;
            RPCSendStatistical["Server.GateServer.RPC_Debug_EndRunner"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.RPC_Debug_EndRunner"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.RPC_Debug_EndRunner"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // Uses the same parameterless pattern as RPC_Debug_StartRunner, separated only by
            // index 41 and its own statistics key.
            pkg.SetMethod(41);
            pkg.CallerCounter = sCCTer_RPC_Debug_EndRunner;
        }

        static RPCCallerCounter sCCTer_RPC_Debug_AddDebuggerItem = RPCEntrance.GetCallerCounter(2032202585, "Server.GateServer.RPC_Debug_AddDebuggerItem");
        /// <summary>
        /// Writes roleId and then debuggerId under method index 11. This is the same two-Guid
        /// layout as RPC_Debug_RemoveDebuggerItem (12) and RPC_Debug_Go (14).
        /// </summary>
        public void RPC_Debug_AddDebuggerItem(PackageWriter pkg, System.Guid roleId, System.Guid debuggerId)
        {
            if (RPCSendStatistical.ContainsKey("Server.GateServer.RPC_Debug_AddDebuggerItem") == false)
            {
                RPCSendStatistical.Add("Server.GateServer.RPC_Debug_AddDebuggerItem", new RPCStatisticalInfo());
            }
            ++RPCSendStatistical["Server.GateServer.RPC_Debug_AddDebuggerItem"].CallCount;
            RPCSendStatistical["Server.GateServer.RPC_Debug_AddDebuggerItem"].PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.GateServer.RPC_Debug_AddDebuggerItem"].CallCount = 0;
                RPCSendStatistical["Server.GateServer.RPC_Debug_AddDebuggerItem"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // The Guid order matches the remove and go builders, so these three differ only in
            // method index and statistics key.
            pkg.Write(roleId);
            pkg.Write(debuggerId);
            // Index 11 completes the set: with it, every value from 0 to 50 is used by exactly one
            // builder in this class.
            pkg.SetMethod(11);
            pkg.CallerCounter = sCCTer_RPC_Debug_AddDebuggerItem;
        }

        #endregion

    }
}
