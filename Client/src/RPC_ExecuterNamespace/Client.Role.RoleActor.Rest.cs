/*
 * The rest of the Client.Role.RoleActor handlers, in the pattern of Client.Role.RoleActor.cs: each
 * number, method index and argument order is the one the matching H_RoleActor sender uses, and
 * MappingHashCode2Index.BuildMapping registers the same number with the same index.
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
	/// The second argument names the RoleActor method that Execute looks up by reflection and calls
	/// directly. Renaming that method means changing this string, the GetMethod string and the
	/// counter key together.
	/// </summary>
	[RPCMethordExecuterTypeAttribute(473901565, "RPC_UpdateRoleValue", typeof(HExe_473901565))]
	public class HExe_473901565 : RPCMethodExecuter
	{
		/// <summary>
		/// Filled lazily on the first Execute that gets past the receiver check, then reused by
		/// every later call. It is static, so all instances of this executer share it.
		/// </summary>
		static RPCMethodAttribute RPCMethodAttr = null;
		/// <summary>
		/// Assigned in the same block as RPCMethodAttr and later passed to IsValidCallTime, so the
		/// two are always set together.
		/// </summary>
		static System.Reflection.MethodInfo Method = null;
		/// <summary>
		/// Created when the type initializes. Every exit from Execute calls End after the Begin, so
		/// each call leaves the counter balanced.
		/// </summary>
		static PerfCounter ___PerfCounter = PerfCounter.GetPerfCounter("Client.Role.RoleActor:RPC_UpdateRoleValue", true);
		
		public override int LimitLevel
		{
			get
			{
				// Returns 0, the same value as every other handler in this file.
				return 0;
			}
		}
		public override object Execute(CSUtility.Net.NetConnection connect, RPCObject obj, PackageProxy pkg, RPCForwardInfo fwd)
		{
			___PerfCounter.Begin();
			// The as cast gives null when the target is not a RoleActor. The handler then returns
			// before reading any argument, leaving the package unread and the call totals
			// unchanged.
			Client.Role.RoleActor recvObj = obj as Client.Role.RoleActor;
			if (recvObj == null)
			{
				___PerfCounter.End();
				return null;
			}
			// Arguments are read in the sender's order, a string then a DataReader. Reading them
			// in another order would misalign every later field.
			string m_name___1;
			pkg.Read(out m_name___1);
			RPC.DataReader m_value___2;
			pkg.Read(out m_value___2);
			
			// CurPtr is taken after the reads, so it adds the package position at the end of this
			// call's arguments. These totals grow even when the interval check below drops the
			// call.
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			// The reflection lookup runs only while RPCMethodAttr is still null, so it is skipped
			// after the first successful pass.
			if (RPCMethodAttr == null)
			{
				Method = typeof(Client.Role.RoleActor).GetMethod("RPC_UpdateRoleValue");
				// Takes the first RPCMethodAttribute found, including inherited ones, so
				// RoleActor.RPC_UpdateRoleValue must carry that attribute for this line to
				// succeed.
				RPCMethodAttr = Method.GetCustomAttributes(typeof(RPCMethodAttribute), true)[0] as RPCMethodAttribute;
			}
			// The throttle applies only when MinCallInterval is above zero. IsValidCallTime gets
			// the package receive time and the counter key, and a false result drops the call
			// after its arguments were already read.
			if (RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.Role.RoleActor:RPC_UpdateRoleValue"))
			{
				___PerfCounter.End();
				return null;
			}
			
			// Execute returns null on every path, so nothing from the RoleActor method is passed
			// back.
			recvObj.RPC_UpdateRoleValue( m_name___1, m_value___2 );
			
			___PerfCounter.End();
			return null;
		}
	} // HExe_473901565
	
	/// <summary>
	/// Same flow as the handler above, but with no arguments on the wire.
	/// </summary>
	[RPCMethordExecuterTypeAttribute(3746655369, "RPC_LevelUpEffect", typeof(HExe_3746655369))]
	public class HExe_3746655369 : RPCMethodExecuter
	{
		static RPCMethodAttribute RPCMethodAttr = null;
		static System.Reflection.MethodInfo Method = null;
		static PerfCounter ___PerfCounter = PerfCounter.GetPerfCounter("Client.Role.RoleActor:RPC_LevelUpEffect", true);
		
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
			
			// With nothing read, CurPtr reports the package position as it was on entry to
			// Execute.
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if (RPCMethodAttr == null)
			{
				Method = typeof(Client.Role.RoleActor).GetMethod("RPC_LevelUpEffect");
				RPCMethodAttr = Method.GetCustomAttributes(typeof(RPCMethodAttribute), true)[0] as RPCMethodAttribute;
			}
			if (RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.Role.RoleActor:RPC_LevelUpEffect"))
			{
				___PerfCounter.End();
				return null;
			}
			
			recvObj.RPC_LevelUpEffect(  );
			
			___PerfCounter.End();
			return null;
		}
	} // HExe_3746655369
	
	[RPCMethordExecuterTypeAttribute(3492219995, "RPC_RoleCollision", typeof(HExe_3492219995))]
	public class HExe_3492219995 : RPCMethodExecuter
	{
		static RPCMethodAttribute RPCMethodAttr = null;
		static System.Reflection.MethodInfo Method = null;
		static PerfCounter ___PerfCounter = PerfCounter.GetPerfCounter("Client.Role.RoleActor:RPC_RoleCollision", true);
		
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
			// A single uint target id is the whole payload.
			uint m_targetSingleId___1;
			pkg.Read(out m_targetSingleId___1);
			
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if (RPCMethodAttr == null)
			{
				Method = typeof(Client.Role.RoleActor).GetMethod("RPC_RoleCollision");
				RPCMethodAttr = Method.GetCustomAttributes(typeof(RPCMethodAttribute), true)[0] as RPCMethodAttribute;
			}
			if (RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.Role.RoleActor:RPC_RoleCollision"))
			{
				___PerfCounter.End();
				return null;
			}
			
			recvObj.RPC_RoleCollision( m_targetSingleId___1 );
			
			___PerfCounter.End();
			return null;
		}
	} // HExe_3492219995
	
	[RPCMethordExecuterTypeAttribute(2483224510, "RPC_FSMChangeState", typeof(HExe_2483224510))]
	public class HExe_2483224510 : RPCMethodExecuter
	{
		static RPCMethodAttribute RPCMethodAttr = null;
		static System.Reflection.MethodInfo Method = null;
		static PerfCounter ___PerfCounter = PerfCounter.GetPerfCounter("Client.Role.RoleActor:RPC_FSMChangeState", true);
		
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
			// Three state strings come first, then a DataReader with the extra parameters, in this
			// order.
			string m_curState___1;
			pkg.Read(out m_curState___1);
			string m_newCurState___2;
			pkg.Read(out m_newCurState___2);
			string m_newtarState___3;
			pkg.Read(out m_newtarState___3);
			RPC.DataReader m_parameter___4;
			pkg.Read(out m_parameter___4);
			
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if (RPCMethodAttr == null)
			{
				Method = typeof(Client.Role.RoleActor).GetMethod("RPC_FSMChangeState");
				RPCMethodAttr = Method.GetCustomAttributes(typeof(RPCMethodAttribute), true)[0] as RPCMethodAttribute;
			}
			if (RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.Role.RoleActor:RPC_FSMChangeState"))
			{
				___PerfCounter.End();
				return null;
			}
			
			// Unlike the other handlers here, this one also passes fwd, which is not read from the
			// package but comes from the caller of Execute.
			recvObj.RPC_FSMChangeState( m_curState___1, m_newCurState___2, m_newtarState___3, m_parameter___4, fwd );
			
			___PerfCounter.End();
			return null;
		}
	} // HExe_2483224510
	
	/// <summary>
	/// Position updates go through the same interval check as the other handlers. A positive
	/// MinCallInterval on RPC_UpdatePosition would drop updates that arrive too soon.
	/// </summary>
	[RPCMethordExecuterTypeAttribute(1014639420, "RPC_UpdatePosition", typeof(HExe_1014639420))]
	public class HExe_1014639420 : RPCMethodExecuter
	{
		static RPCMethodAttribute RPCMethodAttr = null;
		static System.Reflection.MethodInfo Method = null;
		static PerfCounter ___PerfCounter = PerfCounter.GetPerfCounter("Client.Role.RoleActor:RPC_UpdatePosition", true);
		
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
			// Position comes as two 16-bit values, x then z, so each coordinate lies in -32768 to
			// 32767. No third coordinate is sent.
			short m_x___1;
			pkg.Read(out m_x___1);
			short m_z___2;
			pkg.Read(out m_z___2);
			
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if (RPCMethodAttr == null)
			{
				Method = typeof(Client.Role.RoleActor).GetMethod("RPC_UpdatePosition");
				RPCMethodAttr = Method.GetCustomAttributes(typeof(RPCMethodAttribute), true)[0] as RPCMethodAttribute;
			}
			if (RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.Role.RoleActor:RPC_UpdatePosition"))
			{
				___PerfCounter.End();
				return null;
			}
			
			recvObj.RPC_UpdatePosition( m_x___1, m_z___2 );
			
			___PerfCounter.End();
			return null;
		}
	} // HExe_1014639420
	
	[RPCMethordExecuterTypeAttribute(2312757623, "RPC_UpdateCriticalValue", typeof(HExe_2312757623))]
	public class HExe_2312757623 : RPCMethodExecuter
	{
		static RPCMethodAttribute RPCMethodAttr = null;
		static System.Reflection.MethodInfo Method = null;
		static PerfCounter ___PerfCounter = PerfCounter.GetPerfCounter("Client.Role.RoleActor:RPC_UpdateCriticalValue", true);
		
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
			// Five fields in order: two uint ids, a ushort skill id, the value as a string, then a
			// hit-type byte.
			uint m_attackerid___1;
			pkg.Read(out m_attackerid___1);
			uint m_targetId___2;
			pkg.Read(out m_targetId___2);
			ushort m_skillid___3;
			pkg.Read(out m_skillid___3);
			string m_value___4;
			pkg.Read(out m_value___4);
			byte m_hitType___5;
			pkg.Read(out m_hitType___5);
			
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if (RPCMethodAttr == null)
			{
				Method = typeof(Client.Role.RoleActor).GetMethod("RPC_UpdateCriticalValue");
				RPCMethodAttr = Method.GetCustomAttributes(typeof(RPCMethodAttribute), true)[0] as RPCMethodAttribute;
			}
			if (RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.Role.RoleActor:RPC_UpdateCriticalValue"))
			{
				___PerfCounter.End();
				return null;
			}
			
			recvObj.RPC_UpdateCriticalValue( m_attackerid___1, m_targetId___2, m_skillid___3, m_value___4, m_hitType___5 );
			
			___PerfCounter.End();
			return null;
		}
	} // HExe_2312757623
	
	/// <summary>
	/// RPC_RemoveBuff receives a whole buff record, unlike RPC_FreshBuff below, which reads a Guid
	/// id.
	/// </summary>
	[RPCMethordExecuterTypeAttribute(3029899105, "RPC_RemoveBuff", typeof(HExe_3029899105))]
	public class HExe_3029899105 : RPCMethodExecuter
	{
		static RPCMethodAttribute RPCMethodAttr = null;
		static System.Reflection.MethodInfo Method = null;
		static PerfCounter ___PerfCounter = PerfCounter.GetPerfCounter("Client.Role.RoleActor:RPC_RemoveBuff", true);
		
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
			// The BuffData is created empty and filled from the package. The cast selects the
			// IAutoSaveAndLoad overload, so BuffData's own load code decides how many bytes it
			// consumes.
			Logic.Skill.BuffData buffData___1 = new Logic.Skill.BuffData();
			pkg.Read((RPC.IAutoSaveAndLoad)buffData___1);
			
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if (RPCMethodAttr == null)
			{
				Method = typeof(Client.Role.RoleActor).GetMethod("RPC_RemoveBuff");
				RPCMethodAttr = Method.GetCustomAttributes(typeof(RPCMethodAttribute), true)[0] as RPCMethodAttribute;
			}
			if (RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.Role.RoleActor:RPC_RemoveBuff"))
			{
				___PerfCounter.End();
				return null;
			}
			
			// Receives the same BuffData instance that was just loaded.
			recvObj.RPC_RemoveBuff( buffData___1 );
			
			___PerfCounter.End();
			return null;
		}
	} // HExe_3029899105
	
	[RPCMethordExecuterTypeAttribute(3447275784, "RPC_FreshBuff", typeof(HExe_3447275784))]
	public class HExe_3447275784 : RPCMethodExecuter
	{
		static RPCMethodAttribute RPCMethodAttr = null;
		static System.Reflection.MethodInfo Method = null;
		static PerfCounter ___PerfCounter = PerfCounter.GetPerfCounter("Client.Role.RoleActor:RPC_FreshBuff", true);
		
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
			// A Guid followed by a long time value, read in that order.
			System.Guid m_id___1;
			pkg.Read(out m_id___1);
			long m_time___2;
			pkg.Read(out m_time___2);
			
			TotalReadSize += pkg.CurPtr();
			TotalCallCount++;
			if (RPCMethodAttr == null)
			{
				Method = typeof(Client.Role.RoleActor).GetMethod("RPC_FreshBuff");
				RPCMethodAttr = Method.GetCustomAttributes(typeof(RPCMethodAttribute), true)[0] as RPCMethodAttribute;
			}
			if (RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.Role.RoleActor:RPC_FreshBuff"))
			{
				___PerfCounter.End();
				return null;
			}
			
			recvObj.RPC_FreshBuff( m_id___1, m_time___2 );
			
			___PerfCounter.End();
			return null;
		}
	} // HExe_3447275784
	
}
