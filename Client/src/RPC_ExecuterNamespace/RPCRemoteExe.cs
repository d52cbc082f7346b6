/*
 * Each class below is the executer for one server-to-client call on Client.GameRPC, and its
 * attribute pairs a number with the handler's name and the executer's own type. Execute casts the
 * target object and reads the call's arguments from the package in the handler's parameter order.
 * It adds to the inherited TotalReadSize and TotalCallCount, then looks up the handler's
 * MethodInfo and RPCMethodAttribute once and keeps them in static fields. When that attribute sets
 * a positive MinCallInterval, the connection decides from the receive time whether the call may
 * run. A per-handler PerfCounter wraps the work, and every path returns null.
 */
#pragma warning disable 1591,1573
using System;

namespace RPC_ExecuterNamespace
{
    /// <summary>
    /// The attribute links the number and the handler name to this executer type. The name must
    /// match a public method on Client.GameRPC, because Execute passes the same string to
    /// GetMethod.
    /// </summary>
    [RPC.RPCMethordExecuterType(842418355, "RPC_CreateMonster", typeof(RPC_ExecuterNamespace.HExe_842418355))]
    public   class HExe_842418355 : RPC.RPCMethodExecuter
    {
        /// <summary>
        /// Reflection data shared by every call through this executer. Both fields stay null until
        /// the first call that gets past the cast, and then keep their values for the life of the
        /// process.
        /// </summary>
        private static System.Reflection.MethodInfo Method = null;
        private static RPC.RPCMethodAttribute RPCMethodAttr = null;

		/// <summary>
		/// Counter named after the handler. Begin and End in Execute wrap the argument reads, the
		/// interval check and the handler call.
		/// </summary>
		private static CSUtility.Performance.PerfCounter ___PerfCounter = CSUtility.Performance.PerfCounter.GetPerfCounter("Client.GameRPC:RPC_CreateMonster", true);
        /// <summary>
        /// Every executer in this file returns zero here.
        /// </summary>
        public override int LimitLevel
        {
            get { return 0; }
        }

        /// <summary>
        /// obj is the receiving RPC object, and pkg holds the call's encoded arguments and its
        /// receive time. The method always returns null, whether or not the handler ran.
        /// </summary>
        public override object Execute(CSUtility.Net.NetConnection connect, RPC.RPCObject obj, RPC.PackageProxy pkg, RPC.RPCForwardInfo fwd)
        {
			___PerfCounter.Begin();
			// Only a Client.GameRPC can take this call. Any other object makes Execute return null
			// before anything is read from the package.
			Client.GameRPC obj_cast = obj as Client.GameRPC;
            if(obj_cast == null)
            {
				___PerfCounter.End();
				return null;
            }
            RPC.DataReader Read_pData;
            // The payload arrives as one DataReader and is handed whole to the handler, so its
            // inner layout is not decoded in this executer.
            pkg.Read(out Read_pData);
			// Traffic counters are updated before the interval check. A call that the check later
			// drops still counts toward TotalReadSize and TotalCallCount.
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			// Lazy lookup: the first call that reaches this point resolves the handler by name and
			// keeps the first RPCMethodAttribute found on it. Later calls skip reflection and
			// reuse the cached pair.
			if(RPCMethodAttr == null)
            {
                Method = typeof(Client.GameRPC).GetMethod("RPC_CreateMonster");
                var Attributes = Method.GetCustomAttributes(typeof(RPC.RPCMethodAttribute), true);
				RPCMethodAttr = Attributes[0] as RPC.RPCMethodAttribute;
            }
            // Throttling applies only when the attribute sets MinCallInterval above zero. The
            // connection then judges pkg.RecvTime for this method under the given tag, and a false
            // result returns null without running the handler.
            if(RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.GameRPC:RPC_CreateMonster"))
            {
                ___PerfCounter.End();
                return null;
            }
            // Runs the game handler on the receiving object with the decoded payload.
            obj_cast.RPC_CreateMonster(Read_pData);
			___PerfCounter.End();
			return null;
        }
    }
    /// <summary>
    /// Same dispatch pattern as the monster executer, routed to RPC_OtherPlayer.
    /// </summary>
    [RPC.RPCMethordExecuterType(2436084930, "RPC_OtherPlayer", typeof(RPC_ExecuterNamespace.HExe_2436084930))]
    public   class HExe_2436084930 : RPC.RPCMethodExecuter
    {
        private static System.Reflection.MethodInfo Method = null;
        private static RPC.RPCMethodAttribute RPCMethodAttr = null;

		private static CSUtility.Performance.PerfCounter ___PerfCounter = CSUtility.Performance.PerfCounter.GetPerfCounter("Client.GameRPC:RPC_OtherPlayer", true);
        public override int LimitLevel
        {
            get { return 0; }
        }

        public override object Execute(CSUtility.Net.NetConnection connect, RPC.RPCObject obj, RPC.PackageProxy pkg, RPC.RPCForwardInfo fwd)
        {
			___PerfCounter.Begin();
			Client.GameRPC obj_cast = obj as Client.GameRPC;
            if(obj_cast == null)
            {
				___PerfCounter.End();
				return null;
            }
            RPC.DataReader Read_pData;
            // Reads the player payload as one DataReader, so this executer has the same argument
            // shape as RPC_CreateMonster.
            pkg.Read(out Read_pData);
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if(RPCMethodAttr == null)
            {
                Method = typeof(Client.GameRPC).GetMethod("RPC_OtherPlayer");
                var Attributes = Method.GetCustomAttributes(typeof(RPC.RPCMethodAttribute), true);
				RPCMethodAttr = Attributes[0] as RPC.RPCMethodAttribute;
            }
            // The tag string is the same text the perf counter is named with, so the counter and
            // the interval check name this call the same way.
            if(RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.GameRPC:RPC_OtherPlayer"))
            {
                ___PerfCounter.End();
                return null;
            }
            obj_cast.RPC_OtherPlayer(Read_pData);
			___PerfCounter.End();
			return null;
        }
    }
    /// <summary>
    /// Dispatches RPC_CreateDropItem. The handler name appears in four places (the attribute, the
    /// counter, GetMethod and the interval tag), and all four must change together when the handler
    /// is renamed.
    /// </summary>
    [RPC.RPCMethordExecuterType(2747412800, "RPC_CreateDropItem", typeof(RPC_ExecuterNamespace.HExe_2747412800))]
    public   class HExe_2747412800 : RPC.RPCMethodExecuter
    {
        private static System.Reflection.MethodInfo Method = null;
        private static RPC.RPCMethodAttribute RPCMethodAttr = null;

		private static CSUtility.Performance.PerfCounter ___PerfCounter = CSUtility.Performance.PerfCounter.GetPerfCounter("Client.GameRPC:RPC_CreateDropItem", true);
        public override int LimitLevel
        {
            get { return 0; }
        }

        public override object Execute(CSUtility.Net.NetConnection connect, RPC.RPCObject obj, RPC.PackageProxy pkg, RPC.RPCForwardInfo fwd)
        {
			___PerfCounter.Begin();
			Client.GameRPC obj_cast = obj as Client.GameRPC;
            if(obj_cast == null)
            {
				___PerfCounter.End();
				return null;
            }
            RPC.DataReader Read_pData;
            // The drop payload stays a single DataReader for the handler to consume.
            pkg.Read(out Read_pData);
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if(RPCMethodAttr == null)
            {
                Method = typeof(Client.GameRPC).GetMethod("RPC_CreateDropItem");
                var Attributes = Method.GetCustomAttributes(typeof(RPC.RPCMethodAttribute), true);
				RPCMethodAttr = Attributes[0] as RPC.RPCMethodAttribute;
            }
            // A dropped call skips only the handler. The traffic counters above have already been
            // updated.
            if(RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.GameRPC:RPC_CreateDropItem"))
            {
                ___PerfCounter.End();
                return null;
            }
            obj_cast.RPC_CreateDropItem(Read_pData);
			___PerfCounter.End();
			return null;
        }
    }
    /// <summary>
    /// Dispatches RPC_AddTriggerEffect, the first executer here that decodes typed arguments
    /// instead of one DataReader.
    /// </summary>
    [RPC.RPCMethordExecuterType(3193402112, "RPC_AddTriggerEffect", typeof(RPC_ExecuterNamespace.HExe_3193402112))]
    public   class HExe_3193402112 : RPC.RPCMethodExecuter
    {
        private static System.Reflection.MethodInfo Method = null;
        private static RPC.RPCMethodAttribute RPCMethodAttr = null;

		private static CSUtility.Performance.PerfCounter ___PerfCounter = CSUtility.Performance.PerfCounter.GetPerfCounter("Client.GameRPC:RPC_AddTriggerEffect", true);
        public override int LimitLevel
        {
            get { return 0; }
        }

        public override object Execute(CSUtility.Net.NetConnection connect, RPC.RPCObject obj, RPC.PackageProxy pkg, RPC.RPCForwardInfo fwd)
        {
			___PerfCounter.Begin();
			Client.GameRPC obj_cast = obj as Client.GameRPC;
            if(obj_cast == null)
            {
				___PerfCounter.End();
				return null;
            }
            // Arguments are read in the handler's parameter order: a Vector3 position, a float,
            // then a bool. Swapping two reads would decode each value from the wrong place in the
            // package.
            SlimDX.Vector3 Read_pos = default(SlimDX.Vector3);
            // The Vector3 is read by ref, so it starts from its default value and is filled in
            // place.
            pkg.Read(ref Read_pos);
            float Read_maxRa;
            pkg.Read(out Read_maxRa);
            bool Read_followObj;
            pkg.Read(out Read_followObj);
			// CurPtr is taken only after every argument has been read.
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if(RPCMethodAttr == null)
            {
                Method = typeof(Client.GameRPC).GetMethod("RPC_AddTriggerEffect");
                var Attributes = Method.GetCustomAttributes(typeof(RPC.RPCMethodAttribute), true);
				RPCMethodAttr = Attributes[0] as RPC.RPCMethodAttribute;
            }
            if(RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.GameRPC:RPC_AddTriggerEffect"))
            {
                ___PerfCounter.End();
                return null;
            }
            // Passes the three values in the same order they were read.
            obj_cast.RPC_AddTriggerEffect(Read_pos, Read_maxRa, Read_followObj);
			___PerfCounter.End();
			return null;
        }
    }
    /// <summary>
    /// Dispatches RPC_Message, which carries one string argument.
    /// </summary>
    [RPC.RPCMethordExecuterType(3657264091, "RPC_Message", typeof(RPC_ExecuterNamespace.HExe_3657264091))]
    public   class HExe_3657264091 : RPC.RPCMethodExecuter
    {
        private static System.Reflection.MethodInfo Method = null;
        private static RPC.RPCMethodAttribute RPCMethodAttr = null;

		private static CSUtility.Performance.PerfCounter ___PerfCounter = CSUtility.Performance.PerfCounter.GetPerfCounter("Client.GameRPC:RPC_Message", true);
        public override int LimitLevel
        {
            get { return 0; }
        }

        public override object Execute(CSUtility.Net.NetConnection connect, RPC.RPCObject obj, RPC.PackageProxy pkg, RPC.RPCForwardInfo fwd)
        {
			___PerfCounter.Begin();
			Client.GameRPC obj_cast = obj as Client.GameRPC;
            if(obj_cast == null)
            {
				___PerfCounter.End();
				return null;
            }
            String Read_strMsg;
            // The string read here is passed to RPC_Message without any checks or changes.
            pkg.Read(out Read_strMsg);
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if(RPCMethodAttr == null)
            {
                Method = typeof(Client.GameRPC).GetMethod("RPC_Message");
                var Attributes = Method.GetCustomAttributes(typeof(RPC.RPCMethodAttribute), true);
				RPCMethodAttr = Attributes[0] as RPC.RPCMethodAttribute;
            }
            // Whether a message is throttled depends only on MinCallInterval in the handler's
            // RPCMethodAttribute. Nothing in this executer sets the interval.
            if(RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.GameRPC:RPC_Message"))
            {
                ___PerfCounter.End();
                return null;
            }
            obj_cast.RPC_Message(Read_strMsg);
			___PerfCounter.End();
			return null;
        }
    }
    /// <summary>
    /// Dispatches RPC_HallRoleChange with a single DataReader payload, like the spawn executers.
    /// </summary>
    [RPC.RPCMethordExecuterType(3140003548, "RPC_HallRoleChange", typeof(RPC_ExecuterNamespace.HExe_3140003548))]
    public   class HExe_3140003548 : RPC.RPCMethodExecuter
    {
        private static System.Reflection.MethodInfo Method = null;
        private static RPC.RPCMethodAttribute RPCMethodAttr = null;

		private static CSUtility.Performance.PerfCounter ___PerfCounter = CSUtility.Performance.PerfCounter.GetPerfCounter("Client.GameRPC:RPC_HallRoleChange", true);
        public override int LimitLevel
        {
            get { return 0; }
        }

        public override object Execute(CSUtility.Net.NetConnection connect, RPC.RPCObject obj, RPC.PackageProxy pkg, RPC.RPCForwardInfo fwd)
        {
			___PerfCounter.Begin();
			Client.GameRPC obj_cast = obj as Client.GameRPC;
            if(obj_cast == null)
            {
				___PerfCounter.End();
				return null;
            }
            RPC.DataReader Read_pData;
            // The role change payload is read whole and passed on.
            pkg.Read(out Read_pData);
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if(RPCMethodAttr == null)
            {
                Method = typeof(Client.GameRPC).GetMethod("RPC_HallRoleChange");
                var Attributes = Method.GetCustomAttributes(typeof(RPC.RPCMethodAttribute), true);
				RPCMethodAttr = Attributes[0] as RPC.RPCMethodAttribute;
            }
            if(RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.GameRPC:RPC_HallRoleChange"))
            {
                ___PerfCounter.End();
                return null;
            }
            obj_cast.RPC_HallRoleChange(Read_pData);
			___PerfCounter.End();
			return null;
        }
    }
    /// <summary>
    /// Dispatches RPC_Relife, which carries an instance id and a position.
    /// </summary>
    [RPC.RPCMethordExecuterType(1267310430, "RPC_Relife", typeof(RPC_ExecuterNamespace.HExe_1267310430))]
    public   class HExe_1267310430 : RPC.RPCMethodExecuter
    {
        private static System.Reflection.MethodInfo Method = null;
        private static RPC.RPCMethodAttribute RPCMethodAttr = null;

		private static CSUtility.Performance.PerfCounter ___PerfCounter = CSUtility.Performance.PerfCounter.GetPerfCounter("Client.GameRPC:RPC_Relife", true);
        public override int LimitLevel
        {
            get { return 0; }
        }

        public override object Execute(CSUtility.Net.NetConnection connect, RPC.RPCObject obj, RPC.PackageProxy pkg, RPC.RPCForwardInfo fwd)
        {
			___PerfCounter.Begin();
			Client.GameRPC obj_cast = obj as Client.GameRPC;
            if(obj_cast == null)
            {
				___PerfCounter.End();
				return null;
            }
            // Reads an unsigned 32-bit instance id first, then a Vector3 position. RPC_Relife
            // receives them in that order.
            UInt32 Read_instId;
            pkg.Read(out Read_instId);
            SlimDX.Vector3 Read_pos = default(SlimDX.Vector3);
            pkg.Read(ref Read_pos);
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if(RPCMethodAttr == null)
            {
                Method = typeof(Client.GameRPC).GetMethod("RPC_Relife");
                var Attributes = Method.GetCustomAttributes(typeof(RPC.RPCMethodAttribute), true);
				RPCMethodAttr = Attributes[0] as RPC.RPCMethodAttribute;
            }
            if(RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.GameRPC:RPC_Relife"))
            {
                ___PerfCounter.End();
                return null;
            }
            // The id and position reach the handler only if the interval check passed.
            obj_cast.RPC_Relife(Read_instId, Read_pos);
			___PerfCounter.End();
			return null;
        }
    }
    /// <summary>
    /// The handler name here starts with PRC, not RPC. The same spelling must appear in the
    /// attribute, the counter, GetMethod and the tag, or GetMethod finds no method to use.
    /// </summary>
    [RPC.RPCMethordExecuterType(3142917698, "PRC_UpdateScenePoints", typeof(RPC_ExecuterNamespace.HExe_3142917698))]
    public   class HExe_3142917698 : RPC.RPCMethodExecuter
    {
        private static System.Reflection.MethodInfo Method = null;
        private static RPC.RPCMethodAttribute RPCMethodAttr = null;

		private static CSUtility.Performance.PerfCounter ___PerfCounter = CSUtility.Performance.PerfCounter.GetPerfCounter("Client.GameRPC:PRC_UpdateScenePoints", true);
        public override int LimitLevel
        {
            get { return 0; }
        }

        public override object Execute(CSUtility.Net.NetConnection connect, RPC.RPCObject obj, RPC.PackageProxy pkg, RPC.RPCForwardInfo fwd)
        {
			___PerfCounter.Begin();
			Client.GameRPC obj_cast = obj as Client.GameRPC;
            if(obj_cast == null)
            {
				___PerfCounter.End();
				return null;
            }
            // Two Vector3 values, start then end, each filled in place from its default.
            SlimDX.Vector3 ReadParam_start = default(SlimDX.Vector3);
            pkg.Read(ref ReadParam_start);
            SlimDX.Vector3 ReadParam_end = default(SlimDX.Vector3);
            pkg.Read(ref ReadParam_end);
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if(RPCMethodAttr == null)
            {
                Method = typeof(Client.GameRPC).GetMethod("PRC_UpdateScenePoints");
                var Attributes = Method.GetCustomAttributes(typeof(RPC.RPCMethodAttribute), true);
				RPCMethodAttr = Attributes[0] as RPC.RPCMethodAttribute;
            }
            if(RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.GameRPC:PRC_UpdateScenePoints"))
            {
                ___PerfCounter.End();
                return null;
            }
            // Hands start and end to PRC_UpdateScenePoints in the order they were read.
            obj_cast.PRC_UpdateScenePoints(ReadParam_start, ReadParam_end);
			___PerfCounter.End();
			return null;
        }
    }
    /// <summary>
    /// Dispatches PRC_UpdateRoleInMiniMap, the executer with the longest argument list in this
    /// file.
    /// </summary>
    [RPC.RPCMethordExecuterType(1181049335, "PRC_UpdateRoleInMiniMap", typeof(RPC_ExecuterNamespace.HExe_1181049335))]
    public   class HExe_1181049335 : RPC.RPCMethodExecuter
    {
        private static System.Reflection.MethodInfo Method = null;
        private static RPC.RPCMethodAttribute RPCMethodAttr = null;

		private static CSUtility.Performance.PerfCounter ___PerfCounter = CSUtility.Performance.PerfCounter.GetPerfCounter("Client.GameRPC:PRC_UpdateRoleInMiniMap", true);
        public override int LimitLevel
        {
            get { return 0; }
        }

        public override object Execute(CSUtility.Net.NetConnection connect, RPC.RPCObject obj, RPC.PackageProxy pkg, RPC.RPCForwardInfo fwd)
        {
			___PerfCounter.Begin();
			Client.GameRPC obj_cast = obj as Client.GameRPC;
            if(obj_cast == null)
            {
				___PerfCounter.End();
				return null;
            }
            // Eight values are read in a fixed sequence: two Vector3 positions, an Int32 block, an
            // Int32 sight, a UInt32 roleQID, a UInt16 roleState, an Int32 roleFA and a byte
            // roleFlag. Each Read takes the next value of its type, so this sequence must match
            // the handler's parameters and the sender's layout exactly.
            SlimDX.Vector3 ReadParam_curPosition = default(SlimDX.Vector3);
            pkg.Read(ref ReadParam_curPosition);
            SlimDX.Vector3 ReadParam_toPosition = default(SlimDX.Vector3);
            pkg.Read(ref ReadParam_toPosition);
            Int32 ReadParam_block;
            pkg.Read(out ReadParam_block);
            Int32 ReadParam_sight;
            pkg.Read(out ReadParam_sight);
            UInt32 ReadParam_roleQID;
            pkg.Read(out ReadParam_roleQID);
            UInt16 ReadParam_roleState;
            pkg.Read(out ReadParam_roleState);
            Int32 ReadParam_roleFA;
            pkg.Read(out ReadParam_roleFA);
            byte ReadParam_roleFlag;
            // The byte flag is the last value read, so CurPtr is taken after all eight values.
            pkg.Read(out ReadParam_roleFlag);
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if(RPCMethodAttr == null)
            {
                Method = typeof(Client.GameRPC).GetMethod("PRC_UpdateRoleInMiniMap");
                var Attributes = Method.GetCustomAttributes(typeof(RPC.RPCMethodAttribute), true);
				RPCMethodAttr = Attributes[0] as RPC.RPCMethodAttribute;
            }
            if(RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.GameRPC:PRC_UpdateRoleInMiniMap"))
            {
                ___PerfCounter.End();
                return null;
            }
            // All eight values are passed positionally. Adding or reordering a parameter on the
            // handler means changing the reads above in step.
            obj_cast.PRC_UpdateRoleInMiniMap(ReadParam_curPosition, ReadParam_toPosition, ReadParam_block, ReadParam_sight, ReadParam_roleQID, ReadParam_roleState, ReadParam_roleFA, ReadParam_roleFlag);
			___PerfCounter.End();
			return null;
        }
    }
    /// <summary>
    /// Dispatches PRC_UpdateFightData, which also uses the PRC spelling in all four name strings.
    /// </summary>
    [RPC.RPCMethordExecuterType(4004869254, "PRC_UpdateFightData", typeof(RPC_ExecuterNamespace.HExe_4004869254))]
    public   class HExe_4004869254 : RPC.RPCMethodExecuter
    {
        private static System.Reflection.MethodInfo Method = null;
        private static RPC.RPCMethodAttribute RPCMethodAttr = null;

		private static CSUtility.Performance.PerfCounter ___PerfCounter = CSUtility.Performance.PerfCounter.GetPerfCounter("Client.GameRPC:PRC_UpdateFightData", true);
        public override int LimitLevel
        {
            get { return 0; }
        }

        public override object Execute(CSUtility.Net.NetConnection connect, RPC.RPCObject obj, RPC.PackageProxy pkg, RPC.RPCForwardInfo fwd)
        {
			___PerfCounter.Begin();
			Client.GameRPC obj_cast = obj as Client.GameRPC;
            if(obj_cast == null)
            {
				___PerfCounter.End();
				return null;
            }
            // Two Int32 values, fightPoint then rtFightPoint, read in that order.
            Int32 ReadParam_fightPoint;
            pkg.Read(out ReadParam_fightPoint);
            Int32 ReadParam_rtFightPoint;
            pkg.Read(out ReadParam_rtFightPoint);
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if(RPCMethodAttr == null)
            {
                Method = typeof(Client.GameRPC).GetMethod("PRC_UpdateFightData");
                var Attributes = Method.GetCustomAttributes(typeof(RPC.RPCMethodAttribute), true);
				RPCMethodAttr = Attributes[0] as RPC.RPCMethodAttribute;
            }
            if(RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.GameRPC:PRC_UpdateFightData"))
            {
                ___PerfCounter.End();
                return null;
            }
            // Both values reach the handler unchanged.
            obj_cast.PRC_UpdateFightData(ReadParam_fightPoint, ReadParam_rtFightPoint);
			___PerfCounter.End();
			return null;
        }
    }
    /// <summary>
    /// Dispatches RPC_UpdatHeadHint. The handler name is spelled as it stands, and the same string
    /// is used everywhere this executer names it.
    /// </summary>
    [RPC.RPCMethordExecuterType(185961705, "RPC_UpdatHeadHint", typeof(RPC_ExecuterNamespace.HExe_185961705))]
    public   class HExe_185961705 : RPC.RPCMethodExecuter
    {
        private static System.Reflection.MethodInfo Method = null;
        private static RPC.RPCMethodAttribute RPCMethodAttr = null;

		private static CSUtility.Performance.PerfCounter ___PerfCounter = CSUtility.Performance.PerfCounter.GetPerfCounter("Client.GameRPC:RPC_UpdatHeadHint", true);
        public override int LimitLevel
        {
            get { return 0; }
        }

        public override object Execute(CSUtility.Net.NetConnection connect, RPC.RPCObject obj, RPC.PackageProxy pkg, RPC.RPCForwardInfo fwd)
        {
			___PerfCounter.Begin();
			Client.GameRPC obj_cast = obj as Client.GameRPC;
            if(obj_cast == null)
            {
				___PerfCounter.End();
				return null;
            }
            // Unlike the other executers, the argument is read into a PlayerData created here and
            // filled by pkg.Read, so each call hands the handler a fresh instance.
            GameData.Role.PlayerData Read_pPlayerData = new GameData.Role.PlayerData();
            pkg.Read(Read_pPlayerData);
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if(RPCMethodAttr == null)
            {
                Method = typeof(Client.GameRPC).GetMethod("RPC_UpdatHeadHint");
                var Attributes = Method.GetCustomAttributes(typeof(RPC.RPCMethodAttribute), true);
				RPCMethodAttr = Attributes[0] as RPC.RPCMethodAttribute;
            }
            if(RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.GameRPC:RPC_UpdatHeadHint"))
            {
                ___PerfCounter.End();
                return null;
            }
            // The newly filled PlayerData is the handler's only argument.
            obj_cast.RPC_UpdatHeadHint(Read_pPlayerData);
			___PerfCounter.End();
			return null;
        }
    }
    /// <summary>
    /// Dispatches RPC_Debug_OnServerBreakDataRecive with one DataReader payload.
    /// </summary>
    [RPC.RPCMethordExecuterType(2208669974, "RPC_Debug_OnServerBreakDataRecive", typeof(RPC_ExecuterNamespace.HExe_2208669974))]
    public   class HExe_2208669974 : RPC.RPCMethodExecuter
    {
        private static System.Reflection.MethodInfo Method = null;
        private static RPC.RPCMethodAttribute RPCMethodAttr = null;

		private static CSUtility.Performance.PerfCounter ___PerfCounter = CSUtility.Performance.PerfCounter.GetPerfCounter("Client.GameRPC:RPC_Debug_OnServerBreakDataRecive", true);
        public override int LimitLevel
        {
            get { return 0; }
        }

        public override object Execute(CSUtility.Net.NetConnection connect, RPC.RPCObject obj, RPC.PackageProxy pkg, RPC.RPCForwardInfo fwd)
        {
			___PerfCounter.Begin();
			Client.GameRPC obj_cast = obj as Client.GameRPC;
            if(obj_cast == null)
            {
				___PerfCounter.End();
				return null;
            }
            RPC.DataReader Read_pData;
            // The debug payload is forwarded as one DataReader without being decoded here.
            pkg.Read(out Read_pData);
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if(RPCMethodAttr == null)
            {
                Method = typeof(Client.GameRPC).GetMethod("RPC_Debug_OnServerBreakDataRecive");
                var Attributes = Method.GetCustomAttributes(typeof(RPC.RPCMethodAttribute), true);
				RPCMethodAttr = Attributes[0] as RPC.RPCMethodAttribute;
            }
            // Debug calls pass through the same interval check as gameplay calls.
            if(RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.GameRPC:RPC_Debug_OnServerBreakDataRecive"))
            {
                ___PerfCounter.End();
                return null;
            }
            obj_cast.RPC_Debug_OnServerBreakDataRecive(Read_pData);
			___PerfCounter.End();
			return null;
        }
    }
    /// <summary>
    /// Dispatches GM_StartPerfCounter, which takes two Guids and a data payload.
    /// </summary>
    [RPC.RPCMethordExecuterType(1069230251, "GM_StartPerfCounter", typeof(RPC_ExecuterNamespace.HExe_1069230251))]
    public   class HExe_1069230251 : RPC.RPCMethodExecuter
    {
        private static System.Reflection.MethodInfo Method = null;
        private static RPC.RPCMethodAttribute RPCMethodAttr = null;

		private static CSUtility.Performance.PerfCounter ___PerfCounter = CSUtility.Performance.PerfCounter.GetPerfCounter("Client.GameRPC:GM_StartPerfCounter", true);
        public override int LimitLevel
        {
            get { return 0; }
        }

        public override object Execute(CSUtility.Net.NetConnection connect, RPC.RPCObject obj, RPC.PackageProxy pkg, RPC.RPCForwardInfo fwd)
        {
			___PerfCounter.Begin();
			Client.GameRPC obj_cast = obj as Client.GameRPC;
            if(obj_cast == null)
            {
				___PerfCounter.End();
				return null;
            }
            // Reads two Guids by ref, tagID then outterGameSvrGuid, and then a DataReader. The
            // three values reach the handler in that order.
            Guid Read_tagID = default(Guid);
            pkg.Read(ref Read_tagID);
            Guid Read_outterGameSvrGuid = default(Guid);
            pkg.Read(ref Read_outterGameSvrGuid);
            RPC.DataReader Read_pData;
            // The DataReader is read last, after both Guids.
            pkg.Read(out Read_pData);
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if(RPCMethodAttr == null)
            {
                Method = typeof(Client.GameRPC).GetMethod("GM_StartPerfCounter");
                var Attributes = Method.GetCustomAttributes(typeof(RPC.RPCMethodAttribute), true);
				RPCMethodAttr = Attributes[0] as RPC.RPCMethodAttribute;
            }
            if(RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.GameRPC:GM_StartPerfCounter"))
            {
                ___PerfCounter.End();
                return null;
            }
            // This executer's own ___PerfCounter still wraps this call, as it does for every
            // handler in this file.
            obj_cast.GM_StartPerfCounter(Read_tagID, Read_outterGameSvrGuid, Read_pData);
			___PerfCounter.End();
			return null;
        }
    }
    /// <summary>
    /// Dispatches GM_StopPerfCounter, the only call here with no arguments.
    /// </summary>
    [RPC.RPCMethordExecuterType(365382198, "GM_StopPerfCounter", typeof(RPC_ExecuterNamespace.HExe_365382198))]
    public   class HExe_365382198 : RPC.RPCMethodExecuter
    {
        private static System.Reflection.MethodInfo Method = null;
        private static RPC.RPCMethodAttribute RPCMethodAttr = null;

		private static CSUtility.Performance.PerfCounter ___PerfCounter = CSUtility.Performance.PerfCounter.GetPerfCounter("Client.GameRPC:GM_StopPerfCounter", true);
        public override int LimitLevel
        {
            get { return 0; }
        }

        public override object Execute(CSUtility.Net.NetConnection connect, RPC.RPCObject obj, RPC.PackageProxy pkg, RPC.RPCForwardInfo fwd)
        {
			___PerfCounter.Begin();
			Client.GameRPC obj_cast = obj as Client.GameRPC;
            if(obj_cast == null)
            {
				___PerfCounter.End();
				return null;
            }
			// Nothing is read before the counters are updated, so TotalReadSize takes CurPtr as
			// the package stands.
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if(RPCMethodAttr == null)
            {
                Method = typeof(Client.GameRPC).GetMethod("GM_StopPerfCounter");
                var Attributes = Method.GetCustomAttributes(typeof(RPC.RPCMethodAttribute), true);
				RPCMethodAttr = Attributes[0] as RPC.RPCMethodAttribute;
            }
            if(RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.GameRPC:GM_StopPerfCounter"))
            {
                ___PerfCounter.End();
                return null;
            }
            // The handler is called without arguments once the interval check passes.
            obj_cast.GM_StopPerfCounter();
			___PerfCounter.End();
			return null;
        }
    }
    /// <summary>
    /// Dispatches GM_ReportPerfCounter, which takes a Guid tag and a data payload.
    /// </summary>
    [RPC.RPCMethordExecuterType(1343172483, "GM_ReportPerfCounter", typeof(RPC_ExecuterNamespace.HExe_1343172483))]
    public   class HExe_1343172483 : RPC.RPCMethodExecuter
    {
        private static System.Reflection.MethodInfo Method = null;
        private static RPC.RPCMethodAttribute RPCMethodAttr = null;

		private static CSUtility.Performance.PerfCounter ___PerfCounter = CSUtility.Performance.PerfCounter.GetPerfCounter("Client.GameRPC:GM_ReportPerfCounter", true);
        public override int LimitLevel
        {
            get { return 0; }
        }

        public override object Execute(CSUtility.Net.NetConnection connect, RPC.RPCObject obj, RPC.PackageProxy pkg, RPC.RPCForwardInfo fwd)
        {
			___PerfCounter.Begin();
			Client.GameRPC obj_cast = obj as Client.GameRPC;
            if(obj_cast == null)
            {
				___PerfCounter.End();
				return null;
            }
            // Reads the Guid tag by ref first, then the DataReader. GM_ReportPerfCounter takes
            // them in that order.
            Guid Read_tagID = default(Guid);
            pkg.Read(ref Read_tagID);
            RPC.DataReader Read_pData;
            pkg.Read(out Read_pData);
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if(RPCMethodAttr == null)
            {
                Method = typeof(Client.GameRPC).GetMethod("GM_ReportPerfCounter");
                var Attributes = Method.GetCustomAttributes(typeof(RPC.RPCMethodAttribute), true);
				RPCMethodAttr = Attributes[0] as RPC.RPCMethodAttribute;
            }
            // The interval check here works the same way as for the start and stop calls. Each of
            // the three uses its own cached attribute and its own tag string.
            if(RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.GameRPC:GM_ReportPerfCounter"))
            {
                ___PerfCounter.End();
                return null;
            }
            // Passes the tag and payload to the handler, and the executer's counter then ends.
            obj_cast.GM_ReportPerfCounter(Read_tagID, Read_pData);
			___PerfCounter.End();
			return null;
        }
    }
}
