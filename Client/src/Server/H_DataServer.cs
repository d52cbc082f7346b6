/*
 * Builds outgoing RPC packages for the data server. Each public sender writes its arguments into a
 * caller-supplied PackageWriter in a fixed order, stamps the package with a numeric method index
 * through SetMethod, and attaches a static RPCCallerCounter registered with RPCEntrance under the
 * method's full name. Before writing, every sender updates two sets of figures. One is a
 * per-method RPCStatisticalInfo entry in RPCSendStatistical, which is zeroed when the shared
 * CurStatisticalTime window has run out. The other is the process-wide
 * Network.NetworkFlow.RPCSendNoClearStatistical totals, which this code only adds to. None of the
 * methods here send the package, and HGet_PlayerManager alone pushes a stack entry and returns an
 * object instead of setting a method.
 */
using System;
using System.Collections.Generic;
using RPC;
using CSUtility.Support;

namespace Server
{
    /// <summary>
    /// Every sender follows the same four steps in the same order: per-method statistics, global
    /// statistics, argument writes, then SetMethod and CallerCounter. Keeping that order when
    /// adding a sender keeps the recorded sizes comparable with the existing ones.
    /// </summary>
    public class H_DataServer
    {
        /// <summary>
        /// Pushes a single zero byte onto pkg's stack and returns the shared
        /// Server.Data.H_PlayerManager instance, so the caller can keep working on the same package
        /// through that object. Unlike every other member, it records no statistics, writes no
        /// arguments and sets no method index or caller counter.
        /// </summary>
        public Server.Data.H_PlayerManager HGet_PlayerManager(PackageWriter pkg)
        {
            // The byte is pushed before anything the caller later writes through the returned
            // manager. Calling this twice on one package pushes two entries.
            pkg.PushStack((byte)0);
            return Server.Data.H_PlayerManager.smInstance;
        }
        /// <summary>
        /// Length of the statistics window, compared against the difference between two
        /// Time.HighPrecision_GetTickCount readings. Only a difference strictly greater than this
        /// value triggers a reset. With CurStatisticalTime at 100,000,000, a call at 110,000,000
        /// keeps its counts and a call at 110,000,001 zeroes them. One public value serves every
        /// sender, so changing it changes the window for all of them.
        /// </summary>
        public long TimeInterval = 10000000;

        /// <summary>
        /// Per-method call counts and accumulated sizes, keyed by the literal string
        /// "Server.DataServer." plus the method name. An entry appears only when a method is first
        /// called, and nothing here removes entries. A method never called therefore has no entry
        /// at all rather than a zeroed one. Each sender spells its key out in every access, so a
        /// key typed differently in one place would split that method's figures across two entries.
        /// </summary>
        public Dictionary<string, RPCStatisticalInfo> RPCSendStatistical = new Dictionary<string, RPCStatisticalInfo>();
        /// <summary>
        /// Tick reading that marks the start of the current window. It begins at 0 and is a single
        /// field for all senders. Whichever sender next finds the window expired moves it forward,
        /// and only that sender's own entry is zeroed at that moment; other entries keep their
        /// counts.
        /// </summary>
        public long CurStatisticalTime;
        /// <summary>
        /// Shared instance. RPCSendStatistical and CurStatisticalTime are instance fields, so
        /// figures gathered through any other instance of this class would be kept apart from
        /// these.
        /// </summary>
        static public H_DataServer smInstance = new H_DataServer();
        /// <summary>
        /// Obtained once, when the class's statics are initialised, from RPCEntrance under the
        /// method's full name and numeric key. Every package built by HallGameOver is tagged with
        /// this same object. The name passed here matches the RPCSendStatistical key used inside
        /// the method.
        /// </summary>
        static RPCCallerCounter sCCTer_HallGameOver = RPCEntrance.GetCallerCounter(2467158882, "Server.DataServer.HallGameOver");
        /// <summary>
        /// Writes the hall Guid and then the DataWriter payload into pkg and tags the package as
        /// method 39. The payload is written during this call, so parameter has to be filled by the
        /// caller beforehand.
        /// </summary>
        public void HallGameOver(PackageWriter pkg, System.Guid hallid, DataWriter parameter)
        {
            // Creates the entry on this method's first call. Checking ContainsKey first means Add
            // never meets an existing key, so repeated calls reuse one entry instead of throwing.
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.HallGameOver"))
                RPCSendStatistical.Add("Server.DataServer.HallGameOver", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.HallGameOver"].CallCount++;
            // CurPtr is read before any of this call's arguments are written. Whatever it reports
            // reflects pkg as it stood on entry, without hallid or parameter.
            RPCSendStatistical["Server.DataServer.HallGameOver"].PkgSize += pkg.CurPtr();
            // The tick count is read afresh on each call and is used only for the window test
            // below; it is not stored per method.
            long curTime = Time.HighPrecision_GetTickCount();
            // Worked case: CurStatisticalTime is still 0 on the very first call, so any tick
            // reading above TimeInterval passes this test at once. With a reading of 50,000,000,
            // the window start becomes 50,000,000 and the entry just incremented is zeroed.
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                // Zeroing runs after the increments above, so the call that closes a window is
                // itself dropped. The entry reads CallCount 0 and PkgSize 0 right after it, and
                // counting resumes with the next call.
                RPCSendStatistical["Server.DataServer.HallGameOver"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.HallGameOver"].PkgSize = 0;
            }

            // The global record is restamped with NetworkFlow.ProcessId on each send from this
            // class, so afterwards it carries the value that field held at the latest send.
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            // These global totals are never reset by this class, unlike the per-method entries, so
            // they keep growing across windows.
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            // The same CurPtr reading feeds both totals. Here it is cast to uint, while the
            // per-method PkgSize above adds it without a cast.
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // Write order is the wire order: hallid goes in before parameter, so anything reading
            // this package meets them in that sequence.
            pkg.Write(hallid);
            pkg.Write(parameter);
            // No two senders in this class share a method index, and the indices do not follow the
            // order in which the methods appear. Index 39 belongs to HallGameOver.
            pkg.SetMethod(39);
            // Assigning the counter last means pkg is fully written and tagged by the time the
            // method returns.
            pkg.CallerCounter = sCCTer_HallGameOver;
        }

        /// <summary>
        /// Registered under the name exactly as QueryNetAcitiveAccount is spelled. The statistics
        /// key inside the method uses the same spelling, so the two stay in step.
        /// </summary>
        static RPCCallerCounter sCCTer_QueryNetAcitiveAccount = RPCEntrance.GetCallerCounter(848511691, "Server.DataServer.QueryNetAcitiveAccount");
        /// <summary>
        /// Writes the condition string, _index, the start and end DateTime values and
        /// timeIntervalMinute, in that order, and tags the package as method 45. Nothing is
        /// checked: an end before the start, or a zero or negative interval, goes into the package
        /// unchanged.
        /// </summary>
        public void QueryNetAcitiveAccount(PackageWriter pkg, System.String condition, int _index, System.DateTime startTime, System.DateTime endTime, int timeIntervalMinute)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.QueryNetAcitiveAccount"))
                RPCSendStatistical.Add("Server.DataServer.QueryNetAcitiveAccount", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.QueryNetAcitiveAccount"].CallCount++;
            RPCSendStatistical["Server.DataServer.QueryNetAcitiveAccount"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            // This test reads the shared CurStatisticalTime. If another sender has just moved the
            // window start forward, this sender's counts are not zeroed until a further
            // TimeInterval has passed.
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.QueryNetAcitiveAccount"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.QueryNetAcitiveAccount"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(condition);
            pkg.Write(_index);
            pkg.Write(startTime);
            pkg.Write(endTime);
            pkg.Write(timeIntervalMinute);
            pkg.SetMethod(45);
            pkg.CallerCounter = sCCTer_QueryNetAcitiveAccount;
        }

        static RPCCallerCounter sCCTer_GetDBLogDatas = RPCEntrance.GetCallerCounter(4177305618, "Server.DataServer.GetDBLogDatas");
        /// <summary>
        /// Writes OpPrimaryStr, the isFirst flag, then the start and end times, and tags the
        /// package as method 12. The Boolean travels as its own field between the string and the
        /// two DateTime values, so a reader has to take it from that position.
        /// </summary>
        public void GetDBLogDatas(PackageWriter pkg, System.String OpPrimaryStr, System.Boolean isFirst, System.DateTime startTime, System.DateTime endTime)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.GetDBLogDatas"))
                RPCSendStatistical.Add("Server.DataServer.GetDBLogDatas", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.GetDBLogDatas"].CallCount++;
            // As in every sender, this size is taken before OpPrimaryStr and the later fields are
            // written, so the four arguments are not part of it.
            RPCSendStatistical["Server.DataServer.GetDBLogDatas"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.GetDBLogDatas"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.GetDBLogDatas"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(OpPrimaryStr);
            pkg.Write(isFirst);
            pkg.Write(startTime);
            pkg.Write(endTime);
            pkg.SetMethod(12);
            pkg.CallerCounter = sCCTer_GetDBLogDatas;
        }

        static RPCCallerCounter sCCTer_ModifyGmAccount = RPCEntrance.GetCallerCounter(527944983, "Server.DataServer.ModifyGmAccount");
        /// <summary>
        /// Hands the whole CSUtility.Data.GMAccountInfo to pkg.Write as one value and tags the
        /// package as method 16. The layout of its fields is decided by that Write overload, not
        /// here. RegGMAccount writes the same type under index 20, so the index alone tells the two
        /// requests apart.
        /// </summary>
        public void ModifyGmAccount(PackageWriter pkg, CSUtility.Data.GMAccountInfo ainfo)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.ModifyGmAccount"))
                RPCSendStatistical.Add("Server.DataServer.ModifyGmAccount", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.ModifyGmAccount"].CallCount++;
            RPCSendStatistical["Server.DataServer.ModifyGmAccount"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.ModifyGmAccount"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.ModifyGmAccount"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(ainfo);
            pkg.SetMethod(16);
            pkg.CallerCounter = sCCTer_ModifyGmAccount;
        }

        static RPCCallerCounter sCCTer_DeleteGmAccount = RPCEntrance.GetCallerCounter(1279510967, "Server.DataServer.DeleteGmAccount");
        /// <summary>
        /// Writes only the account name and tags the package as method 29. The name is the sole
        /// field, so no Guid or other key goes with it.
        /// </summary>
        public void DeleteGmAccount(PackageWriter pkg, System.String name)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.DeleteGmAccount"))
                RPCSendStatistical.Add("Server.DataServer.DeleteGmAccount", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.DeleteGmAccount"].CallCount++;
            RPCSendStatistical["Server.DataServer.DeleteGmAccount"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.DeleteGmAccount"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.DeleteGmAccount"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(name);
            pkg.SetMethod(29);
            pkg.CallerCounter = sCCTer_DeleteGmAccount;
        }

        static RPCCallerCounter sCCTer_RegAccountMany = RPCEntrance.GetCallerCounter(1855620562, "Server.DataServer.RegAccountMany");
        /// <summary>
        /// Writes usr, psw, the Int32 num, verification and _index, in that order, and tags method
        /// 17. num sits between the second and third strings, so moving any one Write would shift
        /// every later field as seen by a reader.
        /// </summary>
        public void RegAccountMany(PackageWriter pkg, System.String usr, System.String psw, System.Int32 num, System.String verification, int _index)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.RegAccountMany"))
                RPCSendStatistical.Add("Server.DataServer.RegAccountMany", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.RegAccountMany"].CallCount++;
            RPCSendStatistical["Server.DataServer.RegAccountMany"].PkgSize += pkg.CurPtr();
            // Even when the window resets on this call, the global NetworkFlow totals below still
            // count it, so those totals can exceed the sum of the per-method entries.
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.RegAccountMany"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.RegAccountMany"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(usr);
            pkg.Write(psw);
            pkg.Write(num);
            pkg.Write(verification);
            pkg.Write(_index);
            pkg.SetMethod(17);
            pkg.CallerCounter = sCCTer_RegAccountMany;
        }

        static RPCCallerCounter sCCTer_GetAllHallsData = RPCEntrance.GetCallerCounter(3232982794, "Server.DataServer.GetAllHallsData");
        /// <summary>
        /// Takes no arguments. The package carries only method index 18 and the caller counter,
        /// though both statistics steps still run first. GetHalls is also argument-free but uses
        /// index 6.
        /// </summary>
        public void GetAllHallsData(PackageWriter pkg)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.GetAllHallsData"))
                RPCSendStatistical.Add("Server.DataServer.GetAllHallsData", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.GetAllHallsData"].CallCount++;
            RPCSendStatistical["Server.DataServer.GetAllHallsData"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.GetAllHallsData"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.GetAllHallsData"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.SetMethod(18);
            pkg.CallerCounter = sCCTer_GetAllHallsData;
        }

        static RPCCallerCounter sCCTer_AddItemByTemplateId = RPCEntrance.GetCallerCounter(4101057917, "Server.DataServer.AddItemByTemplateId");
        /// <summary>
        /// Writes the account Guid, the template id and the item count, then tags method 19.
        /// RPC_AddItem2Player differs in argument types and order, with a UInt16 item id first and
        /// a player Guid second, and uses index 2, so the two packages are not interchangeable.
        /// </summary>
        public void AddItemByTemplateId(PackageWriter pkg, System.Guid accountId, System.Int32 templateId, System.Int32 itemNum)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.AddItemByTemplateId"))
                RPCSendStatistical.Add("Server.DataServer.AddItemByTemplateId", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.AddItemByTemplateId"].CallCount++;
            RPCSendStatistical["Server.DataServer.AddItemByTemplateId"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.AddItemByTemplateId"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.AddItemByTemplateId"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(accountId);
            pkg.Write(templateId);
            pkg.Write(itemNum);
            pkg.SetMethod(19);
            pkg.CallerCounter = sCCTer_AddItemByTemplateId;
        }

        static RPCCallerCounter sCCTer_RegGMAccount = RPCEntrance.GetCallerCounter(2684166885, "Server.DataServer.RegGMAccount");
        /// <summary>
        /// Same payload type as ModifyGmAccount but tagged as method 20. The account info goes in
        /// as a single value through pkg.Write.
        /// </summary>
        public void RegGMAccount(PackageWriter pkg, CSUtility.Data.GMAccountInfo ainfo)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.RegGMAccount"))
                RPCSendStatistical.Add("Server.DataServer.RegGMAccount", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.RegGMAccount"].CallCount++;
            RPCSendStatistical["Server.DataServer.RegGMAccount"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.RegGMAccount"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.RegGMAccount"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(ainfo);
            pkg.SetMethod(20);
            pkg.CallerCounter = sCCTer_RegGMAccount;
        }

        static RPCCallerCounter sCCTer_GetAllGMAccount = RPCEntrance.GetCallerCounter(1015082179, "Server.DataServer.GetAllGMAccount");
        /// <summary>
        /// Writes a condition string and _index and tags method 21. The same condition-then-_index
        /// pair opens most of the query senders that follow; those with time ranges add their
        /// DateTime values after it.
        /// </summary>
        public void GetAllGMAccount(PackageWriter pkg, System.String condition, int _index)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.GetAllGMAccount"))
                RPCSendStatistical.Add("Server.DataServer.GetAllGMAccount", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.GetAllGMAccount"].CallCount++;
            RPCSendStatistical["Server.DataServer.GetAllGMAccount"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.GetAllGMAccount"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.GetAllGMAccount"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(condition);
            pkg.Write(_index);
            pkg.SetMethod(21);
            pkg.CallerCounter = sCCTer_GetAllGMAccount;
        }

        static RPCCallerCounter sCCTer_GetGmOpRecords = RPCEntrance.GetCallerCounter(1434886249, "Server.DataServer.GetGmOpRecords");
        /// <summary>
        /// Same layout as GetAllGMAccount, a condition string followed by _index. Only method index
        /// 22 distinguishes the two packages.
        /// </summary>
        public void GetGmOpRecords(PackageWriter pkg, System.String condition, int _index)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.GetGmOpRecords"))
                RPCSendStatistical.Add("Server.DataServer.GetGmOpRecords", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.GetGmOpRecords"].CallCount++;
            RPCSendStatistical["Server.DataServer.GetGmOpRecords"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.GetGmOpRecords"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.GetGmOpRecords"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(condition);
            pkg.Write(_index);
            pkg.SetMethod(22);
            pkg.CallerCounter = sCCTer_GetGmOpRecords;
        }

        static RPCCallerCounter sCCTer_GetCallDataMethods = RPCEntrance.GetCallerCounter(2123248918, "Server.DataServer.GetCallDataMethods");
        /// <summary>
        /// Argument-free request tagged as method 27. GetCallDataMethodData, index 28, adds a
        /// single UInt32 key.
        /// </summary>
        public void GetCallDataMethods(PackageWriter pkg)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.GetCallDataMethods"))
                RPCSendStatistical.Add("Server.DataServer.GetCallDataMethods", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.GetCallDataMethods"].CallCount++;
            RPCSendStatistical["Server.DataServer.GetCallDataMethods"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.GetCallDataMethods"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.GetCallDataMethods"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.SetMethod(27);
            pkg.CallerCounter = sCCTer_GetCallDataMethods;
        }

        static RPCCallerCounter sCCTer_GetCallDataMethodData = RPCEntrance.GetCallerCounter(2339109378, "Server.DataServer.GetCallDataMethodData");
        /// <summary>
        /// Writes counterKey as a UInt32 and tags method 28. The key is passed through as given,
        /// with no range check here.
        /// </summary>
        public void GetCallDataMethodData(PackageWriter pkg, System.UInt32 counterKey)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.GetCallDataMethodData"))
                RPCSendStatistical.Add("Server.DataServer.GetCallDataMethodData", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.GetCallDataMethodData"].CallCount++;
            RPCSendStatistical["Server.DataServer.GetCallDataMethodData"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.GetCallDataMethodData"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.GetCallDataMethodData"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(counterKey);
            pkg.SetMethod(28);
            pkg.CallerCounter = sCCTer_GetCallDataMethodData;
        }

        static RPCCallerCounter sCCTer_RegGateServer = RPCEntrance.GetCallerCounter(557012418, "Server.DataServer.RegGateServer");
        /// <summary>
        /// Writes the ip string, the UInt16 port and the server Guid, and tags method 0. The port's
        /// type limits it to 0 through 65535, and no value in that range, 0 included, is rejected
        /// here.
        /// </summary>
        public void RegGateServer(PackageWriter pkg, System.String ip, System.UInt16 port, System.Guid id)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.RegGateServer"))
                RPCSendStatistical.Add("Server.DataServer.RegGateServer", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.RegGateServer"].CallCount++;
            RPCSendStatistical["Server.DataServer.RegGateServer"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.RegGateServer"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.RegGateServer"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(ip);
            pkg.Write(port);
            pkg.Write(id);
            pkg.SetMethod(0);
            pkg.CallerCounter = sCCTer_RegGateServer;
        }

        static RPCCallerCounter sCCTer_RegHallServer = RPCEntrance.GetCallerCounter(3802170108, "Server.DataServer.RegHallServer");
        /// <summary>
        /// Writes the same ip, port and Guid prefix as RegGateServer, followed by a Single power
        /// value, and tags method 1. Because the first three fields match RegGateServer's layout,
        /// the method index is what tells a reader whether a fourth field follows.
        /// </summary>
        public void RegHallServer(PackageWriter pkg, System.String ip, System.UInt16 port, System.Guid id, System.Single power)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.RegHallServer"))
                RPCSendStatistical.Add("Server.DataServer.RegHallServer", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.RegHallServer"].CallCount++;
            RPCSendStatistical["Server.DataServer.RegHallServer"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.RegHallServer"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.RegHallServer"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(ip);
            pkg.Write(port);
            pkg.Write(id);
            pkg.Write(power);
            pkg.SetMethod(1);
            pkg.CallerCounter = sCCTer_RegHallServer;
        }

        static RPCCallerCounter sCCTer_GetDataRPCMethodData = RPCEntrance.GetCallerCounter(2796238802, "Server.DataServer.GetDataRPCMethodData");
        /// <summary>
        /// Writes classIndex then methodIndex as two Int32 values and tags the package as method 3.
        /// Swapping the two arguments at a call site would still compile, since both have the same
        /// type.
        /// </summary>
        public void GetDataRPCMethodData(PackageWriter pkg, System.Int32 classIndex, System.Int32 methodIndex)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.GetDataRPCMethodData"))
                RPCSendStatistical.Add("Server.DataServer.GetDataRPCMethodData", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.GetDataRPCMethodData"].CallCount++;
            RPCSendStatistical["Server.DataServer.GetDataRPCMethodData"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.GetDataRPCMethodData"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.GetDataRPCMethodData"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(classIndex);
            pkg.Write(methodIndex);
            pkg.SetMethod(3);
            pkg.CallerCounter = sCCTer_GetDataRPCMethodData;
        }

        static RPCCallerCounter sCCTer_LoginGMAccount = RPCEntrance.GetCallerCounter(1864720051, "Server.DataServer.LoginGMAccount");
        /// <summary>
        /// Writes userName then password as strings and tags method 4. Both strings go into the
        /// package as passed, with no processing in this method.
        /// </summary>
        public void LoginGMAccount(PackageWriter pkg, System.String userName, System.String password)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.LoginGMAccount"))
                RPCSendStatistical.Add("Server.DataServer.LoginGMAccount", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.LoginGMAccount"].CallCount++;
            RPCSendStatistical["Server.DataServer.LoginGMAccount"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.LoginGMAccount"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.LoginGMAccount"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(userName);
            pkg.Write(password);
            pkg.SetMethod(4);
            pkg.CallerCounter = sCCTer_LoginGMAccount;
        }

        static RPCCallerCounter sCCTer_RegAccount = RPCEntrance.GetCallerCounter(2879073278, "Server.DataServer.RegAccount");
        /// <summary>
        /// Writes usr, psw, verification, phonenum and email, all strings, and tags method 37.
        /// Because all five parameters have the same type, a call passing them in the wrong order
        /// still compiles and puts values into the wrong slots.
        /// </summary>
        public void RegAccount(PackageWriter pkg, System.String usr, System.String psw, System.String verification, System.String phonenum, System.String email)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.RegAccount"))
                RPCSendStatistical.Add("Server.DataServer.RegAccount", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.RegAccount"].CallCount++;
            RPCSendStatistical["Server.DataServer.RegAccount"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.RegAccount"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.RegAccount"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(usr);
            pkg.Write(psw);
            pkg.Write(verification);
            pkg.Write(phonenum);
            pkg.Write(email);
            pkg.SetMethod(37);
            pkg.CallerCounter = sCCTer_RegAccount;
        }

        static RPCCallerCounter sCCTer_UpdatePlanesServerLoadBalancer = RPCEntrance.GetCallerCounter(2962303396, "Server.DataServer.UpdatePlanesServerLoadBalancer");
        /// <summary>
        /// Writes the player count then the npc count as Int32 values and tags method 13.
        /// UpdateHallServerLoadBalancer writes the same two fields under index 26, so the index is
        /// the only difference between the two packages.
        /// </summary>
        public void UpdatePlanesServerLoadBalancer(PackageWriter pkg, System.Int32 player, System.Int32 npc)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.UpdatePlanesServerLoadBalancer"))
                RPCSendStatistical.Add("Server.DataServer.UpdatePlanesServerLoadBalancer", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.UpdatePlanesServerLoadBalancer"].CallCount++;
            RPCSendStatistical["Server.DataServer.UpdatePlanesServerLoadBalancer"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.UpdatePlanesServerLoadBalancer"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.UpdatePlanesServerLoadBalancer"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(player);
            pkg.Write(npc);
            pkg.SetMethod(13);
            pkg.CallerCounter = sCCTer_UpdatePlanesServerLoadBalancer;
        }

        static RPCCallerCounter sCCTer_OverSearchLogData = RPCEntrance.GetCallerCounter(3927899131, "Server.DataServer.OverSearchLogData");
        /// <summary>
        /// Argument-free, tagged as method 14. Like the other argument-free senders, it still
        /// counts calls in its entry, and its PkgSize grows only by whatever pkg held on entry.
        /// </summary>
        public void OverSearchLogData(PackageWriter pkg)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.OverSearchLogData"))
                RPCSendStatistical.Add("Server.DataServer.OverSearchLogData", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.OverSearchLogData"].CallCount++;
            RPCSendStatistical["Server.DataServer.OverSearchLogData"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.OverSearchLogData"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.OverSearchLogData"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.SetMethod(14);
            pkg.CallerCounter = sCCTer_OverSearchLogData;
        }

        static RPCCallerCounter sCCTer_SendMail2Player = RPCEntrance.GetCallerCounter(108321595, "Server.DataServer.SendMail2Player");
        /// <summary>
        /// Writes the role Guid, title, content, then itemType and stackNum as UInt16 values, and
        /// tags method 15. itemType and stackNum share a type and sit next to each other, so their
        /// order at the call site matters and is not checked.
        /// </summary>
        public void SendMail2Player(PackageWriter pkg, System.Guid roleId, System.String title, System.String content, System.UInt16 itemType, System.UInt16 stackNum)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.SendMail2Player"))
                RPCSendStatistical.Add("Server.DataServer.SendMail2Player", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.SendMail2Player"].CallCount++;
            RPCSendStatistical["Server.DataServer.SendMail2Player"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.SendMail2Player"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.SendMail2Player"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(roleId);
            pkg.Write(title);
            pkg.Write(content);
            pkg.Write(itemType);
            pkg.Write(stackNum);
            pkg.SetMethod(15);
            pkg.CallerCounter = sCCTer_SendMail2Player;
        }

        static RPCCallerCounter sCCTer_CreateHalls = RPCEntrance.GetCallerCounter(1420809516, "Server.DataServer.CreateHalls");
        /// <summary>
        /// Writes level as a byte, then name, then state as a byte, and tags method 24. Both Byte
        /// fields hold 0 to 255, so any wider value has to be narrowed by the caller before this
        /// call.
        /// </summary>
        public void CreateHalls(PackageWriter pkg, System.Byte level, System.String name, System.Byte state)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.CreateHalls"))
                RPCSendStatistical.Add("Server.DataServer.CreateHalls", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.CreateHalls"].CallCount++;
            RPCSendStatistical["Server.DataServer.CreateHalls"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.CreateHalls"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.CreateHalls"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(level);
            pkg.Write(name);
            pkg.Write(state);
            pkg.SetMethod(24);
            pkg.CallerCounter = sCCTer_CreateHalls;
        }

        static RPCCallerCounter sCCTer_GotoMap = RPCEntrance.GetCallerCounter(2805743260, "Server.DataServer.GotoMap");
        /// <summary>
        /// Writes three Guids (role, hall, map source), a SlimDX.Vector3 position and the UInt16
        /// client handle, and tags method 25. The three Guids share a type, so only their order
        /// here tells a reader which is which.
        /// </summary>
        public void GotoMap(PackageWriter pkg, System.Guid roleId, System.Guid hallId, System.Guid mapSourceId, SlimDX.Vector3 pos, System.UInt16 cltHandle)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.GotoMap"))
                RPCSendStatistical.Add("Server.DataServer.GotoMap", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.GotoMap"].CallCount++;
            RPCSendStatistical["Server.DataServer.GotoMap"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.GotoMap"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.GotoMap"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(roleId);
            pkg.Write(hallId);
            pkg.Write(mapSourceId);
            pkg.Write(pos);
            pkg.Write(cltHandle);
            pkg.SetMethod(25);
            pkg.CallerCounter = sCCTer_GotoMap;
        }

        static RPCCallerCounter sCCTer_UpdateHallServerLoadBalancer = RPCEntrance.GetCallerCounter(1955635082, "Server.DataServer.UpdateHallServerLoadBalancer");
        /// <summary>
        /// Same two Int32 fields as UpdatePlanesServerLoadBalancer, player then npc, under method
        /// index 26.
        /// </summary>
        public void UpdateHallServerLoadBalancer(PackageWriter pkg, System.Int32 player, System.Int32 npc)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.UpdateHallServerLoadBalancer"))
                RPCSendStatistical.Add("Server.DataServer.UpdateHallServerLoadBalancer", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.UpdateHallServerLoadBalancer"].CallCount++;
            RPCSendStatistical["Server.DataServer.UpdateHallServerLoadBalancer"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.UpdateHallServerLoadBalancer"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.UpdateHallServerLoadBalancer"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(player);
            pkg.Write(npc);
            pkg.SetMethod(26);
            pkg.CallerCounter = sCCTer_UpdateHallServerLoadBalancer;
        }

        static RPCCallerCounter sCCTer_RPC_AddItem2Player = RPCEntrance.GetCallerCounter(483157646, "Server.DataServer.RPC_AddItem2Player");
        /// <summary>
        /// Writes the UInt16 item id before the player Guid and tags method 2. This is the reverse
        /// of AddItemByTemplateId, where the Guid comes first.
        /// </summary>
        public void RPC_AddItem2Player(PackageWriter pkg, System.UInt16 itemid, System.Guid playerid)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.RPC_AddItem2Player"))
                RPCSendStatistical.Add("Server.DataServer.RPC_AddItem2Player", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.RPC_AddItem2Player"].CallCount++;
            RPCSendStatistical["Server.DataServer.RPC_AddItem2Player"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.RPC_AddItem2Player"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.RPC_AddItem2Player"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(itemid);
            pkg.Write(playerid);
            pkg.SetMethod(2);
            pkg.CallerCounter = sCCTer_RPC_AddItem2Player;
        }

        static RPCCallerCounter sCCTer_QueryOnLineRoleNum = RPCEntrance.GetCallerCounter(2312506017, "Server.DataServer.QueryOnLineRoleNum");
        /// <summary>
        /// Writes only the condition string and _index, tagged as method 30. It carries no time
        /// range, unlike QueryOnLineAverageTime.
        /// </summary>
        public void QueryOnLineRoleNum(PackageWriter pkg, System.String condition, int _index)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.QueryOnLineRoleNum"))
                RPCSendStatistical.Add("Server.DataServer.QueryOnLineRoleNum", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.QueryOnLineRoleNum"].CallCount++;
            RPCSendStatistical["Server.DataServer.QueryOnLineRoleNum"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.QueryOnLineRoleNum"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.QueryOnLineRoleNum"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(condition);
            pkg.Write(_index);
            pkg.SetMethod(30);
            pkg.CallerCounter = sCCTer_QueryOnLineRoleNum;
        }

        static RPCCallerCounter sCCTer_QueryOnLineAverageTime = RPCEntrance.GetCallerCounter(669435416, "Server.DataServer.QueryOnLineAverageTime");
        /// <summary>
        /// Writes condition, _index, startTime and endTime, in that order, and tags method 46.
        /// </summary>
        public void QueryOnLineAverageTime(PackageWriter pkg, System.String condition, int _index, System.DateTime startTime, System.DateTime endTime)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.QueryOnLineAverageTime"))
                RPCSendStatistical.Add("Server.DataServer.QueryOnLineAverageTime", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.QueryOnLineAverageTime"].CallCount++;
            RPCSendStatistical["Server.DataServer.QueryOnLineAverageTime"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.QueryOnLineAverageTime"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.QueryOnLineAverageTime"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(condition);
            pkg.Write(_index);
            pkg.Write(startTime);
            pkg.Write(endTime);
            pkg.SetMethod(46);
            pkg.CallerCounter = sCCTer_QueryOnLineAverageTime;
        }

        static RPCCallerCounter sCCTer_QueryTodayPaidUserTracking = RPCEntrance.GetCallerCounter(650967993, "Server.DataServer.QueryTodayPaidUserTracking");
        /// <summary>
        /// Same four-field layout as QueryOnLineAverageTime under method 33. Nothing here checks
        /// that startTime precedes endTime.
        /// </summary>
        public void QueryTodayPaidUserTracking(PackageWriter pkg, System.String condition, int _index, System.DateTime startTime, System.DateTime endTime)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.QueryTodayPaidUserTracking"))
                RPCSendStatistical.Add("Server.DataServer.QueryTodayPaidUserTracking", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.QueryTodayPaidUserTracking"].CallCount++;
            RPCSendStatistical["Server.DataServer.QueryTodayPaidUserTracking"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.QueryTodayPaidUserTracking"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.QueryTodayPaidUserTracking"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(condition);
            pkg.Write(_index);
            pkg.Write(startTime);
            pkg.Write(endTime);
            pkg.SetMethod(33);
            pkg.CallerCounter = sCCTer_QueryTodayPaidUserTracking;
        }

        static RPCCallerCounter sCCTer_QueryLeaveAndBack = RPCEntrance.GetCallerCounter(3791033558, "Server.DataServer.QueryLeaveAndBack");
        /// <summary>
        /// Writes condition, _index, startTime, endTime and then the Int32 spaceDate, and tags
        /// method 47, the highest index used in this class.
        /// </summary>
        public void QueryLeaveAndBack(PackageWriter pkg, System.String condition, int _index, System.DateTime startTime, System.DateTime endTime, System.Int32 spaceDate)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.QueryLeaveAndBack"))
                RPCSendStatistical.Add("Server.DataServer.QueryLeaveAndBack", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.QueryLeaveAndBack"].CallCount++;
            RPCSendStatistical["Server.DataServer.QueryLeaveAndBack"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.QueryLeaveAndBack"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.QueryLeaveAndBack"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(condition);
            pkg.Write(_index);
            pkg.Write(startTime);
            pkg.Write(endTime);
            pkg.Write(spaceDate);
            pkg.SetMethod(47);
            pkg.CallerCounter = sCCTer_QueryLeaveAndBack;
        }

        static RPCCallerCounter sCCTer_QueryPaidUserTracking = RPCEntrance.GetCallerCounter(617186501, "Server.DataServer.QueryPaidUserTracking");
        /// <summary>
        /// Writes condition, _index and a start/end range under method 31.
        /// QueryAllPaidUserTracking, index 23, sends the same first two fields without the range.
        /// </summary>
        public void QueryPaidUserTracking(PackageWriter pkg, System.String condition, int _index, System.DateTime startTime, System.DateTime endTime)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.QueryPaidUserTracking"))
                RPCSendStatistical.Add("Server.DataServer.QueryPaidUserTracking", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.QueryPaidUserTracking"].CallCount++;
            RPCSendStatistical["Server.DataServer.QueryPaidUserTracking"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.QueryPaidUserTracking"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.QueryPaidUserTracking"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(condition);
            pkg.Write(_index);
            pkg.Write(startTime);
            pkg.Write(endTime);
            pkg.SetMethod(31);
            pkg.CallerCounter = sCCTer_QueryPaidUserTracking;
        }

        static RPCCallerCounter sCCTer_QueryAllPaidUserTracking = RPCEntrance.GetCallerCounter(7329807, "Server.DataServer.QueryAllPaidUserTracking");
        /// <summary>
        /// Writes only condition and _index, tagged as method 23.
        /// </summary>
        public void QueryAllPaidUserTracking(PackageWriter pkg, System.String condition, int _index)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.QueryAllPaidUserTracking"))
                RPCSendStatistical.Add("Server.DataServer.QueryAllPaidUserTracking", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.QueryAllPaidUserTracking"].CallCount++;
            RPCSendStatistical["Server.DataServer.QueryAllPaidUserTracking"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.QueryAllPaidUserTracking"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.QueryAllPaidUserTracking"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(condition);
            pkg.Write(_index);
            pkg.SetMethod(23);
            pkg.CallerCounter = sCCTer_QueryAllPaidUserTracking;
        }

        static RPCCallerCounter sCCTer_QueryIncomeTracking = RPCEntrance.GetCallerCounter(3167374105, "Server.DataServer.QueryIncomeTracking");
        /// <summary>
        /// Writes condition, _index and a start/end range under method 36. QueryAllIncomeTracking,
        /// index 38, drops the range.
        /// </summary>
        public void QueryIncomeTracking(PackageWriter pkg, System.String condition, int _index, System.DateTime startTime, System.DateTime endTime)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.QueryIncomeTracking"))
                RPCSendStatistical.Add("Server.DataServer.QueryIncomeTracking", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.QueryIncomeTracking"].CallCount++;
            RPCSendStatistical["Server.DataServer.QueryIncomeTracking"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.QueryIncomeTracking"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.QueryIncomeTracking"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(condition);
            pkg.Write(_index);
            pkg.Write(startTime);
            pkg.Write(endTime);
            pkg.SetMethod(36);
            pkg.CallerCounter = sCCTer_QueryIncomeTracking;
        }

        static RPCCallerCounter sCCTer_QueryAllIncomeTracking = RPCEntrance.GetCallerCounter(3890137123, "Server.DataServer.QueryAllIncomeTracking");
        /// <summary>
        /// Writes only condition and _index, tagged as method 38.
        /// </summary>
        public void QueryAllIncomeTracking(PackageWriter pkg, System.String condition, int _index)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.QueryAllIncomeTracking"))
                RPCSendStatistical.Add("Server.DataServer.QueryAllIncomeTracking", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.QueryAllIncomeTracking"].CallCount++;
            RPCSendStatistical["Server.DataServer.QueryAllIncomeTracking"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.QueryAllIncomeTracking"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.QueryAllIncomeTracking"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(condition);
            pkg.Write(_index);
            pkg.SetMethod(38);
            pkg.CallerCounter = sCCTer_QueryAllIncomeTracking;
        }

        static RPCCallerCounter sCCTer_QueryDailyPaper = RPCEntrance.GetCallerCounter(120466825, "Server.DataServer.QueryDailyPaper");
        /// <summary>
        /// Writes condition, _index, startTime and endTime under method 34. It shares that layout
        /// with several other query senders, so the index is what tells them apart.
        /// </summary>
        public void QueryDailyPaper(PackageWriter pkg, System.String condition, int _index, System.DateTime startTime, System.DateTime endTime)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.QueryDailyPaper"))
                RPCSendStatistical.Add("Server.DataServer.QueryDailyPaper", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.QueryDailyPaper"].CallCount++;
            RPCSendStatistical["Server.DataServer.QueryDailyPaper"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.QueryDailyPaper"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.QueryDailyPaper"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(condition);
            pkg.Write(_index);
            pkg.Write(startTime);
            pkg.Write(endTime);
            pkg.SetMethod(34);
            pkg.CallerCounter = sCCTer_QueryDailyPaper;
        }

        static RPCCallerCounter sCCTer_GetChargeRecord = RPCEntrance.GetCallerCounter(1456943135, "Server.DataServer.GetChargeRecord");
        /// <summary>
        /// Writes condition, _index, then starTime and endTime, and tags method 5. starTime fills
        /// the slot the other range queries use for startTime, ahead of endTime.
        /// </summary>
        public void GetChargeRecord(PackageWriter pkg, System.String condition, int _index, System.DateTime starTime, System.DateTime endTime)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.GetChargeRecord"))
                RPCSendStatistical.Add("Server.DataServer.GetChargeRecord", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.GetChargeRecord"].CallCount++;
            RPCSendStatistical["Server.DataServer.GetChargeRecord"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.GetChargeRecord"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.GetChargeRecord"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(condition);
            pkg.Write(_index);
            pkg.Write(starTime);
            pkg.Write(endTime);
            pkg.SetMethod(5);
            pkg.CallerCounter = sCCTer_GetChargeRecord;
        }

        static RPCCallerCounter sCCTer_QueryIncome = RPCEntrance.GetCallerCounter(2476213844, "Server.DataServer.QueryIncome");
        /// <summary>
        /// Writes condition, _index, startTime, endTime and timeIntervalMinute, and tags method 40.
        /// QueryNetAcitiveAccount and methods 41 to 44 below use the same five-field layout.
        /// </summary>
        public void QueryIncome(PackageWriter pkg, System.String condition, int _index, System.DateTime startTime, System.DateTime endTime, int timeIntervalMinute)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.QueryIncome"))
                RPCSendStatistical.Add("Server.DataServer.QueryIncome", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.QueryIncome"].CallCount++;
            RPCSendStatistical["Server.DataServer.QueryIncome"].PkgSize += pkg.CurPtr();
            // The tick reading is taken after this method's own increments, so the comparison
            // never includes time spent writing the arguments below.
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.QueryIncome"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.QueryIncome"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(condition);
            pkg.Write(_index);
            pkg.Write(startTime);
            pkg.Write(endTime);
            pkg.Write(timeIntervalMinute);
            pkg.SetMethod(40);
            pkg.CallerCounter = sCCTer_QueryIncome;
        }

        static RPCCallerCounter sCCTer_QueryNewAddChargeAccount = RPCEntrance.GetCallerCounter(2941204000, "Server.DataServer.QueryNewAddChargeAccount");
        /// <summary>
        /// Same five-field layout as QueryIncome, tagged as method 41.
        /// </summary>
        public void QueryNewAddChargeAccount(PackageWriter pkg, System.String condition, int _index, System.DateTime startTime, System.DateTime endTime, int timeIntervalMinute)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.QueryNewAddChargeAccount"))
                RPCSendStatistical.Add("Server.DataServer.QueryNewAddChargeAccount", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.QueryNewAddChargeAccount"].CallCount++;
            RPCSendStatistical["Server.DataServer.QueryNewAddChargeAccount"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.QueryNewAddChargeAccount"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.QueryNewAddChargeAccount"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(condition);
            pkg.Write(_index);
            pkg.Write(startTime);
            pkg.Write(endTime);
            pkg.Write(timeIntervalMinute);
            pkg.SetMethod(41);
            pkg.CallerCounter = sCCTer_QueryNewAddChargeAccount;
        }

        static RPCCallerCounter sCCTer_QueryAllChargeAccount = RPCEntrance.GetCallerCounter(307394551, "Server.DataServer.QueryAllChargeAccount");
        /// <summary>
        /// Same five-field layout as QueryIncome, tagged as method 42.
        /// </summary>
        public void QueryAllChargeAccount(PackageWriter pkg, System.String condition, int _index, System.DateTime startTime, System.DateTime endTime, int timeIntervalMinute)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.QueryAllChargeAccount"))
                RPCSendStatistical.Add("Server.DataServer.QueryAllChargeAccount", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.QueryAllChargeAccount"].CallCount++;
            RPCSendStatistical["Server.DataServer.QueryAllChargeAccount"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.QueryAllChargeAccount"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.QueryAllChargeAccount"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(condition);
            pkg.Write(_index);
            pkg.Write(startTime);
            pkg.Write(endTime);
            pkg.Write(timeIntervalMinute);
            pkg.SetMethod(42);
            pkg.CallerCounter = sCCTer_QueryAllChargeAccount;
        }

        static RPCCallerCounter sCCTer_QueryChargeRate = RPCEntrance.GetCallerCounter(2187525240, "Server.DataServer.QueryChargeRate");
        /// <summary>
        /// Same five-field layout as QueryIncome, tagged as method 43.
        /// </summary>
        public void QueryChargeRate(PackageWriter pkg, System.String condition, int _index, System.DateTime startTime, System.DateTime endTime, int timeIntervalMinute)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.QueryChargeRate"))
                RPCSendStatistical.Add("Server.DataServer.QueryChargeRate", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.QueryChargeRate"].CallCount++;
            RPCSendStatistical["Server.DataServer.QueryChargeRate"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.QueryChargeRate"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.QueryChargeRate"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(condition);
            pkg.Write(_index);
            pkg.Write(startTime);
            pkg.Write(endTime);
            pkg.Write(timeIntervalMinute);
            pkg.SetMethod(43);
            pkg.CallerCounter = sCCTer_QueryChargeRate;
        }

        static RPCCallerCounter sCCTer_QueryARPPU = RPCEntrance.GetCallerCounter(3117019736, "Server.DataServer.QueryARPPU");
        /// <summary>
        /// Same five-field layout as QueryIncome, tagged as method 44.
        /// </summary>
        public void QueryARPPU(PackageWriter pkg, System.String condition, int _index, System.DateTime startTime, System.DateTime endTime, int timeIntervalMinute)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.QueryARPPU"))
                RPCSendStatistical.Add("Server.DataServer.QueryARPPU", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.QueryARPPU"].CallCount++;
            RPCSendStatistical["Server.DataServer.QueryARPPU"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.QueryARPPU"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.QueryARPPU"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(condition);
            pkg.Write(_index);
            pkg.Write(startTime);
            pkg.Write(endTime);
            pkg.Write(timeIntervalMinute);
            pkg.SetMethod(44);
            pkg.CallerCounter = sCCTer_QueryARPPU;
        }

        static RPCCallerCounter sCCTer_GetHalls = RPCEntrance.GetCallerCounter(51691802, "Server.DataServer.GetHalls");
        /// <summary>
        /// Argument-free request tagged as method 6.
        /// </summary>
        public void GetHalls(PackageWriter pkg)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.GetHalls"))
                RPCSendStatistical.Add("Server.DataServer.GetHalls", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.GetHalls"].CallCount++;
            RPCSendStatistical["Server.DataServer.GetHalls"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.GetHalls"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.GetHalls"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.SetMethod(6);
            pkg.CallerCounter = sCCTer_GetHalls;
        }

        static RPCCallerCounter sCCTer_GetDBQueueNum = RPCEntrance.GetCallerCounter(2355607444, "Server.DataServer.GetDBQueueNum");
        /// <summary>
        /// Argument-free request tagged as method 7. Its statistics entry is created on first use,
        /// like every other entry.
        /// </summary>
        public void GetDBQueueNum(PackageWriter pkg)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.GetDBQueueNum"))
                RPCSendStatistical.Add("Server.DataServer.GetDBQueueNum", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.GetDBQueueNum"].CallCount++;
            RPCSendStatistical["Server.DataServer.GetDBQueueNum"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.GetDBQueueNum"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.GetDBQueueNum"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.SetMethod(7);
            pkg.CallerCounter = sCCTer_GetDBQueueNum;
        }

        static RPCCallerCounter sCCTer_GetDBLibrarys = RPCEntrance.GetCallerCounter(4204820875, "Server.DataServer.GetDBLibrarys");
        /// <summary>
        /// Argument-free request tagged as method 8. GetDBTables and GetDBRows below take library
        /// names as string arguments.
        /// </summary>
        public void GetDBLibrarys(PackageWriter pkg)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.GetDBLibrarys"))
                RPCSendStatistical.Add("Server.DataServer.GetDBLibrarys", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.GetDBLibrarys"].CallCount++;
            RPCSendStatistical["Server.DataServer.GetDBLibrarys"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.GetDBLibrarys"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.GetDBLibrarys"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.SetMethod(8);
            pkg.CallerCounter = sCCTer_GetDBLibrarys;
        }

        static RPCCallerCounter sCCTer_GetDBTables = RPCEntrance.GetCallerCounter(2096342798, "Server.DataServer.GetDBTables");
        /// <summary>
        /// Writes the library string and tags method 9.
        /// </summary>
        public void GetDBTables(PackageWriter pkg, System.String library)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.GetDBTables"))
                RPCSendStatistical.Add("Server.DataServer.GetDBTables", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.GetDBTables"].CallCount++;
            RPCSendStatistical["Server.DataServer.GetDBTables"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.GetDBTables"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.GetDBTables"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(library);
            pkg.SetMethod(9);
            pkg.CallerCounter = sCCTer_GetDBTables;
        }

        static RPCCallerCounter sCCTer_GetDBRows = RPCEntrance.GetCallerCounter(898213623, "Server.DataServer.GetDBRows");
        /// <summary>
        /// Writes library then table as strings and tags method 10. It is the same prefix that
        /// GetDBDataWithCustomCondition opens with, under a different index.
        /// </summary>
        public void GetDBRows(PackageWriter pkg, System.String library, System.String table)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.GetDBRows"))
                RPCSendStatistical.Add("Server.DataServer.GetDBRows", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.GetDBRows"].CallCount++;
            RPCSendStatistical["Server.DataServer.GetDBRows"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.GetDBRows"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.GetDBRows"].PkgSize = 0;
            }

            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(library);
            pkg.Write(table);
            pkg.SetMethod(10);
            pkg.CallerCounter = sCCTer_GetDBRows;
        }

        static RPCCallerCounter sCCTer_GetDBDataWithCustomCondition = RPCEntrance.GetCallerCounter(499029933, "Server.DataServer.GetDBDataWithCustomCondition");
        /// <summary>
        /// Writes dbName, tableName, the condition string and the isFirst flag, in that order, and
        /// tags method 11. The condition string is passed through exactly as given.
        /// </summary>
        public void GetDBDataWithCustomCondition(PackageWriter pkg, System.String dbName, System.String tableName, System.String condition, System.Boolean isFirst)
        {
            if (!RPCSendStatistical.ContainsKey("Server.DataServer.GetDBDataWithCustomCondition"))
                RPCSendStatistical.Add("Server.DataServer.GetDBDataWithCustomCondition", new RPCStatisticalInfo());
            RPCSendStatistical["Server.DataServer.GetDBDataWithCustomCondition"].CallCount++;
            RPCSendStatistical["Server.DataServer.GetDBDataWithCustomCondition"].PkgSize += pkg.CurPtr();
            long curTime = Time.HighPrecision_GetTickCount();
            if ((curTime - CurStatisticalTime) > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Server.DataServer.GetDBDataWithCustomCondition"].CallCount = 0;
                RPCSendStatistical["Server.DataServer.GetDBDataWithCustomCondition"].PkgSize = 0;
            }

            // ProcessId is written before the global counters are bumped, so the record carries
            // the current process id even if it held another value before this call.
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(dbName);
            pkg.Write(tableName);
            pkg.Write(condition);
            pkg.Write(isFirst);
            pkg.SetMethod(11);
            pkg.CallerCounter = sCCTer_GetDBDataWithCustomCondition;
        }
    }
}
