/*
 * Turns incoming server calls into method calls on client objects. Each HExe_ class is tied by its
 * attribute to one call hash. In Execute it casts the target to the expected type, reads the
 * arguments from the package in wire order, adds to the shared read-size and call counters, and
 * then calls the matching handler. Each class caches the handler's MethodInfo and
 * RPCMethodAttribute in static fields on its first call, and uses them to ask the connection
 * whether the call arrived within the allowed interval. MappingHashCode2Index.BuildMapping
 * registers every call hash with a byte index through RPCNetworkMgr, including the hashes of the
 * executers here.
 */
using System;
// RPC auto generate Code
namespace RPC_ExecuterNamespace
{
    /// <summary>
    /// auto type:RPC_UpdateBuffHint
    /// </summary>
    [RPC.RPCMethordExecuterType((uint)3274887572, "RPC_UpdateBuffHint", typeof(HExe_3274887572))]
    public class HExe_3274887572 : RPC.RPCMethodExecuter
    {
        /// <summary>
        /// Cached on the first Execute call and shared by all later calls of this executer. Execute
        /// tests it for null to decide whether the reflection lookup still has to run.
        /// </summary>
        private static RPC.RPCMethodAttribute RPCMethodAttr = null;
        /// <summary>
        /// The handler method, found by name on Client.Role.RoleActor. It is passed to
        /// IsValidCallTime together with the cached attribute.
        /// </summary>
        private static System.Reflection.MethodInfo Method = null;
        /// <summary>
        /// Created once when the class is initialised. Its name string matches the one given to
        /// IsValidCallTime, so timing and rate checks for this call share one label.
        /// </summary>
        private static CSUtility.Performance.PerfCounter ___PerfCounter = CSUtility.Performance.PerfCounter.GetPerfCounter("Client.Role.RoleActor:RPC_UpdateBuffHint", true);
        /// <summary>
        /// Fixed at 0 for this executer, as for every other executer in this file.
        /// </summary>
        public override int LimitLevel
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns null on every path, whether the call is dropped or handled.
        /// </summary>
        public override object Execute(CSUtility.Net.NetConnection connect, RPC.RPCObject obj, RPC.PackageProxy pkg, RPC.RPCForwardInfo fwd)
        {
            ___PerfCounter.Begin();
            // A target of any other type makes Execute return before anything is read from the
            // package.
            Client.Role.RoleActor rObj = obj as Client.Role.RoleActor;
            if(rObj == null)
            {
                ___PerfCounter.End();
                return null;
            }
            // Arguments are read in the order the sender packed them: a UInt64, then a Byte.
            // Changing the order or a type would misread every later field.
            System.UInt64 _pVersion;
            pkg.Read(out _pVersion);
            System.Byte _Index;
            pkg.Read(out _Index);
            // CurPtr is taken after the last argument, so the total grows by the package's read
            // position at this point.
            TotalReadSize += pkg.CurPtr();
            // Counted before the interval check, so calls that are dropped below are still
            // included in the total.
            ++TotalCallCount;
            // Runs only until the attribute is cached. The lookup needs a public method of this
            // exact name on RoleActor carrying an RPCMethodAttribute; inherited attributes are
            // included because of the true argument.
            if (RPCMethodAttr == null)
            {
                Method = typeof(Client.Role.RoleActor).GetMethod("RPC_UpdateBuffHint");
                object[] atts = Method.GetCustomAttributes(typeof(RPC.RPCMethodAttribute), true);
                RPCMethodAttr = atts[0] as RPC.RPCMethodAttribute;
            }

            // A MinCallInterval of 0 or less skips the timing check. Otherwise IsValidCallTime is
            // given pkg.RecvTime, and a false result drops the call without running the handler.
            if (RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 )
            {
                if (connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.Role.RoleActor:RPC_UpdateBuffHint") == false)
                {
                    ___PerfCounter.End();
                    return null;
                }
            }
            // Reached only after the type check and, when enabled, the interval check have both
            // passed.
            rObj.RPC_UpdateBuffHint(_pVersion, _Index);
            ___PerfCounter.End();
            return null;
        }
    }
    /// <summary>
    /// auto type:RPC_AddBuff
    /// </summary>
    [RPC.RPCMethordExecuterType((uint)715786067, "RPC_AddBuff", typeof(HExe_715786067))]
    public class HExe_715786067 : RPC.RPCMethodExecuter
    {
        private static RPC.RPCMethodAttribute RPCMethodAttr = null;
        private static System.Reflection.MethodInfo Method = null;
        /// <summary>
        /// Created once when the class is initialised, under this executer's own label.
        /// </summary>
        private static CSUtility.Performance.PerfCounter ___PerfCounter = CSUtility.Performance.PerfCounter.GetPerfCounter("Client.Role.RoleActor:RPC_AddBuff", true);
        public override int LimitLevel
        {
            get
            {
                return 0;
            }
        }

        public override object Execute(CSUtility.Net.NetConnection connect, RPC.RPCObject obj, RPC.PackageProxy pkg, RPC.RPCForwardInfo fwd)
        {
            ___PerfCounter.Begin();
            Client.Role.RoleActor rObj = obj as Client.Role.RoleActor;
            if(rObj == null)
            {
                ___PerfCounter.End();
                return null;
            }
            // BuffData is created empty and filled in place by pkg.Read, unlike the out-parameter
            // reads used by the other executers.
            Logic.Skill.BuffData buffData = new Logic.Skill.BuffData();
            pkg.Read(buffData);
            TotalReadSize += pkg.CurPtr();
            ++TotalCallCount;
            if (RPCMethodAttr == null)
            {
                Method = typeof(Client.Role.RoleActor).GetMethod("RPC_AddBuff");
                object[] atts = Method.GetCustomAttributes(typeof(RPC.RPCMethodAttribute), true);
                RPCMethodAttr = atts[0] as RPC.RPCMethodAttribute;
            }

            // Same gate as the other executers: zero or a negative MinCallInterval means no timing
            // check.
            if (RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 )
            {
                if (connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.Role.RoleActor:RPC_AddBuff") == false)
                {
                    ___PerfCounter.End();
                    return null;
                }
            }
            // The handler receives the filled BuffData object itself.
            rObj.RPC_AddBuff(buffData);
            ___PerfCounter.End();
            return null;
        }
    }
    /// <summary>
    /// auto type:RPC_ShowBuildDecal
    /// </summary>
    [RPC.RPCMethordExecuterType((uint)844238593, "RPC_ShowBuildDecal", typeof(HExe_844238593))]
    public class HExe_844238593 : RPC.RPCMethodExecuter
    {
        private static RPC.RPCMethodAttribute RPCMethodAttr = null;
        private static System.Reflection.MethodInfo Method = null;
        private static CSUtility.Performance.PerfCounter ___PerfCounter = CSUtility.Performance.PerfCounter.GetPerfCounter("Client.Role.RoleActor:RPC_ShowBuildDecal", true);
        public override int LimitLevel
        {
            get
            {
                return 0;
            }
        }

        public override object Execute(CSUtility.Net.NetConnection connect, RPC.RPCObject obj, RPC.PackageProxy pkg, RPC.RPCForwardInfo fwd)
        {
            ___PerfCounter.Begin();
            Client.Role.RoleActor rObj = obj as Client.Role.RoleActor;
            if(rObj == null)
            {
                ___PerfCounter.End();
                return null;
            }
            // A Single followed by a Byte. The slot is one byte wide, so it ranges from 0 to 255.
            System.Single _vSize;
            pkg.Read(out _vSize);
            System.Byte _slot;
            pkg.Read(out _slot);
            TotalReadSize += pkg.CurPtr();
            ++TotalCallCount;
            if (RPCMethodAttr == null)
            {
                Method = typeof(Client.Role.RoleActor).GetMethod("RPC_ShowBuildDecal");
                object[] atts = Method.GetCustomAttributes(typeof(RPC.RPCMethodAttribute), true);
                RPCMethodAttr = atts[0] as RPC.RPCMethodAttribute;
            }

            if (RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 )
            {
                if (connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.Role.RoleActor:RPC_ShowBuildDecal") == false)
                {
                    ___PerfCounter.End();
                    return null;
                }
            }
            rObj.RPC_ShowBuildDecal(_vSize, _slot);
            ___PerfCounter.End();
            return null;
        }
    }
    /// <summary>
    /// auto type:RPC_HideBuildDecal
    /// </summary>
    [RPC.RPCMethordExecuterType((uint)3711389359, "RPC_HideBuildDecal", typeof(HExe_3711389359))]
    public class HExe_3711389359 : RPC.RPCMethodExecuter
    {
        private static RPC.RPCMethodAttribute RPCMethodAttr = null;
        private static System.Reflection.MethodInfo Method = null;
        private static CSUtility.Performance.PerfCounter ___PerfCounter = CSUtility.Performance.PerfCounter.GetPerfCounter("Client.Role.RoleActor:RPC_HideBuildDecal", true);
        public override int LimitLevel
        {
            get
            {
                return 0;
            }
        }

        public override object Execute(CSUtility.Net.NetConnection connect, RPC.RPCObject obj, RPC.PackageProxy pkg, RPC.RPCForwardInfo fwd)
        {
            ___PerfCounter.Begin();
            Client.Role.RoleActor rObj = obj as Client.Role.RoleActor;
            if(rObj == null)
            {
                ___PerfCounter.End();
                return null;
            }
            // No arguments are read, so this adds whatever read position the package already had
            // on entry.
            TotalReadSize += pkg.CurPtr();
            ++TotalCallCount;
            if (RPCMethodAttr == null)
            {
                Method = typeof(Client.Role.RoleActor).GetMethod("RPC_HideBuildDecal");
                object[] atts = Method.GetCustomAttributes(typeof(RPC.RPCMethodAttribute), true);
                RPCMethodAttr = atts[0] as RPC.RPCMethodAttribute;
            }

            if (RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 )
            {
                if (connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.Role.RoleActor:RPC_HideBuildDecal") == false)
                {
                    ___PerfCounter.End();
                    return null;
                }
            }
            // Called with no arguments; only the type check and the interval check guard it.
            rObj.RPC_HideBuildDecal();
            ___PerfCounter.End();
            return null;
        }
    }
    /// <summary>
    /// auto type:RPC_SVNBackMsg
    /// </summary>
    [RPC.RPCMethordExecuterType((uint)2778478440, "RPC_SVNBackMsg", typeof(HExe_2778478440))]
    public class HExe_2778478440 : RPC.RPCMethodExecuter
    {
        private static RPC.RPCMethodAttribute RPCMethodAttr = null;
        private static System.Reflection.MethodInfo Method = null;
        private static CSUtility.Performance.PerfCounter ___PerfCounter = CSUtility.Performance.PerfCounter.GetPerfCounter("Logic.Manager.ManagerRPC:RPC_SVNBackMsg", true);
        public override int LimitLevel
        {
            get
            {
                return 0;
            }
        }

        public override object Execute(CSUtility.Net.NetConnection connect, RPC.RPCObject obj, RPC.PackageProxy pkg, RPC.RPCForwardInfo fwd)
        {
            ___PerfCounter.Begin();
            // Targets Logic.Manager.ManagerRPC rather than RoleActor, so the cast, the reflection
            // lookup and the counter label all use that type.
            Logic.Manager.ManagerRPC rObj = obj as Logic.Manager.ManagerRPC;
            if(rObj == null)
            {
                ___PerfCounter.End();
                return null;
            }
            // One string argument, handed to the handler unchanged.
            System.String _strMsg;
            pkg.Read(out _strMsg);
            TotalReadSize += pkg.CurPtr();
            ++TotalCallCount;
            if (RPCMethodAttr == null)
            {
                Method = typeof(Logic.Manager.ManagerRPC).GetMethod("RPC_SVNBackMsg");
                object[] atts = Method.GetCustomAttributes(typeof(RPC.RPCMethodAttribute), true);
                RPCMethodAttr = atts[0] as RPC.RPCMethodAttribute;
            }

            if (RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 )
            {
                if (connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Logic.Manager.ManagerRPC:RPC_SVNBackMsg") == false)
                {
                    ___PerfCounter.End();
                    return null;
                }
            }
            rObj.RPC_SVNBackMsg(_strMsg);
            ___PerfCounter.End();
            return null;
        }
    }
    /// <summary>
    /// auto type:RPC_ServerChangeState
    /// </summary>
    [RPC.RPCMethordExecuterType((uint)1664592537, "RPC_ServerChangeState", typeof(HExe_1664592537))]
    public class HExe_1664592537 : RPC.RPCMethodExecuter
    {
        private static RPC.RPCMethodAttribute RPCMethodAttr = null;
        private static System.Reflection.MethodInfo Method = null;
        private static CSUtility.Performance.PerfCounter ___PerfCounter = CSUtility.Performance.PerfCounter.GetPerfCounter("Logic.Manager.ManagerRPC:RPC_ServerChangeState", true);
        public override int LimitLevel
        {
            get
            {
                return 0;
            }
        }

        public override object Execute(CSUtility.Net.NetConnection connect, RPC.RPCObject obj, RPC.PackageProxy pkg, RPC.RPCForwardInfo fwd)
        {
            ___PerfCounter.Begin();
            Logic.Manager.ManagerRPC rObj = obj as Logic.Manager.ManagerRPC;
            if(rObj == null)
            {
                ___PerfCounter.End();
                return null;
            }
            // Five arguments in fixed order: two Guids, an Int32, a Byte and a String. The handler
            // receives them in the same order.
            global::System.Guid _packageId;
            pkg.Read(out _packageId);
            global::System.Guid _msgId;
            pkg.Read(out _msgId);
            System.Int32 _index;
            pkg.Read(out _index);
            System.Byte _State;
            pkg.Read(out _State);
            System.String _Msg;
            pkg.Read(out _Msg);
            // CurPtr is cast to uint before it is added, unlike most executers in this file.
            TotalReadSize += (uint)pkg.CurPtr();
            ++TotalCallCount;
            if (RPCMethodAttr == null)
            {
                Method = typeof(Logic.Manager.ManagerRPC).GetMethod("RPC_ServerChangeState");
                // Attribute.GetCustomAttribute returns null when the method has no such attribute;
                // the interval check is then skipped and the lookup repeats on the next call. It
                // throws AmbiguousMatchException if more than one matches.
                System.Attribute att = System.Attribute.GetCustomAttribute(Method, typeof(RPC.RPCMethodAttribute));
                RPCMethodAttr = att as RPC.RPCMethodAttribute;
            }

            if (RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 )
            {
                if (connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Logic.Manager.ManagerRPC:RPC_ServerChangeState") == false)
                {
                    ___PerfCounter.End();
                    return null;
                }
            }
            rObj.RPC_ServerChangeState(_packageId, _msgId, _index, _State, _Msg);
            ___PerfCounter.End();
            return null;
        }
    }
    /// <summary>
    /// auto type:RPC_RegServerDisConnect
    /// </summary>
    [RPC.RPCMethordExecuterType((uint)1083944039, "RPC_RegServerDisConnect", typeof(HExe_1083944039))]
    public class HExe_1083944039 : RPC.RPCMethodExecuter
    {
        private static RPC.RPCMethodAttribute RPCMethodAttr = null;
        private static System.Reflection.MethodInfo Method = null;
        private static CSUtility.Performance.PerfCounter ___PerfCounter = CSUtility.Performance.PerfCounter.GetPerfCounter("Logic.Manager.ManagerRPC:RPC_RegServerDisConnect", true);
        public override int LimitLevel
        {
            get
            {
                return 0;
            }
        }

        public override object Execute(CSUtility.Net.NetConnection connect, RPC.RPCObject obj, RPC.PackageProxy pkg, RPC.RPCForwardInfo fwd)
        {
            ___PerfCounter.Begin();
            Logic.Manager.ManagerRPC rObj = obj as Logic.Manager.ManagerRPC;
            if(rObj == null)
            {
                ___PerfCounter.End();
                return null;
            }
            // A Guid followed by three Int32 values. The ip and port arrive as plain integers and
            // are passed on without conversion.
            global::System.Guid _packageId;
            pkg.Read(out _packageId);
            System.Int32 _ip;
            pkg.Read(out _ip);
            System.Int32 _port;
            pkg.Read(out _port);
            System.Int32 _index;
            pkg.Read(out _index);
            TotalReadSize += (uint)pkg.CurPtr();
            ++TotalCallCount;
            if (RPCMethodAttr == null)
            {
                Method = typeof(Logic.Manager.ManagerRPC).GetMethod("RPC_RegServerDisConnect");
                // Same single-attribute lookup as RPC_ServerChangeState, so a missing attribute
                // leaves RPCMethodAttr null and disables the interval check.
                System.Attribute att = System.Attribute.GetCustomAttribute(Method, typeof(RPC.RPCMethodAttribute));
                RPCMethodAttr = att as RPC.RPCMethodAttribute;
            }

            if (RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 )
            {
                if (connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Logic.Manager.ManagerRPC:RPC_RegServerDisConnect") == false)
                {
                    ___PerfCounter.End();
                    return null;
                }
            }
            rObj.RPC_RegServerDisConnect(_packageId, _ip, _port, _index);
            ___PerfCounter.End();
            return null;
        }
    }
    /// <summary>
    /// auto type:RPC_GetPerformanceData
    /// </summary>
    [RPC.RPCMethordExecuterType((uint)3521919794, "RPC_GetPerformanceData", typeof(HExe_3521919794))]
    public class HExe_3521919794 : RPC.RPCMethodExecuter
    {
        private static RPC.RPCMethodAttribute RPCMethodAttr = null;
        private static System.Reflection.MethodInfo Method = null;
        private static CSUtility.Performance.PerfCounter ___PerfCounter = CSUtility.Performance.PerfCounter.GetPerfCounter("CCore.CommonRPC:RPC_GetPerformanceData", true);
        public override int LimitLevel
        {
            get
            {
                return 0;
            }
        }

        public override object Execute(CSUtility.Net.NetConnection connect, RPC.RPCObject obj, RPC.PackageProxy pkg, RPC.RPCForwardInfo fwd)
        {
            ___PerfCounter.Begin();
            // Targets CCore.CommonRPC; any other object type ends the call here.
            CCore.CommonRPC rObj = obj as CCore.CommonRPC;
            if(rObj == null)
            {
                ___PerfCounter.End();
                return null;
            }
            System.String _strMsg;
            pkg.Read(out _strMsg);
            TotalReadSize += pkg.CurPtr();
            ++TotalCallCount;
            if (RPCMethodAttr == null)
            {
                Method = typeof(CCore.CommonRPC).GetMethod("RPC_GetPerformanceData");
                object[] atts = Method.GetCustomAttributes(typeof(RPC.RPCMethodAttribute), true);
                RPCMethodAttr = atts[0] as RPC.RPCMethodAttribute;
            }

            if (RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 )
            {
                if (connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "CCore.CommonRPC:RPC_GetPerformanceData") == false)
                {
                    ___PerfCounter.End();
                    return null;
                }
            }
            // The only handler in this file that also receives the connection and the forward
            // info, in addition to the message string.
            rObj.RPC_GetPerformanceData(_strMsg, connect, fwd);
            ___PerfCounter.End();
            return null;
        }
    }
    /// <summary>
    /// rpc map Code
    /// </summary>
    public class MappingHashCode2Index
    {
        /// <summary>
        /// Registers each call hash with a byte index through RPCNetworkMgr.AddExecuterIndxer, one
        /// call per hash; nothing is returned or checked here. Indices are not unique across the
        /// table: 17 is given to both 2928731755 and 1367296395, and 0 to four different hashes.
        /// </summary>
        public static void BuildMapping()
        {
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)2928731755, (byte)17);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)2823450306, (byte)7);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)483678, (byte)1);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)3247434719, (byte)2);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)842418355, (byte)15);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)2436084930, (byte)16);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)2747412800, (byte)3);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)3193402112, (byte)4);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)3657264091, (byte)6);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)3140003548, (byte)14);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)1267310430, (byte)8);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)3142917698, (byte)18);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)1181049335, (byte)19);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)4004869254, (byte)21);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)185961705, (byte)0);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)2208669974, (byte)5);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)1069230251, (byte)23);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)365382198, (byte)22);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)1343172483, (byte)20);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)29800060, (byte)10);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)1312175228, (byte)11);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)3222948184, (byte)12);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)213226776, (byte)13);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)1367296395, (byte)17);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)473901565, (byte)3);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)3746655369, (byte)8);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)3492219995, (byte)2);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)3631864114, (byte)10);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)2054061666, (byte)9);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)2103304039, (byte)14);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)3852252877, (byte)4);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)2090429013, (byte)5);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)1366712005, (byte)11);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)2483224510, (byte)0);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)1014639420, (byte)1);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)2910142778, (byte)18);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)2312757623, (byte)19);
            // The RoleActor executers in this file are registered here: 3274887572
            // (RPC_UpdateBuffHint) gets 7, and 715786067 (RPC_AddBuff) gets 12.
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)3274887572, (byte)7);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)715786067, (byte)12);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)3029899105, (byte)13);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)3447275784, (byte)6);
            // RPC_ShowBuildDecal gets 15 and RPC_HideBuildDecal gets 16, the same hashes their
            // executer attributes declare.
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)844238593, (byte)15);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)3711389359, (byte)16);
            // The three ManagerRPC executers get 0, 1 and 2, in the order they are declared above.
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)2778478440, (byte)0);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)1664592537, (byte)1);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)1083944039, (byte)2);
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)3346036833, (byte)0);
            // RPC_GetPerformanceData also gets 2, the same index as RPC_RegServerDisConnect.
            RPC.RPCNetworkMgr.AddExecuterIndxer((uint)3521919794, (byte)2);
        }
    }
}
