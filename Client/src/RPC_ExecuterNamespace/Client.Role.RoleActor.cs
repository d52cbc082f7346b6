/*
 * Decodes messages addressed to a Client.Role.RoleActor and applies them to that actor: a new
 * attack target, a position, a target's death, removal of the role, entering and leaving stealth,
 * a new buff and a hit effect. Each handler runs the same sequence: type check, reads in wire
 * order, shared totals, a one-time reflection lookup of the named method and its
 * RPCMethodAttribute, an interval check against the package's receive time, then the call.
 * Handlers keep no state beyond their static cache and counter, and every path returns null.
 */
using RPC;
using CSUtility;
using CSUtility.Support;
using CSUtility.Component;
using CSUtility.Data;
using CSUtility.Performance;

namespace RPC_ExecuterNamespace
{
	/// <summary>
	/// Links number 1367296395 to this handler; the name must match the RoleActor method exactly,
	/// as must the literal passed to GetMethod.
	/// </summary>
	[RPCMethordExecuterTypeAttribute(1367296395, "RPC_UpdateAttackTarge", typeof(HExe_1367296395))]
	public class HExe_1367296395 : RPCMethodExecuter
	{
		/// <summary>
		/// Static, so every RoleActor receiving this message shares one cached attribute and
		/// method, filled on the first call past the type check.
		/// </summary>
		static RPCMethodAttribute RPCMethodAttr = null;
		static System.Reflection.MethodInfo Method = null;
		/// <summary>
		/// Keyed by class and method name; the timing spans decoding, the checks and the game call.
		/// </summary>
		static PerfCounter ___PerfCounter = PerfCounter.GetPerfCounter("Client.Role.RoleActor:RPC_UpdateAttackTarge", true);
		
		/// <summary>
		/// Reports 0 here, as in every handler of this file.
		/// </summary>
		public override int LimitLevel
		{
			get
			{
				return 0;
			}
		}
		public override object Execute(CSUtility.Net.NetConnection connect, RPCObject obj, PackageProxy pkg, RPCForwardInfo fwd)
		{
			___PerfCounter.Begin();
			// Only a RoleActor can take this message; any other receiver ends the call before the
			// package is read.
			Client.Role.RoleActor recvObj = obj as Client.Role.RoleActor;
			if (recvObj == null)
			{
				___PerfCounter.End();
				return null;
			}
			
			// The whole payload is one uint, passed on as the attack target's actor ID.
			uint m_attackActorID___1;
			pkg.Read(out m_attackActorID___1);

			
			// Totals grow before the interval check, so a throttled package is still counted.
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if (RPCMethodAttr == null)
			{
				Method = typeof(Client.Role.RoleActor).GetMethod("RPC_UpdateAttackTarge");
				// Index 0 takes the first RPCMethodAttribute found, inherited ones included; its
				// MinCallInterval governs this handler from then on.
				RPCMethodAttr = Method.GetCustomAttributes(typeof(RPCMethodAttribute), true)[0] as RPCMethodAttribute;              
			}
			// With a positive MinCallInterval, IsValidCallTime decides from pkg.RecvTime whether
			// this package came too soon; if so the actor is left unchanged.
			if (RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.Role.RoleActor:RPC_UpdateAttackTarge"))
			{
				___PerfCounter.End();
				return null;
			}

			recvObj.RPC_UpdateAttackTarge( m_attackActorID___1 );
			
			___PerfCounter.End();
			return null;
		}
	} // HExe_1367296395
	
	/// <summary>
	/// Position update; the actor receives the Vector3 as sent, with no range or validity check
	/// here.
	/// </summary>
	[RPCMethordExecuterTypeAttribute(3631864114, "RPC_SetLocation", typeof(HExe_3631864114))]
	public class HExe_3631864114 : RPCMethodExecuter
	{
		static RPCMethodAttribute RPCMethodAttr = null;
		static System.Reflection.MethodInfo Method = null;
		static PerfCounter ___PerfCounter = PerfCounter.GetPerfCounter("Client.Role.RoleActor:RPC_SetLocation", true);
		
		public override int LimitLevel
		{
			get
			{
				return 0;
			}
		}
		public override object Execute(CSUtility.Net.NetConnection connect, RPCObject obj, PackageProxy pkg, RPCForwardInfo fwd)
		{
			___PerfCounter.Begin();
			Client.Role.RoleActor recvObj = obj as Client.Role.RoleActor;
			if (recvObj == null)
			{
				___PerfCounter.End();
				return null;
			}
			
			// The location is read as a single SlimDX Vector3, so the sender must write it as one
			// as well.
			SlimDX.Vector3 m_Loc___1;
			pkg.Read( out m_Loc___1);

			
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if (RPCMethodAttr == null)
			{
				Method = typeof(Client.Role.RoleActor).GetMethod("RPC_SetLocation");
				RPCMethodAttr = Method.GetCustomAttributes(typeof(RPCMethodAttribute), true)[0] as RPCMethodAttribute;              
			}
			if (RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.Role.RoleActor:RPC_SetLocation"))
			{
				___PerfCounter.End();
				return null;
			}

			recvObj.RPC_SetLocation( m_Loc___1 );
			
			___PerfCounter.End();
			return null;
		}
	} // HExe_3631864114
	
	/// <summary>
	/// Death of a target: the same single-uint layout as the attack-target message, handed to
	/// RPC_TargetToDeath instead.
	/// </summary>
	[RPCMethordExecuterTypeAttribute(2054061666, "RPC_TargetToDeath", typeof(HExe_2054061666))]
	public class HExe_2054061666 : RPCMethodExecuter
	{
		static RPCMethodAttribute RPCMethodAttr = null;
		static System.Reflection.MethodInfo Method = null;
		static PerfCounter ___PerfCounter = PerfCounter.GetPerfCounter("Client.Role.RoleActor:RPC_TargetToDeath", true);
		
		public override int LimitLevel
		{
			get
			{
				return 0;
			}
		}
		public override object Execute(CSUtility.Net.NetConnection connect, RPCObject obj, PackageProxy pkg, RPCForwardInfo fwd)
		{
			___PerfCounter.Begin();
			Client.Role.RoleActor recvObj = obj as Client.Role.RoleActor;
			if (recvObj == null)
			{
				___PerfCounter.End();
				return null;
			}
			
			uint m_attackActorID___1;
			pkg.Read(out m_attackActorID___1);
			
			
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if (RPCMethodAttr == null)
			{
				Method = typeof(Client.Role.RoleActor).GetMethod("RPC_TargetToDeath");
				RPCMethodAttr = Method.GetCustomAttributes(typeof(RPCMethodAttribute), true)[0] as RPCMethodAttribute;              
			}
			if (RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.Role.RoleActor:RPC_TargetToDeath"))
			{
				___PerfCounter.End();
				return null;
			}
			
			// A throttled death message is dropped silently; no retry or notice happens here.
			recvObj.RPC_TargetToDeath( m_attackActorID___1 );
			
			___PerfCounter.End();
			return null;
		}
	} // HExe_2054061666
	
	/// <summary>
	/// Role removal: the method name begins with PRC, and both the registration and the GetMethod
	/// string use that name as written.
	/// </summary>
	[RPCMethordExecuterTypeAttribute(2103304039, "PRC_RemoveRole", typeof(HExe_2103304039))]
	public class HExe_2103304039 : RPCMethodExecuter
	{
		static RPCMethodAttribute RPCMethodAttr = null;
		static System.Reflection.MethodInfo Method = null;
		static PerfCounter ___PerfCounter = PerfCounter.GetPerfCounter("Client.Role.RoleActor:PRC_RemoveRole", true);
		
		public override int LimitLevel
		{
			get
			{
				return 0;
			}
		}
		public override object Execute(CSUtility.Net.NetConnection connect, RPCObject obj, PackageProxy pkg, RPCForwardInfo fwd)
		{
			___PerfCounter.Begin();
			Client.Role.RoleActor recvObj = obj as Client.Role.RoleActor;
			if (recvObj == null)
			{
				___PerfCounter.End();
				return null;
			}
			
			
			// Nothing is read, so this adds whatever read position the package had on arrival.
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if (RPCMethodAttr == null)
			{
				Method = typeof(Client.Role.RoleActor).GetMethod("PRC_RemoveRole");
				RPCMethodAttr = Method.GetCustomAttributes(typeof(RPCMethodAttribute), true)[0] as RPCMethodAttribute;              
			}
			if (RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.Role.RoleActor:PRC_RemoveRole"))
			{
				___PerfCounter.End();
				return null;
			}
			
			// Called with no arguments once the interval check passes.
			recvObj.PRC_RemoveRole(  );
			
			___PerfCounter.End();
			return null;
		}
	} // HExe_2103304039
	
	/// <summary>
	/// Entering and leaving stealth are separate handlers with their own numbers, counters and
	/// interval checks, though both carry one uint role ID.
	/// </summary>
	[RPCMethordExecuterTypeAttribute(3852252877, "RPC_EnterStealthMode", typeof(HExe_3852252877))]
	public class HExe_3852252877 : RPCMethodExecuter
	{
		static RPCMethodAttribute RPCMethodAttr = null;
		static System.Reflection.MethodInfo Method = null;
		static PerfCounter ___PerfCounter = PerfCounter.GetPerfCounter("Client.Role.RoleActor:RPC_EnterStealthMode", true);
		
		public override int LimitLevel
		{
			get
			{
				return 0;
			}
		}
		public override object Execute(CSUtility.Net.NetConnection connect, RPCObject obj, PackageProxy pkg, RPCForwardInfo fwd)
		{
			___PerfCounter.Begin();
			Client.Role.RoleActor recvObj = obj as Client.Role.RoleActor;
			if (recvObj == null)
			{
				___PerfCounter.End();
				return null;
			}
			
			// The role ID is passed on unchanged; its value is not checked here.
			uint m_roleID___1;
			pkg.Read( out m_roleID___1);
			
			
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if (RPCMethodAttr == null)
			{
				Method = typeof(Client.Role.RoleActor).GetMethod("RPC_EnterStealthMode");
				RPCMethodAttr = Method.GetCustomAttributes(typeof(RPCMethodAttribute), true)[0] as RPCMethodAttribute;              
			}
			if (RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.Role.RoleActor:RPC_EnterStealthMode"))
			{
				___PerfCounter.End();
				return null;
			}
			
			recvObj.RPC_EnterStealthMode( m_roleID___1 );
			
			___PerfCounter.End();
			return null;
		}
	} // HExe_3852252877
	
	/// <summary>
	/// Mirror of the stealth-entry handler above; only the number, name and target method differ.
	/// </summary>
	[RPCMethordExecuterTypeAttribute(2090429013, "RPC_LeaveStealthMode", typeof(HExe_2090429013))]
	public class HExe_2090429013 : RPCMethodExecuter
	{
		static RPCMethodAttribute RPCMethodAttr = null;
		static System.Reflection.MethodInfo Method = null;
		static PerfCounter ___PerfCounter = PerfCounter.GetPerfCounter("Client.Role.RoleActor:RPC_LeaveStealthMode", true);
		
		public override int LimitLevel
		{
			get
			{
				return 0;
			}
		}
		public override object Execute(CSUtility.Net.NetConnection connect, RPCObject obj, PackageProxy pkg, RPCForwardInfo fwd)
		{
			___PerfCounter.Begin();
			Client.Role.RoleActor recvObj = obj as Client.Role.RoleActor;
			if (recvObj == null)
			{
				___PerfCounter.End();
				return null;
			}
			uint m_roleID___1;
			pkg.Read(out m_roleID___1);
			
			
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if (RPCMethodAttr == null)
			{
				Method = typeof(Client.Role.RoleActor).GetMethod("RPC_LeaveStealthMode");
				RPCMethodAttr = Method.GetCustomAttributes(typeof(RPCMethodAttribute), true)[0] as RPCMethodAttribute;              
			}
			if (RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.Role.RoleActor:RPC_LeaveStealthMode"))
			{
				___PerfCounter.End();
				return null;
			}
			
			recvObj.RPC_LeaveStealthMode( m_roleID___1 );
			
			___PerfCounter.End();
			return null;
		}
	} // HExe_2090429013
	
	/// <summary>
	/// Buff handler: the only one here whose payload is a whole Logic.Skill.BuffData object.
	/// </summary>
	[RPCMethordExecuterTypeAttribute(1366712005, "AddBuff", typeof(HExe_1366712005))]
	public class HExe_1366712005 : RPCMethodExecuter
	{
		static RPCMethodAttribute RPCMethodAttr = null;
		static System.Reflection.MethodInfo Method = null;
		static PerfCounter ___PerfCounter = PerfCounter.GetPerfCounter("Client.Role.RoleActor:AddBuff", true);
		
		public override int LimitLevel
		{
			get
			{
				return 0;
			}
		}
		public override object Execute(CSUtility.Net.NetConnection connect, RPCObject obj, PackageProxy pkg, RPCForwardInfo fwd)
		{
			___PerfCounter.Begin();
			Client.Role.RoleActor recvObj = obj as Client.Role.RoleActor;
			if (recvObj == null)
			{
				___PerfCounter.End();
				return null;
			}
			// A fresh BuffData per package, so each AddBuff call receives its own object.
			Logic.Skill.BuffData buffData___1 = new Logic.Skill.BuffData();
			// The cast to RPC.IAutoSaveAndLoad picks the Read overload that fills the object
			// through that interface.
			pkg.Read((RPC.IAutoSaveAndLoad)buffData___1);

			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if (RPCMethodAttr == null)
			{
				Method = typeof(Client.Role.RoleActor).GetMethod("AddBuff");
				RPCMethodAttr = Method.GetCustomAttributes(typeof(RPCMethodAttribute), true)[0] as RPCMethodAttribute;              
			}
			if (RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.Role.RoleActor:AddBuff"))
			{
				___PerfCounter.End();
				return null;
			}

			// BuffData is passed as a whole; what the actor keeps of it is up to AddBuff.
			recvObj.AddBuff( buffData___1 );
			
			___PerfCounter.End();
			return null;
		}
	} // HExe_1366712005
	
	/// <summary>
	/// Hit effect: the payload is one ushort skill ID, narrower than the uint IDs the other
	/// handlers read.
	/// </summary>
	[RPCMethordExecuterTypeAttribute(2910142778, "RPC_UpdateBeAttackEffect", typeof(HExe_2910142778))]
	public class HExe_2910142778 : RPCMethodExecuter
	{
		static RPCMethodAttribute RPCMethodAttr = null;
		static System.Reflection.MethodInfo Method = null;
		static PerfCounter ___PerfCounter = PerfCounter.GetPerfCounter("Client.Role.RoleActor:RPC_UpdateBeAttackEffect", true);
		
		public override int LimitLevel
		{
			get
			{
				return 0;
			}
		}
		public override object Execute(CSUtility.Net.NetConnection connect, RPCObject obj, PackageProxy pkg, RPCForwardInfo fwd)
		{
			___PerfCounter.Begin();
			Client.Role.RoleActor recvObj = obj as Client.Role.RoleActor;
			if (recvObj == null)
			{
				___PerfCounter.End();
				return null;
			}
			ushort m_SkillID___1;
			pkg.Read(out m_SkillID___1);
			
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if (RPCMethodAttr == null)
			{
				Method = typeof(Client.Role.RoleActor).GetMethod("RPC_UpdateBeAttackEffect");
				RPCMethodAttr = Method.GetCustomAttributes(typeof(RPCMethodAttribute), true)[0] as RPCMethodAttribute;              
			}
			if (RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.Role.RoleActor:RPC_UpdateBeAttackEffect"))
			{
				___PerfCounter.End();
				return null;
			}
			
			// Passes the skill ID on only after the interval check has let the package through.
			recvObj.RPC_UpdateBeAttackEffect( m_SkillID___1 );
			
			___PerfCounter.End();
			return null;
		}
	} // HExe_2910142778
	
	
}
