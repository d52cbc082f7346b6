/*
 * Fills outgoing remote-call packages for a role actor. Each public method takes a PackageWriter,
 * appends its own arguments, stamps a method index and attaches a static caller counter; none of
 * them sends the package. Before writing anything, every method updates two sets of send
 * statistics. One is a per-method entry in RPCSendStatistical, keyed by the same string used to
 * register that method's caller counter. The other is the process-wide
 * Network.NetworkFlow.RPCSendNoClearStatistical. All per-method entries share one time window,
 * CurStatisticalTime, and the twenty methods use the method indices 0 to 19, each exactly once.
 */
using System;
using System.Collections.Generic;
using RPC;

namespace Client.Role
{
    /// <summary>
    /// Holds no role data of its own: the fields only track send statistics, and every method
    /// builds its part of the package solely from its parameters.
    /// </summary>
    public class H_RoleActor
    {
        /// <summary>
        /// Window length, compared against differences of
        /// CSUtility.Support.Time.HighPrecision_GetTickCount() values in whatever unit that counter
        /// uses. The difference must be strictly greater: with a window start of 5,000,000, a call
        /// at 15,000,000 keeps counting, while one at 15,000,001 resets.
        /// </summary>
        public long TimeInterval = 10000000;
        /// <summary>
        /// Start of the current statistics window, shared by all twenty methods. It begins at zero,
        /// so the first call resets its entry whenever the tick counter already reads more than
        /// TimeInterval.
        /// </summary>
        public long CurStatisticalTime;
        /// <summary>
        /// Per-method call counts and accumulated sizes, keyed by the fully qualified name string.
        /// Entries are created lazily on a method's first call and never removed, so a method that
        /// has never been called has no key.
        /// </summary>
        public Dictionary<string, RPCStatisticalInfo> RPCSendStatistical = new Dictionary<string, RPCStatisticalInfo>();
        /// <summary>
        /// Shared instance created with the type; its statistics accumulate across every caller
        /// that goes through it.
        /// </summary>
        public static H_RoleActor smInstance = new H_RoleActor();

        /// <summary>
        /// Created once in the static initializer from a numeric key and the method's name string.
        /// The same object is attached to every package this method fills, so all its calls share
        /// one counter.
        /// </summary>
        static RPCCallerCounter sCCTer_RPC_UpdateAttackTarge = RPCEntrance.GetCallerCounter(1367296395u, "Client.Role.RoleActor.RPC_UpdateAttackTarge");
        /// <summary>
        /// Appends the single id of the attack target and marks the package as method 17. The
        /// writer must already be positioned where the arguments belong, and the package is left
        /// for the calling code to send.
        /// </summary>
        public void RPC_UpdateAttackTarge(PackageWriter pkg, UInt32 singleId)
        {
            // Checking ContainsKey before Add keeps Add from throwing on the second call. The key
            // string must stay identical in all five places it appears, or the indexer lookups
            // throw KeyNotFoundException.
            if (!RPCSendStatistical.ContainsKey("Client.Role.RoleActor.RPC_UpdateAttackTarge"))
            {
                RPCSendStatistical.Add("Client.Role.RoleActor.RPC_UpdateAttackTarge", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Client.Role.RoleActor.RPC_UpdateAttackTarge"].CallCount++;
            // The size added is the writer's position on entry, before this method writes its own
            // arguments. It therefore reflects bytes already in the package, not this call's
            // payload.
            RPCSendStatistical["Client.Role.RoleActor.RPC_UpdateAttackTarge"].PkgSize += (uint)pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            // Rollover test. The entry was incremented just above, so zeroing it here means the
            // call that triggers a rollover leaves CallCount and PkgSize at 0 rather than 1.
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Client.Role.RoleActor.RPC_UpdateAttackTarge"].CallCount = 0;
                RPCSendStatistical["Client.Role.RoleActor.RPC_UpdateAttackTarge"].PkgSize = 0;
            }
            // The process-wide record is never zeroed here. Each call copies the current process
            // id into it and adds to its count and size, across every method in this class.
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // Arguments are written before the method index is set. Their write order fixes their
            // order in the package, so anything reading it must follow the same order.
            pkg.Write(singleId);
            // Index 17 is what distinguishes this call inside the package. The twenty indices are
            // distinct, so changing one requires checking it against the others.
            pkg.SetMethod(17);
            // The counter object is attached last, after the index, so the package carries this
            // method's counter.
            pkg.CallerCounter = sCCTer_RPC_UpdateAttackTarge;
        }

        static RPCCallerCounter sCCTer_RPC_UpdateRoleValue = RPCEntrance.GetCallerCounter(473901565u, "Client.Role.RoleActor.RPC_UpdateRoleValue");
        /// <summary>
        /// Writes the value name first and then the DataWriter payload, marking the package as
        /// method 3. The payload is written as a single value after the name.
        /// </summary>
        public void RPC_UpdateRoleValue(PackageWriter pkg, String name, DataWriter value)
        {
            if (!RPCSendStatistical.ContainsKey("Client.Role.RoleActor.RPC_UpdateRoleValue"))
            {
                RPCSendStatistical.Add("Client.Role.RoleActor.RPC_UpdateRoleValue", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Client.Role.RoleActor.RPC_UpdateRoleValue"].CallCount++;
            RPCSendStatistical["Client.Role.RoleActor.RPC_UpdateRoleValue"].PkgSize += (uint)pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            // CurStatisticalTime is shared. A rollover detected here also moves the window start
            // for every other method, yet zeros only this method's entry, so other entries keep
            // their counts into the new window.
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Client.Role.RoleActor.RPC_UpdateRoleValue"].CallCount = 0;
                RPCSendStatistical["Client.Role.RoleActor.RPC_UpdateRoleValue"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // Name before value; swapping these two writes changes the package layout.
            pkg.Write(name);
            pkg.Write(value);
            pkg.SetMethod(3);
            pkg.CallerCounter = sCCTer_RPC_UpdateRoleValue;
        }

        static RPCCallerCounter sCCTer_RPC_LevelUpEffect = RPCEntrance.GetCallerCounter(3746655369u, "Client.Role.RoleActor.RPC_LevelUpEffect");
        /// <summary>
        /// Takes no arguments: the package carries only method index 8 and the caller counter. The
        /// recorded size is still the writer's entry position.
        /// </summary>
        public void RPC_LevelUpEffect(PackageWriter pkg)
        {
            if (!RPCSendStatistical.ContainsKey("Client.Role.RoleActor.RPC_LevelUpEffect"))
            {
                RPCSendStatistical.Add("Client.Role.RoleActor.RPC_LevelUpEffect", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Client.Role.RoleActor.RPC_LevelUpEffect"].CallCount++;
            // A null pkg fails at this first CurPtr call. By then the entry has been created and
            // its CallCount incremented, so the failed call still shows up in the per-method
            // count.
            RPCSendStatistical["Client.Role.RoleActor.RPC_LevelUpEffect"].PkgSize += (uint)pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Client.Role.RoleActor.RPC_LevelUpEffect"].CallCount = 0;
                RPCSendStatistical["Client.Role.RoleActor.RPC_LevelUpEffect"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // Nothing is written between the statistics and the index, so the package body for
            // this method gains no argument bytes.
            pkg.SetMethod(8);
            pkg.CallerCounter = sCCTer_RPC_LevelUpEffect;
        }

        static RPCCallerCounter sCCTer_RPC_RoleCollision = RPCEntrance.GetCallerCounter(3492219995u, "Client.Role.RoleActor.RPC_RoleCollision");
        /// <summary>
        /// Writes the other role's single id as a UInt32 and marks the package as method 2.
        /// </summary>
        public void RPC_RoleCollision(PackageWriter pkg, UInt32 targetSingleId)
        {
            if (!RPCSendStatistical.ContainsKey("Client.Role.RoleActor.RPC_RoleCollision"))
            {
                RPCSendStatistical.Add("Client.Role.RoleActor.RPC_RoleCollision", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Client.Role.RoleActor.RPC_RoleCollision"].CallCount++;
            RPCSendStatistical["Client.Role.RoleActor.RPC_RoleCollision"].PkgSize += (uint)pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Client.Role.RoleActor.RPC_RoleCollision"].CallCount = 0;
                RPCSendStatistical["Client.Role.RoleActor.RPC_RoleCollision"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // The target id is the only argument, so the layout matches RPC_UpdateAttackTarge;
            // only the index and the counter tell the two apart.
            pkg.Write(targetSingleId);
            pkg.SetMethod(2);
            pkg.CallerCounter = sCCTer_RPC_RoleCollision;
        }

        static RPCCallerCounter sCCTer_RPC_SetLocation = RPCEntrance.GetCallerCounter(3631864114u, "Client.Role.RoleActor.RPC_SetLocation");
        /// <summary>
        /// Writes a whole SlimDX.Vector3 under method index 10. Unlike RPC_UpdatePosition, it
        /// carries all three components without narrowing and is not marked weak.
        /// </summary>
        public void RPC_SetLocation(PackageWriter pkg, SlimDX.Vector3 pos)
        {
            if (!RPCSendStatistical.ContainsKey("Client.Role.RoleActor.RPC_SetLocation"))
            {
                RPCSendStatistical.Add("Client.Role.RoleActor.RPC_SetLocation", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Client.Role.RoleActor.RPC_SetLocation"].CallCount++;
            RPCSendStatistical["Client.Role.RoleActor.RPC_SetLocation"].PkgSize += (uint)pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Client.Role.RoleActor.RPC_SetLocation"].CallCount = 0;
                RPCSendStatistical["Client.Role.RoleActor.RPC_SetLocation"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // The vector is passed to a single Write call, so its three components go out together
            // in whatever layout that overload uses.
            pkg.Write(pos);
            pkg.SetMethod(10);
            pkg.CallerCounter = sCCTer_RPC_SetLocation;
        }

        static RPCCallerCounter sCCTer_RPC_TargetToDeath = RPCEntrance.GetCallerCounter(2054061666u, "Client.Role.RoleActor.RPC_TargetToDeath");
        /// <summary>
        /// Writes one UInt32 id, taken from the parameter Targetsingleid, under method index 9.
        /// </summary>
        public void RPC_TargetToDeath(PackageWriter pkg, UInt32 Targetsingleid)
        {
            if (!RPCSendStatistical.ContainsKey("Client.Role.RoleActor.RPC_TargetToDeath"))
            {
                RPCSendStatistical.Add("Client.Role.RoleActor.RPC_TargetToDeath", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Client.Role.RoleActor.RPC_TargetToDeath"].CallCount++;
            RPCSendStatistical["Client.Role.RoleActor.RPC_TargetToDeath"].PkgSize += (uint)pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Client.Role.RoleActor.RPC_TargetToDeath"].CallCount = 0;
                RPCSendStatistical["Client.Role.RoleActor.RPC_TargetToDeath"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(Targetsingleid);
            pkg.SetMethod(9);
            pkg.CallerCounter = sCCTer_RPC_TargetToDeath;
        }

        static RPCCallerCounter sCCTer_PRC_RemoveRole = RPCEntrance.GetCallerCounter(2103304039u, "Client.Role.RoleActor.PRC_RemoveRole");
        /// <summary>
        /// Takes no arguments and uses method index 14. Its statistics key and counter name use the
        /// same PRC spelling as the method, so they stay consistent with each other.
        /// </summary>
        public void PRC_RemoveRole(PackageWriter pkg)
        {
            if (!RPCSendStatistical.ContainsKey("Client.Role.RoleActor.PRC_RemoveRole"))
            {
                RPCSendStatistical.Add("Client.Role.RoleActor.PRC_RemoveRole", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Client.Role.RoleActor.PRC_RemoveRole"].CallCount++;
            RPCSendStatistical["Client.Role.RoleActor.PRC_RemoveRole"].PkgSize += (uint)pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Client.Role.RoleActor.PRC_RemoveRole"].CallCount = 0;
                RPCSendStatistical["Client.Role.RoleActor.PRC_RemoveRole"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // Only the index and the counter identify this call, because no argument bytes follow
            // the existing package content.
            pkg.SetMethod(14);
            pkg.CallerCounter = sCCTer_PRC_RemoveRole;
        }

        static RPCCallerCounter sCCTer_RPC_EnterStealthMode = RPCEntrance.GetCallerCounter(3852252877u, "Client.Role.RoleActor.RPC_EnterStealthMode");
        /// <summary>
        /// Writes one UInt32 id under method index 4. It shares its layout with
        /// RPC_LeaveStealthMode, so the index alone separates entering from leaving.
        /// </summary>
        public void RPC_EnterStealthMode(PackageWriter pkg, UInt32 singleid)
        {
            if (!RPCSendStatistical.ContainsKey("Client.Role.RoleActor.RPC_EnterStealthMode"))
            {
                RPCSendStatistical.Add("Client.Role.RoleActor.RPC_EnterStealthMode", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Client.Role.RoleActor.RPC_EnterStealthMode"].CallCount++;
            RPCSendStatistical["Client.Role.RoleActor.RPC_EnterStealthMode"].PkgSize += (uint)pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Client.Role.RoleActor.RPC_EnterStealthMode"].CallCount = 0;
                RPCSendStatistical["Client.Role.RoleActor.RPC_EnterStealthMode"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(singleid);
            // Index 4 here, 5 in the matching leave method; the two must not be swapped.
            pkg.SetMethod(4);
            pkg.CallerCounter = sCCTer_RPC_EnterStealthMode;
        }

        static RPCCallerCounter sCCTer_RPC_LeaveStealthMode = RPCEntrance.GetCallerCounter(2090429013u, "Client.Role.RoleActor.RPC_LeaveStealthMode");
        /// <summary>
        /// Same layout as RPC_EnterStealthMode, with one UInt32 id, but uses method index 5 and its
        /// own statistics key and counter.
        /// </summary>
        public void RPC_LeaveStealthMode(PackageWriter pkg, UInt32 singleid)
        {
            if (!RPCSendStatistical.ContainsKey("Client.Role.RoleActor.RPC_LeaveStealthMode"))
            {
                RPCSendStatistical.Add("Client.Role.RoleActor.RPC_LeaveStealthMode", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Client.Role.RoleActor.RPC_LeaveStealthMode"].CallCount++;
            RPCSendStatistical["Client.Role.RoleActor.RPC_LeaveStealthMode"].PkgSize += (uint)pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Client.Role.RoleActor.RPC_LeaveStealthMode"].CallCount = 0;
                RPCSendStatistical["Client.Role.RoleActor.RPC_LeaveStealthMode"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(singleid);
            pkg.SetMethod(5);
            pkg.CallerCounter = sCCTer_RPC_LeaveStealthMode;
        }

        static RPCCallerCounter sCCTer_AddBuff = RPCEntrance.GetCallerCounter(1366712005u, "Client.Role.RoleActor.AddBuff");
        /// <summary>
        /// Writes a Logic.Skill.BuffData under method index 11. It is a separate entry point from
        /// RPC_AddBuff, which writes the same type under index 12, with its own key and counter.
        /// </summary>
        public void AddBuff(PackageWriter pkg, Logic.Skill.BuffData buffData)
        {
            if (!RPCSendStatistical.ContainsKey("Client.Role.RoleActor.AddBuff"))
            {
                RPCSendStatistical.Add("Client.Role.RoleActor.AddBuff", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Client.Role.RoleActor.AddBuff"].CallCount++;
            RPCSendStatistical["Client.Role.RoleActor.AddBuff"].PkgSize += (uint)pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Client.Role.RoleActor.AddBuff"].CallCount = 0;
                RPCSendStatistical["Client.Role.RoleActor.AddBuff"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // The whole BuffData goes through one Write overload, so its layout is whatever that
            // overload produces for the type.
            pkg.Write(buffData);
            pkg.SetMethod(11);
            pkg.CallerCounter = sCCTer_AddBuff;
        }

        static RPCCallerCounter sCCTer_RPC_FSMChangeState = RPCEntrance.GetCallerCounter(2483224510u, "Client.Role.RoleActor.RPC_FSMChangeState");
        /// <summary>
        /// Writes three state strings and then a DataWriter, in the order current state, new
        /// current state, new target state, parameter, under method index 0.
        /// </summary>
        public void RPC_FSMChangeState(PackageWriter pkg, String curState, String newCurState, String newtarState, DataWriter parameter)
        {
            if (!RPCSendStatistical.ContainsKey("Client.Role.RoleActor.RPC_FSMChangeState"))
            {
                RPCSendStatistical.Add("Client.Role.RoleActor.RPC_FSMChangeState", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Client.Role.RoleActor.RPC_FSMChangeState"].CallCount++;
            RPCSendStatistical["Client.Role.RoleActor.RPC_FSMChangeState"].PkgSize += (uint)pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Client.Role.RoleActor.RPC_FSMChangeState"].CallCount = 0;
                RPCSendStatistical["Client.Role.RoleActor.RPC_FSMChangeState"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // The three strings share one type, so only their position tells them apart;
            // reordering these writes would silently swap the states.
            pkg.Write(curState);
            pkg.Write(newCurState);
            pkg.Write(newtarState);
            pkg.Write(parameter);
            pkg.SetMethod(0);
            pkg.CallerCounter = sCCTer_RPC_FSMChangeState;
        }

        static RPCCallerCounter sCCTer_RPC_UpdatePosition = RPCEntrance.GetCallerCounter(1014639420u, "Client.Role.RoleActor.RPC_UpdatePosition");
        /// <summary>
        /// Sends only x and z, each as an Int16, under method index 1, so the caller must already
        /// have converted coordinates into the range -32,768 to 32,767. No y value is part of this
        /// call.
        /// </summary>
        public void RPC_UpdatePosition(PackageWriter pkg, Int16 x, Int16 z)
        {
            if (!RPCSendStatistical.ContainsKey("Client.Role.RoleActor.RPC_UpdatePosition"))
            {
                RPCSendStatistical.Add("Client.Role.RoleActor.RPC_UpdatePosition", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Client.Role.RoleActor.RPC_UpdatePosition"].CallCount++;
            RPCSendStatistical["Client.Role.RoleActor.RPC_UpdatePosition"].PkgSize += (uint)pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Client.Role.RoleActor.RPC_UpdatePosition"].CallCount = 0;
                RPCSendStatistical["Client.Role.RoleActor.RPC_UpdatePosition"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // Each coordinate takes two bytes as an Int16, which is the reason it is narrower than
            // the float components written by RPC_SetLocation.
            pkg.Write(x);
            pkg.Write(z);
            pkg.SetMethod(1);
            pkg.CallerCounter = sCCTer_RPC_UpdatePosition;
            // SetWeakPkg is called after the index and counter are set. Only four methods mark
            // their package this way: this one, RPC_UpdateBeAttackEffect, RPC_UpdateCriticalValue
            // and RPC_UpdateBuffHint.
            pkg.SetWeakPkg();
        }

        static RPCCallerCounter sCCTer_RPC_UpdateBeAttackEffect = RPCEntrance.GetCallerCounter(2910142778u, "Client.Role.RoleActor.RPC_UpdateBeAttackEffect");
        /// <summary>
        /// Writes a UInt16 skill id under method index 18 and marks the package weak.
        /// </summary>
        public void RPC_UpdateBeAttackEffect(PackageWriter pkg, UInt16 skillid)
        {
            if (!RPCSendStatistical.ContainsKey("Client.Role.RoleActor.RPC_UpdateBeAttackEffect"))
            {
                RPCSendStatistical.Add("Client.Role.RoleActor.RPC_UpdateBeAttackEffect", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Client.Role.RoleActor.RPC_UpdateBeAttackEffect"].CallCount++;
            RPCSendStatistical["Client.Role.RoleActor.RPC_UpdateBeAttackEffect"].PkgSize += (uint)pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Client.Role.RoleActor.RPC_UpdateBeAttackEffect"].CallCount = 0;
                RPCSendStatistical["Client.Role.RoleActor.RPC_UpdateBeAttackEffect"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // The skill id is a UInt16, so ids above 65,535 cannot be passed to this method.
            pkg.Write(skillid);
            pkg.SetMethod(18);
            pkg.CallerCounter = sCCTer_RPC_UpdateBeAttackEffect;
            pkg.SetWeakPkg();
        }

        static RPCCallerCounter sCCTer_RPC_UpdateCriticalValue = RPCEntrance.GetCallerCounter(2312757623u, "Client.Role.RoleActor.RPC_UpdateCriticalValue");
        /// <summary>
        /// Writes five fields in order: attacker id and target id as UInt32, skill id as UInt16,
        /// the value as a String, and the hit type as a byte. It uses method index 19 and marks the
        /// package weak.
        /// </summary>
        public void RPC_UpdateCriticalValue(PackageWriter pkg, UInt32 attackerid, UInt32 targetId, UInt16 skillid, String value, byte hitType)
        {
            if (!RPCSendStatistical.ContainsKey("Client.Role.RoleActor.RPC_UpdateCriticalValue"))
            {
                RPCSendStatistical.Add("Client.Role.RoleActor.RPC_UpdateCriticalValue", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Client.Role.RoleActor.RPC_UpdateCriticalValue"].CallCount++;
            RPCSendStatistical["Client.Role.RoleActor.RPC_UpdateCriticalValue"].PkgSize += (uint)pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Client.Role.RoleActor.RPC_UpdateCriticalValue"].CallCount = 0;
                RPCSendStatistical["Client.Role.RoleActor.RPC_UpdateCriticalValue"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(attackerid);
            pkg.Write(targetId);
            pkg.Write(skillid);
            // The value travels as text rather than as a number, so any formatting is fixed by the
            // caller before this call.
            pkg.Write(value);
            // Hit type comes last as a single byte, after the string, so its position depends on
            // the string's written length.
            pkg.Write(hitType);
            pkg.SetMethod(19);
            pkg.CallerCounter = sCCTer_RPC_UpdateCriticalValue;
            pkg.SetWeakPkg();
        }

        static RPCCallerCounter sCCTer_RPC_UpdateBuffHint = RPCEntrance.GetCallerCounter(3274887572u, "Client.Role.RoleActor.RPC_UpdateBuffHint");
        /// <summary>
        /// Writes a UInt64 hint id followed by a hit-type byte under method index 7, and marks the
        /// package weak.
        /// </summary>
        public void RPC_UpdateBuffHint(PackageWriter pkg, UInt64 hintId, byte hitType)
        {
            if (!RPCSendStatistical.ContainsKey("Client.Role.RoleActor.RPC_UpdateBuffHint"))
            {
                RPCSendStatistical.Add("Client.Role.RoleActor.RPC_UpdateBuffHint", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Client.Role.RoleActor.RPC_UpdateBuffHint"].CallCount++;
            RPCSendStatistical["Client.Role.RoleActor.RPC_UpdateBuffHint"].PkgSize += (uint)pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Client.Role.RoleActor.RPC_UpdateBuffHint"].CallCount = 0;
                RPCSendStatistical["Client.Role.RoleActor.RPC_UpdateBuffHint"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(hintId);
            pkg.Write(hitType);
            pkg.SetMethod(7);
            pkg.CallerCounter = sCCTer_RPC_UpdateBuffHint;
            pkg.SetWeakPkg();
        }

        static RPCCallerCounter sCCTer_RPC_AddBuff = RPCEntrance.GetCallerCounter(715786067u, "Client.Role.RoleActor.RPC_AddBuff");
        /// <summary>
        /// Writes a Logic.Skill.BuffData under method index 12. The layout is the same as AddBuff,
        /// but the index, key and counter differ.
        /// </summary>
        public void RPC_AddBuff(PackageWriter pkg, Logic.Skill.BuffData data)
        {
            if (!RPCSendStatistical.ContainsKey("Client.Role.RoleActor.RPC_AddBuff"))
            {
                RPCSendStatistical.Add("Client.Role.RoleActor.RPC_AddBuff", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Client.Role.RoleActor.RPC_AddBuff"].CallCount++;
            RPCSendStatistical["Client.Role.RoleActor.RPC_AddBuff"].PkgSize += (uint)pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Client.Role.RoleActor.RPC_AddBuff"].CallCount = 0;
                RPCSendStatistical["Client.Role.RoleActor.RPC_AddBuff"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(data);
            pkg.SetMethod(12);
            pkg.CallerCounter = sCCTer_RPC_AddBuff;
        }

        static RPCCallerCounter sCCTer_RPC_RemoveBuff = RPCEntrance.GetCallerCounter(3029899105u, "Client.Role.RoleActor.RPC_RemoveBuff");
        /// <summary>
        /// Writes a Logic.Skill.BuffData under method index 13. It has the same layout as
        /// RPC_AddBuff, so the index alone distinguishes removal from addition.
        /// </summary>
        public void RPC_RemoveBuff(PackageWriter pkg, Logic.Skill.BuffData data)
        {
            if (!RPCSendStatistical.ContainsKey("Client.Role.RoleActor.RPC_RemoveBuff"))
            {
                RPCSendStatistical.Add("Client.Role.RoleActor.RPC_RemoveBuff", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Client.Role.RoleActor.RPC_RemoveBuff"].CallCount++;
            RPCSendStatistical["Client.Role.RoleActor.RPC_RemoveBuff"].PkgSize += (uint)pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Client.Role.RoleActor.RPC_RemoveBuff"].CallCount = 0;
                RPCSendStatistical["Client.Role.RoleActor.RPC_RemoveBuff"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(data);
            pkg.SetMethod(13);
            pkg.CallerCounter = sCCTer_RPC_RemoveBuff;
        }

        static RPCCallerCounter sCCTer_RPC_FreshBuff = RPCEntrance.GetCallerCounter(3447275784u, "Client.Role.RoleActor.RPC_FreshBuff");
        /// <summary>
        /// Writes a Guid followed by an Int64 time under method index 6. The Guid identifies the
        /// buff, and the time is passed through unchanged.
        /// </summary>
        public void RPC_FreshBuff(PackageWriter pkg, Guid id, Int64 time)
        {
            if (!RPCSendStatistical.ContainsKey("Client.Role.RoleActor.RPC_FreshBuff"))
            {
                RPCSendStatistical.Add("Client.Role.RoleActor.RPC_FreshBuff", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Client.Role.RoleActor.RPC_FreshBuff"].CallCount++;
            RPCSendStatistical["Client.Role.RoleActor.RPC_FreshBuff"].PkgSize += (uint)pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Client.Role.RoleActor.RPC_FreshBuff"].CallCount = 0;
                RPCSendStatistical["Client.Role.RoleActor.RPC_FreshBuff"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // The Guid is written before the time, and the two writes fix that order in the
            // package.
            pkg.Write(id);
            pkg.Write(time);
            pkg.SetMethod(6);
            pkg.CallerCounter = sCCTer_RPC_FreshBuff;
        }

        static RPCCallerCounter sCCTer_RPC_ShowBuildDecal = RPCEntrance.GetCallerCounter(844238593u, "Client.Role.RoleActor.RPC_ShowBuildDecal");
        /// <summary>
        /// Writes a float radius and then a byte type under method index 15. It is paired with
        /// RPC_HideBuildDecal, which uses index 16.
        /// </summary>
        public void RPC_ShowBuildDecal(PackageWriter pkg, float radius, byte type)
        {
            if (!RPCSendStatistical.ContainsKey("Client.Role.RoleActor.RPC_ShowBuildDecal"))
            {
                RPCSendStatistical.Add("Client.Role.RoleActor.RPC_ShowBuildDecal", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Client.Role.RoleActor.RPC_ShowBuildDecal"].CallCount++;
            RPCSendStatistical["Client.Role.RoleActor.RPC_ShowBuildDecal"].PkgSize += (uint)pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Client.Role.RoleActor.RPC_ShowBuildDecal"].CallCount = 0;
                RPCSendStatistical["Client.Role.RoleActor.RPC_ShowBuildDecal"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // The radius is written as a float before the type byte; a reader that takes the byte
            // first would misread both fields.
            pkg.Write(radius);
            pkg.Write(type);
            pkg.SetMethod(15);
            pkg.CallerCounter = sCCTer_RPC_ShowBuildDecal;
        }

        static RPCCallerCounter sCCTer_RPC_HideBuildDecal = RPCEntrance.GetCallerCounter(3711389359u, "Client.Role.RoleActor.RPC_HideBuildDecal");
        /// <summary>
        /// Takes no arguments and uses method index 16, the counterpart of RPC_ShowBuildDecal, so
        /// the package carries only the index and the counter.
        /// </summary>
        public void RPC_HideBuildDecal(PackageWriter pkg)
        {
            if (!RPCSendStatistical.ContainsKey("Client.Role.RoleActor.RPC_HideBuildDecal"))
            {
                RPCSendStatistical.Add("Client.Role.RoleActor.RPC_HideBuildDecal", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Client.Role.RoleActor.RPC_HideBuildDecal"].CallCount++;
            RPCSendStatistical["Client.Role.RoleActor.RPC_HideBuildDecal"].PkgSize += (uint)pkg.CurPtr();
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime;
                RPCSendStatistical["Client.Role.RoleActor.RPC_HideBuildDecal"].CallCount = 0;
                RPCSendStatistical["Client.Role.RoleActor.RPC_HideBuildDecal"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // As in the other argument-less methods, the index is set directly after the
            // statistics, with no payload written.
            pkg.SetMethod(16);
            pkg.CallerCounter = sCCTer_RPC_HideBuildDecal;
        }
    }
}
