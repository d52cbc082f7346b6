/*
 * Builds outgoing calls to the player's instance on the hall server. Each method first records
 * send statistics through Count, then writes its arguments into the caller's PackageWriter, sets
 * the method index and attaches a caller counter created once for that method. Count keeps totals
 * per method name in RPCSendStatistical and clears a name's totals once the window started at
 * CurStatisticalTime has run longer than TimeInterval. It also adds to process-wide totals in
 * Network.NetworkFlow, which nothing here clears. These methods only fill the package; sending it
 * is left to the caller.
 */
using System;
using System.Collections.Generic;
using RPC;
using SlimDX;

namespace Server.Hall.Role.Player
{
    /// <summary>
    /// Writes the calls to the player's own instance on the hall server (sent with
    /// DoClient2PlanesPlayer / WaitDoClient2PlanesPlayer, so no path step): the arguments in
    /// order, the method index of RPCServerVersion, the caller counter; with the same send
    /// statistics as the other proxies. Methods no client code calls take no arguments here.
    /// </summary>
    public class H_PlayerInstance
    {
        /// <summary>
        /// Prefix of every statistics key and caller-counter name; a method's key is this plus its
        /// own name, e.g. Name + "RPC_UpdatePosition".
        /// </summary>
        const string Name = "Server.Hall.Role.Player.PlayerInstance.";
        public static H_PlayerInstance smInstance = new H_PlayerInstance();
        /// <summary>
        /// Length of a statistics window, in the units of HighPrecision_GetTickCount.
        /// </summary>
        public long TimeInterval = 10000000;
        /// <summary>
        /// One window start is shared by all methods here, and a call that finds the window run out
        /// clears only its own method's totals. E.g. with the start at 0 and TimeInterval 10000000,
        /// a call at 10000001 zeroes its counts and moves the start to 10000001. Another method's
        /// call at 15000000 then falls inside the new window, so its totals still hold counts from
        /// earlier windows.
        /// </summary>
        public long CurStatisticalTime;
        /// <summary>
        /// Totals per full method name; an entry is created on that name's first call.
        /// </summary>
        public Dictionary<string, RPCStatisticalInfo> RPCSendStatistical = new Dictionary<string, RPCStatisticalInfo>();

        /// <summary>
        /// Runs before any argument is written, so the size added is the package's write position
        /// so far and excludes this call's own arguments.
        /// </summary>
        void Count(PackageWriter pkg, string name)
        {
            RPCStatisticalInfo info;
            if (!RPCSendStatistical.TryGetValue(name, out info))
            {
                info = new RPCStatisticalInfo();
                RPCSendStatistical.Add(name, info);
            }
            info.CallCount++;
            info.PkgSize += pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            // Clears the counters just incremented, so the call that opens a new window is not
            // counted in it.
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                info.CallCount = 0;
                info.PkgSize = 0;
            }
            // Process-wide totals, tagged with this process's id, grow on every call and are not
            // touched by the window check above; the same write position is added, cast to uint.
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
        }

        /// <summary>
        /// Created once, when the class is initialized, from a fixed number and the full name; each
        /// method has its own counter and attaches it as its last step.
        /// </summary>
        static RPCCallerCounter sCCTer_RPC_FSMChangeState = RPCEntrance.GetCallerCounter(1432321066, Name + "RPC_FSMChangeState");
        /// <summary>
        /// The receiver reads values in written order: the id, the current state name, the new
        /// current and new target state names, then the parameter data.
        /// </summary>
        public void RPC_FSMChangeState(PackageWriter pkg, uint singleId, string curState, string newCurState, string newTarState, DataWriter parameter)
        {
            Count(pkg, Name + "RPC_FSMChangeState");
            pkg.Write(singleId);
            pkg.Write(curState);
            pkg.Write(newCurState);
            pkg.Write(newTarState);
            pkg.Write(parameter);
            // This number selects the receiving method, so it must match the receiver's index. The
            // indices in this class skip values (5, 15 to 41, 43 to 58) and cannot be derived from
            // declaration order.
            pkg.SetMethod(0);
            pkg.CallerCounter = sCCTer_RPC_FSMChangeState;
        }

        static RPCCallerCounter sCCTer_RPC_UpdatePosition = RPCEntrance.GetCallerCounter(4147218322, Name + "RPC_UpdatePosition");
        public void RPC_UpdatePosition(PackageWriter pkg, Vector3 pos, float direction)
        {
            Count(pkg, Name + "RPC_UpdatePosition");
            pkg.Write(pos);
            pkg.Write(direction);
            pkg.SetMethod(1);
            pkg.CallerCounter = sCCTer_RPC_UpdatePosition;
        }

        static RPCCallerCounter sCCTer_RPC_UpdateDirection = RPCEntrance.GetCallerCounter(2453043333, Name + "RPC_UpdateDirection");
        /// <summary>
        /// Carries no arguments; the package gets only the method index and the caller counter.
        /// </summary>
        public void RPC_UpdateDirection(PackageWriter pkg)
        {
            Count(pkg, Name + "RPC_UpdateDirection");
            pkg.SetMethod(2);
            pkg.CallerCounter = sCCTer_RPC_UpdateDirection;
        }

        static RPCCallerCounter sCCTer_RPC_GetRoleCreateInfo = RPCEntrance.GetCallerCounter(2095998032, Name + "RPC_GetRoleCreateInfo");
        public void RPC_GetRoleCreateInfo(PackageWriter pkg)
        {
            Count(pkg, Name + "RPC_GetRoleCreateInfo");
            pkg.SetMethod(3);
            pkg.CallerCounter = sCCTer_RPC_GetRoleCreateInfo;
        }

        static RPCCallerCounter sCCTer_RPC_GetDynamicBlockValue = RPCEntrance.GetCallerCounter(1183517947, Name + "RPC_GetDynamicBlockValue");
        /// <summary>
        /// The block's Guid is the only argument.
        /// </summary>
        public void RPC_GetDynamicBlockValue(PackageWriter pkg, Guid blockId)
        {
            Count(pkg, Name + "RPC_GetDynamicBlockValue");
            pkg.Write(blockId);
            pkg.SetMethod(4);
            pkg.CallerCounter = sCCTer_RPC_GetDynamicBlockValue;
        }

        static RPCCallerCounter sCCTer_RPC_GetRoleState = RPCEntrance.GetCallerCounter(1382946689, Name + "RPC_GetRoleState");
        public void RPC_GetRoleState(PackageWriter pkg)
        {
            Count(pkg, Name + "RPC_GetRoleState");
            pkg.SetMethod(6);
            pkg.CallerCounter = sCCTer_RPC_GetRoleState;
        }

        static RPCCallerCounter sCCTer_RPC_GetCurrentZeusTime = RPCEntrance.GetCallerCounter(801428783, Name + "RPC_GetCurrentZeusTime");
        public void RPC_GetCurrentZeusTime(PackageWriter pkg)
        {
            Count(pkg, Name + "RPC_GetCurrentZeusTime");
            pkg.SetMethod(7);
            pkg.CallerCounter = sCCTer_RPC_GetCurrentZeusTime;
        }

        static RPCCallerCounter sCCTer_RPC_GlobalMapFindPath = RPCEntrance.GetCallerCounter(3031747107, Name + "RPC_GlobalMapFindPath");
        public void RPC_GlobalMapFindPath(PackageWriter pkg)
        {
            Count(pkg, Name + "RPC_GlobalMapFindPath");
            pkg.SetMethod(8);
            pkg.CallerCounter = sCCTer_RPC_GlobalMapFindPath;
        }

        static RPCCallerCounter sCCTer_RPC_FireInitiativeSkill = RPCEntrance.GetCallerCounter(44886112, Name + "RPC_FireInitiativeSkill");
        /// <summary>
        /// Six values in fixed order: skill id, lock id, fire point, move position, fire direction,
        /// then the role's direction as a float; changing the order shifts every later read on the
        /// receiving side.
        /// </summary>
        public void RPC_FireInitiativeSkill(PackageWriter pkg, ushort skillId, uint lockId, Vector3 firePoint, Vector3 movePosition, Vector3 fireDir, float roleDir)
        {
            Count(pkg, Name + "RPC_FireInitiativeSkill");
            pkg.Write(skillId);
            pkg.Write(lockId);
            pkg.Write(firePoint);
            pkg.Write(movePosition);
            pkg.Write(fireDir);
            pkg.Write(roleDir);
            pkg.SetMethod(9);
            pkg.CallerCounter = sCCTer_RPC_FireInitiativeSkill;
        }

        static RPCCallerCounter sCCTer_RPC_UpDateRoleState = RPCEntrance.GetCallerCounter(923366459, Name + "RPC_UpDateRoleState");
        public void RPC_UpDateRoleState(PackageWriter pkg)
        {
            Count(pkg, Name + "RPC_UpDateRoleState");
            pkg.SetMethod(10);
            pkg.CallerCounter = sCCTer_RPC_UpDateRoleState;
        }

        static RPCCallerCounter sCCTer_RPC_SkillLevelUp = RPCEntrance.GetCallerCounter(1208258282, Name + "RPC_SkillLevelUp");
        /// <summary>
        /// A single int; the receiver must read an int, not a narrower type.
        /// </summary>
        public void RPC_SkillLevelUp(PackageWriter pkg, int skillIndex)
        {
            Count(pkg, Name + "RPC_SkillLevelUp");
            pkg.Write(skillIndex);
            pkg.SetMethod(11);
            pkg.CallerCounter = sCCTer_RPC_SkillLevelUp;
        }

        static RPCCallerCounter sCCTer_RPC_DoSkillHurt = RPCEntrance.GetCallerCounter(2228295470, Name + "RPC_DoSkillHurt");
        /// <summary>
        /// Template id as ushort, then target id as uint.
        /// </summary>
        public void RPC_DoSkillHurt(PackageWriter pkg, ushort skillTemplateId, uint targetId)
        {
            Count(pkg, Name + "RPC_DoSkillHurt");
            pkg.Write(skillTemplateId);
            pkg.Write(targetId);
            pkg.SetMethod(12);
            pkg.CallerCounter = sCCTer_RPC_DoSkillHurt;
        }

        static RPCCallerCounter sCCTer_RPC_DoWillStwp = RPCEntrance.GetCallerCounter(3978129371, Name + "RPC_DoWillStwp");
        public void RPC_DoWillStwp(PackageWriter pkg)
        {
            Count(pkg, Name + "RPC_DoWillStwp");
            pkg.SetMethod(13);
            pkg.CallerCounter = sCCTer_RPC_DoWillStwp;
        }

        static RPCCallerCounter sCCTer_RPC_RPCTest = RPCEntrance.GetCallerCounter(670871606, Name + "RPC_RPCTest");
        public void RPC_RPCTest(PackageWriter pkg)
        {
            Count(pkg, Name + "RPC_RPCTest");
            pkg.SetMethod(14);
            pkg.CallerCounter = sCCTer_RPC_RPCTest;
        }

        static RPCCallerCounter sCCTer_RPC_CheckRolePositionState = RPCEntrance.GetCallerCounter(4266661617, Name + "RPC_CheckRolePositionState");
        public void RPC_CheckRolePositionState(PackageWriter pkg)
        {
            Count(pkg, Name + "RPC_CheckRolePositionState");
            // 42 is the receiver's index for this call, not a position in this class.
            pkg.SetMethod(42);
            pkg.CallerCounter = sCCTer_RPC_CheckRolePositionState;
        }

        static RPCCallerCounter sCCTer_SaleItemFromBag = RPCEntrance.GetCallerCounter(2084250710, Name + "SaleItemFromBag");
        public void SaleItemFromBag(PackageWriter pkg, Guid itemId)
        {
            Count(pkg, Name + "SaleItemFromBag");
            pkg.Write(itemId);
            pkg.SetMethod(59);
            pkg.CallerCounter = sCCTer_SaleItemFromBag;
        }

        static RPCCallerCounter sCCTer_GetItemFromStore = RPCEntrance.GetCallerCounter(2689732175, Name + "GetItemFromStore");
        public void GetItemFromStore(PackageWriter pkg, ushort templateId)
        {
            Count(pkg, Name + "GetItemFromStore");
            pkg.Write(templateId);
            pkg.SetMethod(60);
            pkg.CallerCounter = sCCTer_GetItemFromStore;
        }

        static RPCCallerCounter sCCTer_RPC_GetFightData = RPCEntrance.GetCallerCounter(1209888224, Name + "RPC_GetFightData");
        public void RPC_GetFightData(PackageWriter pkg)
        {
            Count(pkg, Name + "RPC_GetFightData");
            pkg.SetMethod(61);
            pkg.CallerCounter = sCCTer_RPC_GetFightData;
        }

        static RPCCallerCounter sCCTer_RPC_ProcessTrigger = RPCEntrance.GetCallerCounter(2060969304, Name + "RPC_ProcessTrigger");
        /// <summary>
        /// The id, then the trigger's Guid, then the enter flag as a bool.
        /// </summary>
        public void RPC_ProcessTrigger(PackageWriter pkg, uint singleId, Guid triggerId, bool enter)
        {
            Count(pkg, Name + "RPC_ProcessTrigger");
            pkg.Write(singleId);
            pkg.Write(triggerId);
            pkg.Write(enter);
            pkg.SetMethod(62);
            pkg.CallerCounter = sCCTer_RPC_ProcessTrigger;
        }
    }
}
