/*
 * Builds outgoing RPC packages for player and account operations and keeps send statistics for
 * them. Each public method takes a PackageWriter from the caller and first updates two sets of
 * counters: a per-method entry in RPCSendStatistical, which is cleared once enough ticks have
 * passed, and the process-wide Network.NetworkFlow.RPCSendNoClearStatistical totals, which only
 * grow. It then writes the arguments in a fixed order, sets the method index and attaches a static
 * caller counter. The methods only fill the writer; sending it is left to whoever passed it in.
 * All methods share CurStatisticalTime, so one method crossing the interval restarts the window
 * for all of them.
 */
using System;
using System.Collections.Generic;
using RPC;

namespace Server.Data
{
    /// <summary>
    /// Every public method follows the same pattern: record statistics, write arguments, call
    /// SetMethod with an index, assign CallerCounter. The fourteen methods use the indices 0
    /// through 13, each exactly once, so a new method needs an unused index.
    /// </summary>
    public class H_PlayerManager
    {
        /// <summary>
        /// Shared instance created when the type is first used; the statistics fields below hold
        /// state only for the instance the methods are called on.
        /// </summary>
        public static H_PlayerManager smInstance = new H_PlayerManager();
        /// <summary>
        /// The window length, compared against the difference of two HighPrecision_GetTickCount
        /// readings; statistics are cleared only when that difference is strictly greater than this
        /// value.
        /// </summary>
        public long TimeInterval = 10000000;
        /// <summary>
        /// Tick at which the current statistics window began; it starts at 0 and is updated by
        /// whichever method first sees the interval exceeded.
        /// </summary>
        public long CurStatisticalTime = 0;
        /// <summary>
        /// Keyed by the full method name string; an entry is added the first time its method runs
        /// and is never removed, so there is at most one entry per method name.
        /// </summary>
        public Dictionary<string, RPCStatisticalInfo> RPCSendStatistical = new Dictionary<string, RPCStatisticalInfo>();
        /// <summary>
        /// One counter per method, created once by RPCEntrance.GetCallerCounter from a numeric id
        /// and the method's full name, and attached to each package that method builds.
        /// </summary>
        static RPCCallerCounter sCCTer_LoginAccount = RPCEntrance.GetCallerCounter(3067006713u, "Server.Data.PlayerManager.LoginAccount");
        static RPCCallerCounter sCCTer_LogoutAccountForceByName = RPCEntrance.GetCallerCounter(1976593115u, "Server.Data.PlayerManager.LogoutAccountForceByName");
        static RPCCallerCounter sCCTer_LogoutAccountPlayer = RPCEntrance.GetCallerCounter(3000883001u, "Server.Data.PlayerManager.LogoutAccountPlayer");
        static RPCCallerCounter sCCTer_CreatePlayer = RPCEntrance.GetCallerCounter(163437035u, "Server.Data.PlayerManager.CreatePlayer");
        static RPCCallerCounter sCCTer_LoginRole = RPCEntrance.GetCallerCounter(597679833u, "Server.Data.PlayerManager.LoginRole");
        static RPCCallerCounter sCCTer_SaveRole = RPCEntrance.GetCallerCounter(78170911u, "Server.Data.PlayerManager.SaveRole");
        static RPCCallerCounter sCCTer_RPC_GetAccountInfo = RPCEntrance.GetCallerCounter(1666669396u, "Server.Data.PlayerManager.RPC_GetAccountInfo");
        static RPCCallerCounter sCCTer_SaveAccount = RPCEntrance.GetCallerCounter(3459314489u, "Server.Data.PlayerManager.SaveAccount");
        static RPCCallerCounter sCCTer_LogoutAccount = RPCEntrance.GetCallerCounter(797467182u, "Server.Data.PlayerManager.LogoutAccount");
        static RPCCallerCounter sCCTer_ReLinkAccount = RPCEntrance.GetCallerCounter(2925264560u, "Server.Data.PlayerManager.ReLinkAccount");
        static RPCCallerCounter sCCTer_BeginMatchingHall = RPCEntrance.GetCallerCounter(1639368467u, "Server.Data.PlayerManager.BeginMatchingHall");
        static RPCCallerCounter sCCTer_ChangeMatchingState = RPCEntrance.GetCallerCounter(2749444522u, "Server.Data.PlayerManager.ChangeMatchingState");
        static RPCCallerCounter sCCTer_RemoveMatchingHall = RPCEntrance.GetCallerCounter(3325068254u, "Server.Data.PlayerManager.RemoveMatchingHall");
        static RPCCallerCounter sCCTer_VerifyNickNameHeadUrl = RPCEntrance.GetCallerCounter(2617755702u, "Server.Data.PlayerManager.VerifyNickNameHeadUrl");

        /// <summary>
        /// Writes cltIndex, name, psw, serialid and LinkSerialId, in that order, and marks the
        /// package with method index 4.
        /// </summary>
        public void LoginAccount(PackageWriter pkg, ushort cltIndex, string name, string psw, string serialid, Guid LinkSerialId)
        {
            // Creates the entry on first use so that the increments below never look up a missing
            // key.
            if (RPCSendStatistical.ContainsKey("Server.Data.PlayerManager.LoginAccount") == false)
            {
                RPCSendStatistical.Add("Server.Data.PlayerManager.LoginAccount", new RPCStatisticalInfo());
            }
            // The count is increased before the window check, so a call that triggers a reset is
            // not counted in the new window.
            RPCSendStatistical["Server.Data.PlayerManager.LoginAccount"].CallCount++;
            // pkg.CurPtr() is read before any argument is written, so this adds the writer
            // position at entry, not the size of the finished package.
            RPCSendStatistical["Server.Data.PlayerManager.LoginAccount"].PkgSize = RPCSendStatistical["Server.Data.PlayerManager.LoginAccount"].PkgSize + (ulong)pkg.CurPtr();
            var tick = CSUtility.Support.Time.HighPrecision_GetTickCount();
            // For example, with CurStatisticalTime at 0 and the first tick reading above 10000000,
            // the first call resets at once: CallCount goes from 1 back to 0. With a difference of
            // 5000000 the counts are kept.
            if (tick - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = tick;
                // Only this method's entry is cleared here; other methods' entries keep their
                // totals even though the shared window start has moved.
                RPCSendStatistical["Server.Data.PlayerManager.LoginAccount"].CallCount = 0;
                RPCSendStatistical["Server.Data.PlayerManager.LoginAccount"].PkgSize = 0;
            }
            // The global totals are stamped with the current process id on every call and, unlike
            // the dictionary entries, are never cleared here.
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize = Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize + (uint)pkg.CurPtr();
            // The write order is the package layout, so changing or reordering these writes
            // changes what the package carries.
            pkg.Write(cltIndex);
            pkg.Write(name);
            pkg.Write(psw);
            pkg.Write(serialid);
            pkg.Write(LinkSerialId);
            // The method index is set after the arguments, on the already filled writer.
            pkg.SetMethod(4);
            // Attaching the static counter lets the package carry its per-method caller counter
            // wherever it goes next.
            pkg.CallerCounter = sCCTer_LoginAccount;
        }
        /// <summary>
        /// Writes usrName, then serverType, and uses method index 1; the account is identified by
        /// its name string instead of a Guid.
        /// </summary>
        public void LogoutAccountForceByName(PackageWriter pkg, string usrName, sbyte serverType)
        {
            if (RPCSendStatistical.ContainsKey("Server.Data.PlayerManager.LogoutAccountForceByName") == false)
            {
                RPCSendStatistical.Add("Server.Data.PlayerManager.LogoutAccountForceByName", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.Data.PlayerManager.LogoutAccountForceByName"].CallCount++;
            RPCSendStatistical["Server.Data.PlayerManager.LogoutAccountForceByName"].PkgSize = RPCSendStatistical["Server.Data.PlayerManager.LogoutAccountForceByName"].PkgSize + (ulong)pkg.CurPtr();
            var tick = CSUtility.Support.Time.HighPrecision_GetTickCount();
            // Same shared-window rule as in LoginAccount: a reset here moves CurStatisticalTime
            // for every method.
            if (tick - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = tick;
                RPCSendStatistical["Server.Data.PlayerManager.LogoutAccountForceByName"].CallCount = 0;
                RPCSendStatistical["Server.Data.PlayerManager.LogoutAccountForceByName"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize = Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize + (uint)pkg.CurPtr();
            // The string goes first, then the sbyte server type.
            pkg.Write(usrName);
            pkg.Write(serverType);
            pkg.SetMethod(1);
            pkg.CallerCounter = sCCTer_LogoutAccountForceByName;
        }
        /// <summary>
        /// Writes accountId and serverType and uses method index 6; its arguments match
        /// LogoutAccount and ReLinkAccount, and only the index differs.
        /// </summary>
        public void LogoutAccountPlayer(PackageWriter pkg, Guid accountId, sbyte serverType)
        {
            if (RPCSendStatistical.ContainsKey("Server.Data.PlayerManager.LogoutAccountPlayer") == false)
            {
                RPCSendStatistical.Add("Server.Data.PlayerManager.LogoutAccountPlayer", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.Data.PlayerManager.LogoutAccountPlayer"].CallCount++;
            RPCSendStatistical["Server.Data.PlayerManager.LogoutAccountPlayer"].PkgSize = RPCSendStatistical["Server.Data.PlayerManager.LogoutAccountPlayer"].PkgSize + (ulong)pkg.CurPtr();
            var tick = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (tick - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = tick;
                RPCSendStatistical["Server.Data.PlayerManager.LogoutAccountPlayer"].CallCount = 0;
                RPCSendStatistical["Server.Data.PlayerManager.LogoutAccountPlayer"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize = Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize + (uint)pkg.CurPtr();
            pkg.Write(accountId);
            pkg.Write(serverType);
            // Index 6 is what tells this package apart from LogoutAccount (2) and ReLinkAccount
            // (13), which write the same two values.
            pkg.SetMethod(6);
            pkg.CallerCounter = sCCTer_LogoutAccountPlayer;
        }
        /// <summary>
        /// Writes accountId, hallsId, name and templateId in that order and uses method index 5.
        /// </summary>
        public void CreatePlayer(PackageWriter pkg, Guid accountId, Guid hallsId, string name, ushort templateId)
        {
            if (RPCSendStatistical.ContainsKey("Server.Data.PlayerManager.CreatePlayer") == false)
            {
                RPCSendStatistical.Add("Server.Data.PlayerManager.CreatePlayer", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.Data.PlayerManager.CreatePlayer"].CallCount++;
            // As in the other methods, this adds the writer position before the arguments below
            // are written.
            RPCSendStatistical["Server.Data.PlayerManager.CreatePlayer"].PkgSize = RPCSendStatistical["Server.Data.PlayerManager.CreatePlayer"].PkgSize + (ulong)pkg.CurPtr();
            var tick = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (tick - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = tick;
                RPCSendStatistical["Server.Data.PlayerManager.CreatePlayer"].CallCount = 0;
                RPCSendStatistical["Server.Data.PlayerManager.CreatePlayer"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize = Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize + (uint)pkg.CurPtr();
            pkg.Write(accountId);
            pkg.Write(hallsId);
            pkg.Write(name);
            // templateId is written as a ushort, the last field of the package.
            pkg.Write(templateId);
            pkg.SetMethod(5);
            pkg.CallerCounter = sCCTer_CreatePlayer;
        }
        /// <summary>
        /// Writes six values, linkSerialId, temid, cltIndex, roleId, accountId and mapSourceId, and
        /// uses method index 9.
        /// </summary>
        public void LoginRole(PackageWriter pkg, Guid linkSerialId, ushort temid, ushort cltIndex, Guid roleId, Guid accountId, Guid mapSourceId)
        {
            if (RPCSendStatistical.ContainsKey("Server.Data.PlayerManager.LoginRole") == false)
            {
                RPCSendStatistical.Add("Server.Data.PlayerManager.LoginRole", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.Data.PlayerManager.LoginRole"].CallCount++;
            RPCSendStatistical["Server.Data.PlayerManager.LoginRole"].PkgSize = RPCSendStatistical["Server.Data.PlayerManager.LoginRole"].PkgSize + (ulong)pkg.CurPtr();
            var tick = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (tick - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = tick;
                RPCSendStatistical["Server.Data.PlayerManager.LoginRole"].CallCount = 0;
                RPCSendStatistical["Server.Data.PlayerManager.LoginRole"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize = Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize + (uint)pkg.CurPtr();
            // The first two arguments are written in the order linkSerialId then temid, and
            // cltIndex follows them.
            pkg.Write(linkSerialId);
            pkg.Write(temid);
            pkg.Write(cltIndex);
            pkg.Write(roleId);
            pkg.Write(accountId);
            pkg.Write(mapSourceId);
            pkg.SetMethod(9);
            pkg.CallerCounter = sCCTer_LoginRole;
        }

        /// <summary>
        /// Writes the whole player data object and uses method index 0.
        /// </summary>
        public void SaveRole(PackageWriter pkg, CSUtility.Data.PlayerDataBase pd)
        {
            if (RPCSendStatistical.ContainsKey("Server.Data.PlayerManager.SaveRole") == false)
            {
                RPCSendStatistical.Add("Server.Data.PlayerManager.SaveRole", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.Data.PlayerManager.SaveRole"].CallCount++;
            RPCSendStatistical["Server.Data.PlayerManager.SaveRole"].PkgSize = RPCSendStatistical["Server.Data.PlayerManager.SaveRole"].PkgSize + (ulong)pkg.CurPtr();
            var tick = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (tick - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = tick;
                RPCSendStatistical["Server.Data.PlayerManager.SaveRole"].CallCount = 0;
                RPCSendStatistical["Server.Data.PlayerManager.SaveRole"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize = Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize + (uint)pkg.CurPtr();
            // The `as` cast passes pd through its IAutoSaveAndLoad type, so the writer overload
            // for that interface is chosen; if pd does not implement it, the value passed is null.
            pkg.Write(pd as IAutoSaveAndLoad);
            pkg.SetMethod(0);
            pkg.CallerCounter = sCCTer_SaveRole;
        }
        /// <summary>
        /// Writes only accountid and uses method index 10.
        /// </summary>
        public void RPC_GetAccountInfo(PackageWriter pkg, Guid accountid)
        {
            if (RPCSendStatistical.ContainsKey("Server.Data.PlayerManager.RPC_GetAccountInfo") == false)
            {
                RPCSendStatistical.Add("Server.Data.PlayerManager.RPC_GetAccountInfo", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.Data.PlayerManager.RPC_GetAccountInfo"].CallCount++;
            RPCSendStatistical["Server.Data.PlayerManager.RPC_GetAccountInfo"].PkgSize = RPCSendStatistical["Server.Data.PlayerManager.RPC_GetAccountInfo"].PkgSize + (ulong)pkg.CurPtr();
            var tick = CSUtility.Support.Time.HighPrecision_GetTickCount();
            // Same reset rule: the entry is cleared only when the tick difference is strictly
            // greater than TimeInterval.
            if (tick - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = tick;
                RPCSendStatistical["Server.Data.PlayerManager.RPC_GetAccountInfo"].CallCount = 0;
                RPCSendStatistical["Server.Data.PlayerManager.RPC_GetAccountInfo"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize = Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize + (uint)pkg.CurPtr();
            pkg.Write(accountid);
            pkg.SetMethod(10);
            pkg.CallerCounter = sCCTer_RPC_GetAccountInfo;
        }

        /// <summary>
        /// Writes the account info object and uses method index 7, in the same way SaveRole writes
        /// player data.
        /// </summary>
        public void SaveAccount(PackageWriter pkg, CSUtility.Data.AccountInfo accountInfo)
        {
            if (RPCSendStatistical.ContainsKey("Server.Data.PlayerManager.SaveAccount") == false)
            {
                RPCSendStatistical.Add("Server.Data.PlayerManager.SaveAccount", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.Data.PlayerManager.SaveAccount"].CallCount++;
            RPCSendStatistical["Server.Data.PlayerManager.SaveAccount"].PkgSize = RPCSendStatistical["Server.Data.PlayerManager.SaveAccount"].PkgSize + (ulong)pkg.CurPtr();
            var tick = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (tick - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = tick;
                RPCSendStatistical["Server.Data.PlayerManager.SaveAccount"].CallCount = 0;
                RPCSendStatistical["Server.Data.PlayerManager.SaveAccount"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize = Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize + (uint)pkg.CurPtr();
            // The `as` cast selects the IAutoSaveAndLoad overload of Write; an object that does
            // not implement the interface is passed as null.
            pkg.Write(accountInfo as IAutoSaveAndLoad);
            pkg.SetMethod(7);
            pkg.CallerCounter = sCCTer_SaveAccount;
        }
        /// <summary>
        /// Writes accountId then serverType and uses method index 2.
        /// </summary>
        public void LogoutAccount(PackageWriter pkg, Guid accountId, sbyte serverType)
        {
            if (RPCSendStatistical.ContainsKey("Server.Data.PlayerManager.LogoutAccount") == false)
            {
                RPCSendStatistical.Add("Server.Data.PlayerManager.LogoutAccount", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.Data.PlayerManager.LogoutAccount"].CallCount++;
            RPCSendStatistical["Server.Data.PlayerManager.LogoutAccount"].PkgSize = RPCSendStatistical["Server.Data.PlayerManager.LogoutAccount"].PkgSize + (ulong)pkg.CurPtr();
            var tick = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (tick - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = tick;
                RPCSendStatistical["Server.Data.PlayerManager.LogoutAccount"].CallCount = 0;
                RPCSendStatistical["Server.Data.PlayerManager.LogoutAccount"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize = Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize + (uint)pkg.CurPtr();
            pkg.Write(accountId);
            pkg.Write(serverType);
            // Index 2 is what tells this package apart from LogoutAccountPlayer (6) and
            // ReLinkAccount (13).
            pkg.SetMethod(2);
            pkg.CallerCounter = sCCTer_LogoutAccount;
        }
        /// <summary>
        /// Writes accountId then serverType, the same layout as LogoutAccount, and uses method
        /// index 13, the highest index in this class.
        /// </summary>
        public void ReLinkAccount(PackageWriter pkg, Guid accountId, sbyte serverType)
        {
            if (RPCSendStatistical.ContainsKey("Server.Data.PlayerManager.ReLinkAccount") == false)
            {
                RPCSendStatistical.Add("Server.Data.PlayerManager.ReLinkAccount", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.Data.PlayerManager.ReLinkAccount"].CallCount++;
            RPCSendStatistical["Server.Data.PlayerManager.ReLinkAccount"].PkgSize = RPCSendStatistical["Server.Data.PlayerManager.ReLinkAccount"].PkgSize + (ulong)pkg.CurPtr();
            var tick = CSUtility.Support.Time.HighPrecision_GetTickCount();
            // Same shared-window reset; it clears only the ReLinkAccount entry.
            if (tick - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = tick;
                RPCSendStatistical["Server.Data.PlayerManager.ReLinkAccount"].CallCount = 0;
                RPCSendStatistical["Server.Data.PlayerManager.ReLinkAccount"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize = Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize + (uint)pkg.CurPtr();
            pkg.Write(accountId);
            pkg.Write(serverType);
            pkg.SetMethod(13);
            pkg.CallerCounter = sCCTer_ReLinkAccount;
        }
        /// <summary>
        /// Writes halltype, addtype, accountId, gateserverid, mapSourceId and connecthandle in that
        /// order and uses method index 12.
        /// </summary>
        public void BeginMatchingHall(PackageWriter pkg, int halltype, int addtype, Guid accountId, Guid gateserverid, Guid mapSourceId, ushort connecthandle)
        {
            if (RPCSendStatistical.ContainsKey("Server.Data.PlayerManager.BeginMatchingHall") == false)
            {
                RPCSendStatistical.Add("Server.Data.PlayerManager.BeginMatchingHall", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.Data.PlayerManager.BeginMatchingHall"].CallCount++;
            RPCSendStatistical["Server.Data.PlayerManager.BeginMatchingHall"].PkgSize = RPCSendStatistical["Server.Data.PlayerManager.BeginMatchingHall"].PkgSize + (ulong)pkg.CurPtr();
            var tick = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (tick - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = tick;
                RPCSendStatistical["Server.Data.PlayerManager.BeginMatchingHall"].CallCount = 0;
                RPCSendStatistical["Server.Data.PlayerManager.BeginMatchingHall"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize = Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize + (uint)pkg.CurPtr();
            // The two int values go first, then the three Guids, then the ushort connecthandle.
            pkg.Write(halltype);
            pkg.Write(addtype);
            pkg.Write(accountId);
            pkg.Write(gateserverid);
            pkg.Write(mapSourceId);
            pkg.Write(connecthandle);
            pkg.SetMethod(12);
            pkg.CallerCounter = sCCTer_BeginMatchingHall;
        }
        /// <summary>
        /// Writes accountId, state, heroid and connecthandle and uses method index 11.
        /// </summary>
        public void ChangeMatchingState(PackageWriter pkg, Guid accountId, byte state, ushort heroid, ushort connecthandle)
        {
            if (RPCSendStatistical.ContainsKey("Server.Data.PlayerManager.ChangeMatchingState") == false)
            {
                RPCSendStatistical.Add("Server.Data.PlayerManager.ChangeMatchingState", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.Data.PlayerManager.ChangeMatchingState"].CallCount++;
            RPCSendStatistical["Server.Data.PlayerManager.ChangeMatchingState"].PkgSize = RPCSendStatistical["Server.Data.PlayerManager.ChangeMatchingState"].PkgSize + (ulong)pkg.CurPtr();
            var tick = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (tick - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = tick;
                RPCSendStatistical["Server.Data.PlayerManager.ChangeMatchingState"].CallCount = 0;
                RPCSendStatistical["Server.Data.PlayerManager.ChangeMatchingState"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize = Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize + (uint)pkg.CurPtr();
            pkg.Write(accountId);
            // state is written as a single byte, between the Guid and the two ushort values.
            pkg.Write(state);
            pkg.Write(heroid);
            pkg.Write(connecthandle);
            pkg.SetMethod(11);
            pkg.CallerCounter = sCCTer_ChangeMatchingState;
        }
        /// <summary>
        /// Writes only accountId and uses method index 3.
        /// </summary>
        public void RemoveMatchingHall(PackageWriter pkg, Guid accountId)
        {
            if (RPCSendStatistical.ContainsKey("Server.Data.PlayerManager.RemoveMatchingHall") == false)
            {
                RPCSendStatistical.Add("Server.Data.PlayerManager.RemoveMatchingHall", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.Data.PlayerManager.RemoveMatchingHall"].CallCount++;
            RPCSendStatistical["Server.Data.PlayerManager.RemoveMatchingHall"].PkgSize = RPCSendStatistical["Server.Data.PlayerManager.RemoveMatchingHall"].PkgSize + (ulong)pkg.CurPtr();
            var tick = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (tick - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = tick;
                RPCSendStatistical["Server.Data.PlayerManager.RemoveMatchingHall"].CallCount = 0;
                RPCSendStatistical["Server.Data.PlayerManager.RemoveMatchingHall"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            // The global PkgSize is cast to uint before it is added, while the per-method total
            // above is cast to ulong.
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize = Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize + (uint)pkg.CurPtr();
            pkg.Write(accountId);
            pkg.SetMethod(3);
            pkg.CallerCounter = sCCTer_RemoveMatchingHall;
        }
        /// <summary>
        /// Writes accountId, nickName and headUrl in that order and uses method index 8.
        /// </summary>
        public void VerifyNickNameHeadUrl(PackageWriter pkg, Guid accountId, string nickName, string headUrl)
        {
            if (RPCSendStatistical.ContainsKey("Server.Data.PlayerManager.VerifyNickNameHeadUrl") == false)
            {
                RPCSendStatistical.Add("Server.Data.PlayerManager.VerifyNickNameHeadUrl", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.Data.PlayerManager.VerifyNickNameHeadUrl"].CallCount++;
            RPCSendStatistical["Server.Data.PlayerManager.VerifyNickNameHeadUrl"].PkgSize = RPCSendStatistical["Server.Data.PlayerManager.VerifyNickNameHeadUrl"].PkgSize + (ulong)pkg.CurPtr();
            // Same shared-window reset as every other method; it clears only this method's entry.
            var tick = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (tick - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = tick;
                RPCSendStatistical["Server.Data.PlayerManager.VerifyNickNameHeadUrl"].CallCount = 0;
                RPCSendStatistical["Server.Data.PlayerManager.VerifyNickNameHeadUrl"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize = Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize + (uint)pkg.CurPtr();
            pkg.Write(accountId);
            pkg.Write(nickName);
            pkg.Write(headUrl);
            pkg.SetMethod(8);
            // As in every other method, the package is only filled and tagged here; nothing in
            // this class sends it.
            pkg.CallerCounter = sCCTer_VerifyNickNameHeadUrl;
        }
    }
}
