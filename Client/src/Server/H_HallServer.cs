/*
 * Prepares outgoing RPC packages for the calls named under Server.HallServer: each public method
 * takes a PackageWriter, updates send statistics, writes its arguments in a fixed order, stamps a
 * method number and attaches a cached caller counter. No method sends the package; the caller owns
 * pkg and sends it after the method returns. Two kinds of statistics are kept. One is a
 * per-instance dictionary keyed by the full call name, whose counts reset when a shared time
 * window elapses. The other is the process-wide Network.NetworkFlow.RPCSendNoClearStatistical,
 * which these methods only increase. The caller counters are static fields fetched once from
 * RPCEntrance.GetCallerCounter.
 */
using System;
using System.Collections.Generic;
using RPC;
using SlimDX;
using CSUtility.Data;
using CSUtility.Support.Runner;

namespace Server
{
    /// <summary>
    /// Holds one send-statistics table and one window start time, shared by all 47 of its methods.
    /// Separate instances keep separate tables and windows, while the NetworkFlow totals and the
    /// static caller counters are common to every instance.
    /// </summary>
    public class H_HallServer
    {
        /// <summary>
        /// 统计开始时间
        /// </summary>
        public Int64 CurStatisticalTime = 0;
        /// <summary>
        /// 统计间隔
        /// </summary>
        public Int64 TimeInterval = 10000000L;
        /// <summary>
        /// 总的统计数据，外部可以直接访问
        /// </summary>
        public System.Collections.Generic.Dictionary<string, RPCStatisticalInfo> RPCSendStatistical = new System.Collections.Generic.Dictionary<string, RPCStatisticalInfo>();
        /// <summary>
        /// Prepares an EnterMap call with method number 6. After the statistics are updated, it
        /// writes the player data, hall data, map instance data, position and client handle in that
        /// order. Each value goes through the Write overload that matches its static type, so
        /// changing a parameter's type changes what is written even if the call site looks the
        /// same.
        /// </summary>
        public void EnterMap(PackageWriter pkg, GameData.Role.PlayerData pd, HallsData hallsData, MapInstanceData data, SlimDX.Vector3 pos, ushort cltHandle)
        {
                
         #region 统计信息
                
            // The entry must exist before the indexer reads it below; without this check the first
            // call would throw KeyNotFoundException from the dictionary indexer. Later calls find
            // the key and skip Add, so no duplicate is ever added.
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.EnterMap"))
            {
                RPCSendStatistical.Add("Server.HallServer.EnterMap", new RPCStatisticalInfo());
            }
            // The call is counted before the window check, so on a reset this call's increment is
            // discarded along with the earlier ones.
            RPCSendStatistical["Server.HallServer.EnterMap"].CallCount++;
            // CurPtr is read before any argument is written, so the amount added covers only what
            // the caller already placed in pkg, not the values written further down. If CurPtr
            // returns 12 on entry, PkgSize grows by 12 no matter how large pd is.
            RPCSendStatistical["Server.HallServer.EnterMap"].PkgSize += pkg.CurPtr();

            // The tick is sampled after counting and compared with the window start that every
            // method of this instance shares.
            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            // When the window ends, only this method's entry is cleared, but CurStatisticalTime
            // moves for all methods. If EnterMap resets the window, a later HallServerRelink call
            // inside the new window keeps its old totals until its own check finds the interval
            // exceeded again.
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                // Restarts the window at the current tick. The zeroing below then leaves this
                // method at 0 calls and 0 size, even though a call was just recorded.
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.EnterMap"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.EnterMap"].PkgSize = 0;
            }
            // The process-wide totals are tagged with the current process id on every call and are
            // never reset here, unlike the per-method entries above.
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            // The value from pkg.CurPtr() is cast to uint for the running total. As with the
            // dictionary figure, it is taken before the arguments are written.
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            // The order of these Write calls fixes the order of values in the package: player
            // data, hall data, map instance data, position, client handle. Reordering the lines
            // changes the package layout without any compile error.
            pkg.Write(pd);
			pkg.Write(hallsData);
			pkg.Write(data);
			pkg.Write(pos);
			pkg.Write(cltHandle);
			
			// Each of the 47 methods in this class stamps a different number. A copied method
			// whose number is left unchanged would give two calls the same value.
			pkg.SetMethod(6);
			// Attaches the static counter fetched for Server.HallServer.EnterMap. It is set last,
			// after the method number, and the package is then left for the caller to send.
			pkg.CallerCounter = sCCTer_EnterMap;
        }
        
		/// <summary>
		/// Prepares a HallServerRelink call that writes only the role Guid and stamps method number
		/// 36. The statistics follow the same sequence as EnterMap and record the size before the
		/// Guid is added; with CurPtr at 0 on entry, PkgSize grows by 0 for this call.
		/// </summary>
		public void HallServerRelink(PackageWriter pkg, System.Guid roleid)
        {
                
         #region 统计信息
                
            // Uses the same lazy creation as EnterMap under this method's own key. The key string
            // must match the one used in the lookups that follow, or those lookups would throw.
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.HallServerRelink"))
            {
                RPCSendStatistical.Add("Server.HallServer.HallServerRelink", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.HallServerRelink"].CallCount++;
            RPCSendStatistical["Server.HallServer.HallServerRelink"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            // curTime2 is a local in each method; only the shared CurStatisticalTime carries
            // window state from one method to another.
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.HallServerRelink"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.HallServerRelink"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            // A single Guid is the whole argument list, written through the System.Guid overload
            // of Write.
            pkg.Write(roleid);
			
			pkg.SetMethod(36);
			pkg.CallerCounter = sCCTer_HallServerRelink;
        }
        
		/// <summary>
		/// Prepares a HallEnterMap call with method number 34 whose only argument is a DataWriter
		/// supplied by the caller. Whatever the caller built into parameter is written as one
		/// value. The statistics still measure pkg before that write, so a large parameter does not
		/// show up in PkgSize.
		/// </summary>
		public void HallEnterMap(PackageWriter pkg, DataWriter parameter)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.HallEnterMap"))
            {
                RPCSendStatistical.Add("Server.HallServer.HallEnterMap", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.HallEnterMap"].CallCount++;
            RPCSendStatistical["Server.HallServer.HallEnterMap"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            // Uses the same strict comparison as every other method, so a gap exactly equal to
            // TimeInterval does not reset.
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.HallEnterMap"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.HallEnterMap"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(parameter);
			
			pkg.SetMethod(34);
			pkg.CallerCounter = sCCTer_HallEnterMap;
        }
        
		/// <summary>
		/// Prepares an RPC_HallGameStarting call with method number 35, writing the map instance
		/// Guid before the map source Guid. Both are Guids, so swapping the two arguments at a call
		/// site still compiles and simply exchanges their positions in the package.
		/// </summary>
		public void RPC_HallGameStarting(PackageWriter pkg, System.Guid MapInstanceid, System.Guid MapSourceid)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.RPC_HallGameStarting"))
            {
                RPCSendStatistical.Add("Server.HallServer.RPC_HallGameStarting", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.RPC_HallGameStarting"].CallCount++;
            RPCSendStatistical["Server.HallServer.RPC_HallGameStarting"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.RPC_HallGameStarting"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.RPC_HallGameStarting"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(MapInstanceid);
			pkg.Write(MapSourceid);
			
			pkg.SetMethod(35);
			pkg.CallerCounter = sCCTer_RPC_HallGameStarting;
        }
        
		/// <summary>
		/// Prepares a GetCallHallSendMethods call that carries no arguments. No Write is made, so
		/// apart from what the caller already added, the only changes to pkg are the method number
		/// 28 and the caller counter.
		/// </summary>
		public void GetCallHallSendMethods(PackageWriter pkg)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.GetCallHallSendMethods"))
            {
                RPCSendStatistical.Add("Server.HallServer.GetCallHallSendMethods", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.GetCallHallSendMethods"].CallCount++;
            // For a call with no arguments, the CurPtr value recorded here is also the position of
            // pkg when the method returns, since nothing is written afterwards.
            RPCSendStatistical["Server.HallServer.GetCallHallSendMethods"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.GetCallHallSendMethods"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.GetCallHallSendMethods"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

			
			pkg.SetMethod(28);
			pkg.CallerCounter = sCCTer_GetCallHallSendMethods;
        }
        
		/// <summary>
		/// Prepares a ClientQuitRole call with method number 13, writing the account Guid, the role
		/// Guid and the signed byte senderSever in that order. Because senderSever is an sbyte, the
		/// sbyte overload of Write is the one selected, and a call site must cast wider values
		/// explicitly to pass them.
		/// </summary>
		public void ClientQuitRole(PackageWriter pkg, System.Guid accountId, System.Guid roleId, sbyte senderSever)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.ClientQuitRole"))
            {
                RPCSendStatistical.Add("Server.HallServer.ClientQuitRole", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.ClientQuitRole"].CallCount++;
            RPCSendStatistical["Server.HallServer.ClientQuitRole"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.ClientQuitRole"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.ClientQuitRole"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(accountId);
			pkg.Write(roleId);
			// The signed byte is written last. ClientDisConnect takes the same three parameters in
			// the same order but uses method number 17.
			pkg.Write(senderSever);
			
			pkg.SetMethod(13);
			pkg.CallerCounter = sCCTer_ClientQuitRole;
        }
        
		/// <summary>
		/// Prepares an RPC_Debug_StartRunner call with method number 29 and no arguments.
		/// RPC_Debug_EndRunner uses 30 with the same shape, and nothing in this class enforces
		/// calling the two in order.
		/// </summary>
		public void RPC_Debug_StartRunner(PackageWriter pkg)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.RPC_Debug_StartRunner"))
            {
                RPCSendStatistical.Add("Server.HallServer.RPC_Debug_StartRunner", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.RPC_Debug_StartRunner"].CallCount++;
            RPCSendStatistical["Server.HallServer.RPC_Debug_StartRunner"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.RPC_Debug_StartRunner"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.RPC_Debug_StartRunner"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

			
			pkg.SetMethod(29);
			pkg.CallerCounter = sCCTer_RPC_Debug_StartRunner;
        }
        
		/// <summary>
		/// Prepares an RPC_Debug_EndRunner call with method number 30 and no arguments. Its
		/// statistics entry is separate from StartRunner's, so comparing the two call counts only
		/// makes sense when neither has just been zeroed by the shared window.
		/// </summary>
		public void RPC_Debug_EndRunner(PackageWriter pkg)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.RPC_Debug_EndRunner"))
            {
                RPCSendStatistical.Add("Server.HallServer.RPC_Debug_EndRunner", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.RPC_Debug_EndRunner"].CallCount++;
            RPCSendStatistical["Server.HallServer.RPC_Debug_EndRunner"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.RPC_Debug_EndRunner"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.RPC_Debug_EndRunner"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

			
			pkg.SetMethod(30);
			pkg.CallerCounter = sCCTer_RPC_Debug_EndRunner;
        }
        
		/// <summary>
		/// Prepares an RPC_Debug_AddDebuggerItem call with method number 11 that writes the role
		/// Guid, then the debugger Guid. RPC_Debug_RemoveDebuggerItem and RPC_Debug_Go write the
		/// same two Guids in the same order and differ only in method number (12 and 14) and caller
		/// counter.
		/// </summary>
		public void RPC_Debug_AddDebuggerItem(PackageWriter pkg, System.Guid roleId, System.Guid debuggerId)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.RPC_Debug_AddDebuggerItem"))
            {
                RPCSendStatistical.Add("Server.HallServer.RPC_Debug_AddDebuggerItem", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.RPC_Debug_AddDebuggerItem"].CallCount++;
            RPCSendStatistical["Server.HallServer.RPC_Debug_AddDebuggerItem"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.RPC_Debug_AddDebuggerItem"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.RPC_Debug_AddDebuggerItem"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(roleId);
			pkg.Write(debuggerId);
			
			// Apart from the caller counter, the number 11 here versus 12 in the remove method is
			// the only difference between the two packages.
			pkg.SetMethod(11);
			pkg.CallerCounter = sCCTer_RPC_Debug_AddDebuggerItem;
        }
        
		/// <summary>
		/// Prepares an RPC_Debug_RemoveDebuggerItem call with method number 12, writing the role
		/// Guid and debugger Guid in the same layout as the add call above.
		/// </summary>
		public void RPC_Debug_RemoveDebuggerItem(PackageWriter pkg, System.Guid roleId, System.Guid debuggerId)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.RPC_Debug_RemoveDebuggerItem"))
            {
                RPCSendStatistical.Add("Server.HallServer.RPC_Debug_RemoveDebuggerItem", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.RPC_Debug_RemoveDebuggerItem"].CallCount++;
            RPCSendStatistical["Server.HallServer.RPC_Debug_RemoveDebuggerItem"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.RPC_Debug_RemoveDebuggerItem"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.RPC_Debug_RemoveDebuggerItem"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(roleId);
			pkg.Write(debuggerId);
			
			pkg.SetMethod(12);
			pkg.CallerCounter = sCCTer_RPC_Debug_RemoveDebuggerItem;
        }
        
		/// <summary>
		/// Prepares an RPC_Debug_SetBreakEnable_LogicEvent call with method number 31 that writes
		/// the role Guid, the byte enType, then a RunnerManager.LogicEventBreakContext. The FSM
		/// variant below has the same shape, with an FSMEventBreakContext and method number 33.
		/// </summary>
		public void RPC_Debug_SetBreakEnable_LogicEvent(PackageWriter pkg, System.Guid roleId, byte enType, RunnerManager.LogicEventBreakContext context)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.RPC_Debug_SetBreakEnable_LogicEvent"))
            {
                RPCSendStatistical.Add("Server.HallServer.RPC_Debug_SetBreakEnable_LogicEvent", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.RPC_Debug_SetBreakEnable_LogicEvent"].CallCount++;
            RPCSendStatistical["Server.HallServer.RPC_Debug_SetBreakEnable_LogicEvent"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.RPC_Debug_SetBreakEnable_LogicEvent"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.RPC_Debug_SetBreakEnable_LogicEvent"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(roleId);
			pkg.Write(enType);
			// Because context is written after enType, the byte sits between the Guid and the
			// context in the package.
			pkg.Write(context);
			
			pkg.SetMethod(31);
			pkg.CallerCounter = sCCTer_RPC_Debug_SetBreakEnable_LogicEvent;
        }
        
		/// <summary>
		/// Prepares an RPC_Debug_SetBreakEnable_FSMEvent call with method number 33. Apart from the
		/// context type and the counter it matches the logic-event version, so the two share a
		/// layout up to the context value.
		/// </summary>
		public void RPC_Debug_SetBreakEnable_FSMEvent(PackageWriter pkg, System.Guid roleId, byte enType, RunnerManager.FSMEventBreakContext context)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.RPC_Debug_SetBreakEnable_FSMEvent"))
            {
                RPCSendStatistical.Add("Server.HallServer.RPC_Debug_SetBreakEnable_FSMEvent", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.RPC_Debug_SetBreakEnable_FSMEvent"].CallCount++;
            RPCSendStatistical["Server.HallServer.RPC_Debug_SetBreakEnable_FSMEvent"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.RPC_Debug_SetBreakEnable_FSMEvent"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.RPC_Debug_SetBreakEnable_FSMEvent"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(roleId);
			pkg.Write(enType);
			pkg.Write(context);
			
			pkg.SetMethod(33);
			pkg.CallerCounter = sCCTer_RPC_Debug_SetBreakEnable_FSMEvent;
        }
        
		/// <summary>
		/// Prepares an RPC_Debug_Go call with method number 14 that writes the role Guid, then the
		/// debugger Guid, the same layout as the add and remove debugger item calls.
		/// </summary>
		public void RPC_Debug_Go(PackageWriter pkg, System.Guid roleId, System.Guid debuggerId)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.RPC_Debug_Go"))
            {
                RPCSendStatistical.Add("Server.HallServer.RPC_Debug_Go", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.RPC_Debug_Go"].CallCount++;
            RPCSendStatistical["Server.HallServer.RPC_Debug_Go"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.RPC_Debug_Go"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.RPC_Debug_Go"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(roleId);
			pkg.Write(debuggerId);
			
			pkg.SetMethod(14);
			pkg.CallerCounter = sCCTer_RPC_Debug_Go;
        }
        
		/// <summary>
		/// Prepares an RPC_Debug_GetValue call with method number 15 that carries one control Guid.
		/// RPC_Debug_SetValue below starts with the same Guid and adds a DataWriter.
		/// </summary>
		public void RPC_Debug_GetValue(PackageWriter pkg, System.Guid ctrlId)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.RPC_Debug_GetValue"))
            {
                RPCSendStatistical.Add("Server.HallServer.RPC_Debug_GetValue", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.RPC_Debug_GetValue"].CallCount++;
            RPCSendStatistical["Server.HallServer.RPC_Debug_GetValue"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.RPC_Debug_GetValue"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.RPC_Debug_GetValue"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(ctrlId);
			
			pkg.SetMethod(15);
			pkg.CallerCounter = sCCTer_RPC_Debug_GetValue;
        }
        
		/// <summary>
		/// Prepares an RPC_Debug_SetValue call with method number 18 that writes ctrlId first, then
		/// the caller's DataWriter. The Write order below puts the Guid ahead of the data in the
		/// package, and a call site cannot change that.
		/// </summary>
		public void RPC_Debug_SetValue(PackageWriter pkg, System.Guid ctrlId, DataWriter data)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.RPC_Debug_SetValue"))
            {
                RPCSendStatistical.Add("Server.HallServer.RPC_Debug_SetValue", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.RPC_Debug_SetValue"].CallCount++;
            RPCSendStatistical["Server.HallServer.RPC_Debug_SetValue"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.RPC_Debug_SetValue"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.RPC_Debug_SetValue"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(ctrlId);
			pkg.Write(data);
			
			pkg.SetMethod(18);
			pkg.CallerCounter = sCCTer_RPC_Debug_SetValue;
        }
        
		/// <summary>
		/// Prepares an RPC_UpdateEventLogic call with method number 16 that carries a single event
		/// Guid. RPC_UpdateFSMLogic has the same shape with method number 20, so a Guid passed to
		/// the wrong one of the two would still compile.
		/// </summary>
		public void RPC_UpdateEventLogic(PackageWriter pkg, System.Guid eventId)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.RPC_UpdateEventLogic"))
            {
                RPCSendStatistical.Add("Server.HallServer.RPC_UpdateEventLogic", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.RPC_UpdateEventLogic"].CallCount++;
            RPCSendStatistical["Server.HallServer.RPC_UpdateEventLogic"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.RPC_UpdateEventLogic"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.RPC_UpdateEventLogic"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(eventId);
			
			pkg.SetMethod(16);
			pkg.CallerCounter = sCCTer_RPC_UpdateEventLogic;
        }
        
		/// <summary>
		/// Prepares an RPC_UpdateFSMLogic call with method number 20 that writes only fsmId after
		/// the statistics steps.
		/// </summary>
		public void RPC_UpdateFSMLogic(PackageWriter pkg, System.Guid fsmId)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.RPC_UpdateFSMLogic"))
            {
                RPCSendStatistical.Add("Server.HallServer.RPC_UpdateFSMLogic", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.RPC_UpdateFSMLogic"].CallCount++;
            RPCSendStatistical["Server.HallServer.RPC_UpdateFSMLogic"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.RPC_UpdateFSMLogic"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.RPC_UpdateFSMLogic"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(fsmId);
			
			pkg.SetMethod(20);
			pkg.CallerCounter = sCCTer_RPC_UpdateFSMLogic;
        }
        
		/// <summary>
		/// Prepares a GM_StartPerfCounter call with method number 38 that writes the target account
		/// string, the listener account string, the session Guid, then a DataWriter. The two
		/// strings are adjacent and have the same type, so the argument order at the call site
		/// decides which account lands in which position.
		/// </summary>
		public void GM_StartPerfCounter(PackageWriter pkg, string targetAccount, string listenerAccount, System.Guid session, DataWriter dr)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.GM_StartPerfCounter"))
            {
                RPCSendStatistical.Add("Server.HallServer.GM_StartPerfCounter", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.GM_StartPerfCounter"].CallCount++;
            RPCSendStatistical["Server.HallServer.GM_StartPerfCounter"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.GM_StartPerfCounter"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.GM_StartPerfCounter"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            // The strings are passed to Write as given; this method does not check them for null
            // or empty before writing.
            pkg.Write(targetAccount);
			pkg.Write(listenerAccount);
			pkg.Write(session);
			// dr is written last, after the session Guid, as a single value.
			pkg.Write(dr);
			
			pkg.SetMethod(38);
			pkg.CallerCounter = sCCTer_GM_StartPerfCounter;
        }
        
		/// <summary>
		/// Prepares a GM_StopPerfCounter call with method number 52, the highest number used in
		/// this class, that writes one account string. Unlike the start call it takes no session
		/// Guid, so the package carries only the account.
		/// </summary>
		public void GM_StopPerfCounter(PackageWriter pkg, string account)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.GM_StopPerfCounter"))
            {
                RPCSendStatistical.Add("Server.HallServer.GM_StopPerfCounter", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.GM_StopPerfCounter"].CallCount++;
            RPCSendStatistical["Server.HallServer.GM_StopPerfCounter"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.GM_StopPerfCounter"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.GM_StopPerfCounter"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(account);
			
			// The method numbers do not follow declaration order, as 36, 34 and 35 in the first
			// methods already show, so the next number cannot be inferred from a method's
			// position.
			pkg.SetMethod(52);
			pkg.CallerCounter = sCCTer_GM_StopPerfCounter;
        }
        
		/// <summary>
		/// Prepares a GM_ReportPerfCounter call with method number 37 that writes the target Guid,
		/// the session Guid, then a DataWriter. Here the target is a Guid, whereas
		/// GM_StartPerfCounter identifies accounts by string.
		/// </summary>
		public void GM_ReportPerfCounter(PackageWriter pkg, System.Guid target, System.Guid session, DataWriter dr)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.GM_ReportPerfCounter"))
            {
                RPCSendStatistical.Add("Server.HallServer.GM_ReportPerfCounter", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.GM_ReportPerfCounter"].CallCount++;
            RPCSendStatistical["Server.HallServer.GM_ReportPerfCounter"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.GM_ReportPerfCounter"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.GM_ReportPerfCounter"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(target);
			pkg.Write(session);
			pkg.Write(dr);
			
			pkg.SetMethod(37);
			pkg.CallerCounter = sCCTer_GM_ReportPerfCounter;
        }
        
		/// <summary>
		/// Prepares a GM_AddMoney call with method number 39 that writes the uint amount before the
		/// role Guid. GM_GiveMeSomeMoney writes a type byte ahead of its amount instead. Both take
		/// money as uint, so a negative amount cannot be expressed.
		/// </summary>
		public void GM_AddMoney(PackageWriter pkg, uint money, System.Guid roleId)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.GM_AddMoney"))
            {
                RPCSendStatistical.Add("Server.HallServer.GM_AddMoney", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.GM_AddMoney"].CallCount++;
            RPCSendStatistical["Server.HallServer.GM_AddMoney"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.GM_AddMoney"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.GM_AddMoney"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(money);
			pkg.Write(roleId);
			
			pkg.SetMethod(39);
			pkg.CallerCounter = sCCTer_GM_AddMoney;
        }
        
		/// <summary>
		/// Prepares a GM_GiveMeSomeMoney call with method number 19 that writes the sbyte type, the
		/// uint amount, then the role Guid. With type 1 and money 500, the package receives 1, then
		/// 500, then the Guid, each through the Write overload for its type.
		/// </summary>
		public void GM_GiveMeSomeMoney(PackageWriter pkg, sbyte type, uint money, System.Guid roleId)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.GM_GiveMeSomeMoney"))
            {
                RPCSendStatistical.Add("Server.HallServer.GM_GiveMeSomeMoney", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.GM_GiveMeSomeMoney"].CallCount++;
            RPCSendStatistical["Server.HallServer.GM_GiveMeSomeMoney"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.GM_GiveMeSomeMoney"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.GM_GiveMeSomeMoney"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(type);
			pkg.Write(money);
			pkg.Write(roleId);
			
			pkg.SetMethod(19);
			pkg.CallerCounter = sCCTer_GM_GiveMeSomeMoney;
        }
        
		/// <summary>
		/// Prepares a GM_CreateItem2Bag call with method number 7 that writes the ushort item id,
		/// the role Guid, then a signed int count. Because itemNum is an int, zero or negative
		/// counts pass through unchanged, and no range check happens here.
		/// </summary>
		public void GM_CreateItem2Bag(PackageWriter pkg, ushort itemId, System.Guid roleId, int itemNum)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.GM_CreateItem2Bag"))
            {
                RPCSendStatistical.Add("Server.HallServer.GM_CreateItem2Bag", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.GM_CreateItem2Bag"].CallCount++;
            RPCSendStatistical["Server.HallServer.GM_CreateItem2Bag"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.GM_CreateItem2Bag"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.GM_CreateItem2Bag"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(itemId);
			pkg.Write(roleId);
			pkg.Write(itemNum);
			
			pkg.SetMethod(7);
			pkg.CallerCounter = sCCTer_GM_CreateItem2Bag;
        }
        
		/// <summary>
		/// Prepares a GM_DeleteItem2Bag call with method number 8 that writes a ushort pos and the
		/// role Guid. The first ushort is named pos here but itemId in the create call, even though
		/// both are written through the same overload.
		/// </summary>
		public void GM_DeleteItem2Bag(PackageWriter pkg, ushort pos, System.Guid roleId)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.GM_DeleteItem2Bag"))
            {
                RPCSendStatistical.Add("Server.HallServer.GM_DeleteItem2Bag", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.GM_DeleteItem2Bag"].CallCount++;
            RPCSendStatistical["Server.HallServer.GM_DeleteItem2Bag"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.GM_DeleteItem2Bag"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.GM_DeleteItem2Bag"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(pos);
			pkg.Write(roleId);
			
			pkg.SetMethod(8);
			pkg.CallerCounter = sCCTer_GM_DeleteItem2Bag;
        }
        
		/// <summary>
		/// Prepares a GetMapInfos call with method number 9 and no arguments. GetPlayers, right
		/// after it, is identical except for number 10 and its counter.
		/// </summary>
		public void GetMapInfos(PackageWriter pkg)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.GetMapInfos"))
            {
                RPCSendStatistical.Add("Server.HallServer.GetMapInfos", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.GetMapInfos"].CallCount++;
            RPCSendStatistical["Server.HallServer.GetMapInfos"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.GetMapInfos"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.GetMapInfos"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

			
			pkg.SetMethod(9);
			pkg.CallerCounter = sCCTer_GetMapInfos;
        }
        
		/// <summary>
		/// Prepares a GetPlayers call with method number 10 and no arguments; only the statistics,
		/// the number and the counter change.
		/// </summary>
		public void GetPlayers(PackageWriter pkg)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.GetPlayers"))
            {
                RPCSendStatistical.Add("Server.HallServer.GetPlayers", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.GetPlayers"].CallCount++;
            RPCSendStatistical["Server.HallServer.GetPlayers"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.GetPlayers"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.GetPlayers"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

			
			pkg.SetMethod(10);
			pkg.CallerCounter = sCCTer_GetPlayers;
        }
        
		/// <summary>
		/// Prepares a GetCallHallMethods call with method number 21 and no arguments.
		/// GetCallHallMethodData follows with number 22 and a counterKey, and
		/// GetCallHallSendMethods uses 28.
		/// </summary>
		public void GetCallHallMethods(PackageWriter pkg)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.GetCallHallMethods"))
            {
                RPCSendStatistical.Add("Server.HallServer.GetCallHallMethods", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.GetCallHallMethods"].CallCount++;
            RPCSendStatistical["Server.HallServer.GetCallHallMethods"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.GetCallHallMethods"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.GetCallHallMethods"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

			
			pkg.SetMethod(21);
			pkg.CallerCounter = sCCTer_GetCallHallMethods;
        }
        
		/// <summary>
		/// Prepares a GetCallHallMethodData call with method number 22 that carries a single UInt32
		/// counterKey, written through the unsigned 32-bit overload of Write.
		/// </summary>
		public void GetCallHallMethodData(PackageWriter pkg, System.UInt32 counterKey)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.GetCallHallMethodData"))
            {
                RPCSendStatistical.Add("Server.HallServer.GetCallHallMethodData", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.GetCallHallMethodData"].CallCount++;
            RPCSendStatistical["Server.HallServer.GetCallHallMethodData"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.GetCallHallMethodData"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.GetCallHallMethodData"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(counterKey);
			
			pkg.SetMethod(22);
			pkg.CallerCounter = sCCTer_GetCallHallMethodData;
        }
        
		/// <summary>
		/// Prepares a GetHallServerId call with method number 0, the lowest in this class, and no
		/// arguments.
		/// </summary>
		public void GetHallServerId(PackageWriter pkg)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.GetHallServerId"))
            {
                RPCSendStatistical.Add("Server.HallServer.GetHallServerId", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.GetHallServerId"].CallCount++;
            RPCSendStatistical["Server.HallServer.GetHallServerId"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.GetHallServerId"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.GetHallServerId"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

			
			pkg.SetMethod(0);
			pkg.CallerCounter = sCCTer_GetHallServerId;
        }
        
		/// <summary>
		/// Prepares a GetHallRPCMethodData call with method number 4 that writes classIndex, then
		/// methodIndex, as Int32 values. Both are signed ints of the same type, so swapping them at
		/// a call site compiles and simply exchanges their positions. Negative values are not
		/// rejected here.
		/// </summary>
		public void GetHallRPCMethodData(PackageWriter pkg, Int32 classIndex, Int32 methodIndex)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.GetHallRPCMethodData"))
            {
                RPCSendStatistical.Add("Server.HallServer.GetHallRPCMethodData", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.GetHallRPCMethodData"].CallCount++;
            RPCSendStatistical["Server.HallServer.GetHallRPCMethodData"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.GetHallRPCMethodData"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.GetHallRPCMethodData"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(classIndex);
			pkg.Write(methodIndex);
			
			pkg.SetMethod(4);
			pkg.CallerCounter = sCCTer_GetHallRPCMethodData;
        }
        
		/// <summary>
		/// Prepares a RegGateServer call with method number 1 that writes the ip string, the ushort
		/// port, then an id Guid. The port's type limits it to 0 through 65535. The ip string is
		/// written as given, with no parsing or validation in this method.
		/// </summary>
		public void RegGateServer(PackageWriter pkg, string ip, ushort port, System.Guid id)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.RegGateServer"))
            {
                RPCSendStatistical.Add("Server.HallServer.RegGateServer", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.RegGateServer"].CallCount++;
            RPCSendStatistical["Server.HallServer.RegGateServer"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.RegGateServer"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.RegGateServer"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(ip);
			pkg.Write(port);
			pkg.Write(id);
			
			pkg.SetMethod(1);
			pkg.CallerCounter = sCCTer_RegGateServer;
        }
        
		/// <summary>
		/// Prepares a RemoveInstanceMap call with method number 3 that writes only the map instance
		/// Guid.
		/// </summary>
		public void RemoveInstanceMap(PackageWriter pkg, System.Guid mapInstanceId)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.RemoveInstanceMap"))
            {
                RPCSendStatistical.Add("Server.HallServer.RemoveInstanceMap", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.RemoveInstanceMap"].CallCount++;
            RPCSendStatistical["Server.HallServer.RemoveInstanceMap"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.RemoveInstanceMap"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.RemoveInstanceMap"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(mapInstanceId);
			
			pkg.SetMethod(3);
			pkg.CallerCounter = sCCTer_RemoveInstanceMap;
        }
        
		/// <summary>
		/// Prepares a GM_ReloadTemplate call with method number 5 that writes templateType as a
		/// string, a ushort id, then the byte opType. opType is unsigned here, while ClientQuitRole
		/// and GM_SetTaskFinishedState use sbyte for their small values, so each selects a
		/// different Write overload.
		/// </summary>
		public void GM_ReloadTemplate(PackageWriter pkg, string templateType, ushort id, byte opType)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.GM_ReloadTemplate"))
            {
                RPCSendStatistical.Add("Server.HallServer.GM_ReloadTemplate", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.GM_ReloadTemplate"].CallCount++;
            RPCSendStatistical["Server.HallServer.GM_ReloadTemplate"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.GM_ReloadTemplate"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.GM_ReloadTemplate"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(templateType);
			pkg.Write(id);
			pkg.Write(opType);
			
			pkg.SetMethod(5);
			pkg.CallerCounter = sCCTer_GM_ReloadTemplate;
        }
        
		/// <summary>
		/// Prepares a GM_SetChiefRoleLevel call with method number 40 that writes level as a short
		/// before the role Guid. Any value from -32768 to 32767 can be passed, and no range check
		/// happens here.
		/// </summary>
		public void GM_SetChiefRoleLevel(PackageWriter pkg, short level, System.Guid roleId)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.GM_SetChiefRoleLevel"))
            {
                RPCSendStatistical.Add("Server.HallServer.GM_SetChiefRoleLevel", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.GM_SetChiefRoleLevel"].CallCount++;
            RPCSendStatistical["Server.HallServer.GM_SetChiefRoleLevel"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.GM_SetChiefRoleLevel"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.GM_SetChiefRoleLevel"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(level);
			pkg.Write(roleId);
			
			pkg.SetMethod(40);
			pkg.CallerCounter = sCCTer_GM_SetChiefRoleLevel;
        }
        
		/// <summary>
		/// Prepares a GM_CreateMonster call with method number 41 that writes the ushort monster
		/// id, the SlimDX.Vector3 position, then the role Guid. Vector3 is a value type passed by
		/// value, so later changes to the caller's variable do not affect the argument already
		/// passed in.
		/// </summary>
		public void GM_CreateMonster(PackageWriter pkg, ushort monsterId, SlimDX.Vector3 pos, System.Guid roleId)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.GM_CreateMonster"))
            {
                RPCSendStatistical.Add("Server.HallServer.GM_CreateMonster", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.GM_CreateMonster"].CallCount++;
            RPCSendStatistical["Server.HallServer.GM_CreateMonster"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.GM_CreateMonster"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.GM_CreateMonster"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(monsterId);
			// pos goes through the same Vector3 overload of Write that EnterMap uses.
			pkg.Write(pos);
			pkg.Write(roleId);
			
			pkg.SetMethod(41);
			pkg.CallerCounter = sCCTer_GM_CreateMonster;
        }
        
		/// <summary>
		/// Prepares a GM_ModifyMonster call with method number 42 that writes a whole
		/// MonsterDataBase object followed by the role Guid. GM_RemoveMonster, by contrast, names
		/// the monster only by a Guid.
		/// </summary>
		public void GM_ModifyMonster(PackageWriter pkg, MonsterDataBase md, System.Guid roleId)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.GM_ModifyMonster"))
            {
                RPCSendStatistical.Add("Server.HallServer.GM_ModifyMonster", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.GM_ModifyMonster"].CallCount++;
            RPCSendStatistical["Server.HallServer.GM_ModifyMonster"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.GM_ModifyMonster"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.GM_ModifyMonster"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(md);
			pkg.Write(roleId);
			
			pkg.SetMethod(42);
			pkg.CallerCounter = sCCTer_GM_ModifyMonster;
        }
        
		/// <summary>
		/// Prepares a GM_RemoveMonster call with method number 43 that writes the monster Guid,
		/// then the role Guid. Here monsterId is a Guid, whereas GM_CreateMonster takes a ushort
		/// monsterId, so the two identifiers go through different Write overloads.
		/// </summary>
		public void GM_RemoveMonster(PackageWriter pkg, System.Guid monsterId, System.Guid roleId)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.GM_RemoveMonster"))
            {
                RPCSendStatistical.Add("Server.HallServer.GM_RemoveMonster", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.GM_RemoveMonster"].CallCount++;
            RPCSendStatistical["Server.HallServer.GM_RemoveMonster"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.GM_RemoveMonster"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.GM_RemoveMonster"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(monsterId);
			pkg.Write(roleId);
			
			pkg.SetMethod(43);
			pkg.CallerCounter = sCCTer_GM_RemoveMonster;
        }
        
		/// <summary>
		/// Prepares a GM_SetTargetPosition call with method number 44 that writes a UInt32
		/// singleId, a Vector3 position, then the role Guid. The layout mirrors GM_CreateMonster,
		/// except that the first value is a 32-bit unsigned id instead of a ushort.
		/// </summary>
		public void GM_SetTargetPosition(PackageWriter pkg, System.UInt32 singleId, SlimDX.Vector3 pos, System.Guid roleId)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.GM_SetTargetPosition"))
            {
                RPCSendStatistical.Add("Server.HallServer.GM_SetTargetPosition", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.GM_SetTargetPosition"].CallCount++;
            RPCSendStatistical["Server.HallServer.GM_SetTargetPosition"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.GM_SetTargetPosition"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.GM_SetTargetPosition"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(singleId);
			pkg.Write(pos);
			pkg.Write(roleId);
			
			pkg.SetMethod(44);
			pkg.CallerCounter = sCCTer_GM_SetTargetPosition;
        }
        
		/// <summary>
		/// Prepares a GM_SetTaskFinishedState call with method number 45 that writes the ushort
		/// task id, the sbyte state, then the role Guid. Because state is signed, values from -128
		/// to 127 can be passed.
		/// </summary>
		public void GM_SetTaskFinishedState(PackageWriter pkg, ushort taskId, sbyte state, System.Guid roleId)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.GM_SetTaskFinishedState"))
            {
                RPCSendStatistical.Add("Server.HallServer.GM_SetTaskFinishedState", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.GM_SetTaskFinishedState"].CallCount++;
            RPCSendStatistical["Server.HallServer.GM_SetTaskFinishedState"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.GM_SetTaskFinishedState"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.GM_SetTaskFinishedState"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(taskId);
			pkg.Write(state);
			pkg.Write(roleId);
			
			pkg.SetMethod(45);
			pkg.CallerCounter = sCCTer_GM_SetTaskFinishedState;
        }
        
		/// <summary>
		/// Prepares a GM_DiscardTask call with method number 46 that writes the ushort task id and
		/// the role Guid. GM_SetTaskFinishedFromTaskId has the same two parameters and layout but
		/// uses number 48.
		/// </summary>
		public void GM_DiscardTask(PackageWriter pkg, ushort taskId, System.Guid roleId)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.GM_DiscardTask"))
            {
                RPCSendStatistical.Add("Server.HallServer.GM_DiscardTask", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.GM_DiscardTask"].CallCount++;
            RPCSendStatistical["Server.HallServer.GM_DiscardTask"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.GM_DiscardTask"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.GM_DiscardTask"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(taskId);
			pkg.Write(roleId);
			
			pkg.SetMethod(46);
			pkg.CallerCounter = sCCTer_GM_DiscardTask;
        }
        
		/// <summary>
		/// Prepares a GM_Jump2MapInstance call with method number 47 that writes the hall Guid, the
		/// map source Guid, then the role Guid. All three are Guids, so only their position in the
		/// parameter list tells them apart, and a call site that passes them out of order still
		/// compiles.
		/// </summary>
		public void GM_Jump2MapInstance(PackageWriter pkg, System.Guid hallId, System.Guid mapSourceId, System.Guid roleId)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.GM_Jump2MapInstance"))
            {
                RPCSendStatistical.Add("Server.HallServer.GM_Jump2MapInstance", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.GM_Jump2MapInstance"].CallCount++;
            RPCSendStatistical["Server.HallServer.GM_Jump2MapInstance"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.GM_Jump2MapInstance"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.GM_Jump2MapInstance"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(hallId);
			pkg.Write(mapSourceId);
			pkg.Write(roleId);
			
			pkg.SetMethod(47);
			pkg.CallerCounter = sCCTer_GM_Jump2MapInstance;
        }
        
		/// <summary>
		/// Prepares a GM_CreateHalls call with method number 32 that writes the byte level, the
		/// string name, then the byte state. The Write order places the string between the two
		/// bytes, each of which ranges from 0 to 255.
		/// </summary>
		public void GM_CreateHalls(PackageWriter pkg, byte level, string name, byte state)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.GM_CreateHalls"))
            {
                RPCSendStatistical.Add("Server.HallServer.GM_CreateHalls", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.GM_CreateHalls"].CallCount++;
            RPCSendStatistical["Server.HallServer.GM_CreateHalls"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.GM_CreateHalls"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.GM_CreateHalls"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(level);
			pkg.Write(name);
			pkg.Write(state);
			
			pkg.SetMethod(32);
			pkg.CallerCounter = sCCTer_GM_CreateHalls;
        }
        
		/// <summary>
		/// Prepares a GM_SetTaskFinishedFromTaskId call with method number 48 that writes the
		/// ushort taskid and the role Guid. Unlike GM_SetTaskFinishedState, it carries no state
		/// value.
		/// </summary>
		public void GM_SetTaskFinishedFromTaskId(PackageWriter pkg, ushort taskid, System.Guid roleId)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.GM_SetTaskFinishedFromTaskId"))
            {
                RPCSendStatistical.Add("Server.HallServer.GM_SetTaskFinishedFromTaskId", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.GM_SetTaskFinishedFromTaskId"].CallCount++;
            RPCSendStatistical["Server.HallServer.GM_SetTaskFinishedFromTaskId"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.GM_SetTaskFinishedFromTaskId"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.GM_SetTaskFinishedFromTaskId"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(taskid);
			pkg.Write(roleId);
			
			pkg.SetMethod(48);
			pkg.CallerCounter = sCCTer_GM_SetTaskFinishedFromTaskId;
        }
        
		/// <summary>
		/// Prepares a GM_DeleteAllTask call with method number 49 that carries only the role Guid,
		/// so no task id is part of this package.
		/// </summary>
		public void GM_DeleteAllTask(PackageWriter pkg, System.Guid roleId)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.GM_DeleteAllTask"))
            {
                RPCSendStatistical.Add("Server.HallServer.GM_DeleteAllTask", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.GM_DeleteAllTask"].CallCount++;
            RPCSendStatistical["Server.HallServer.GM_DeleteAllTask"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.GM_DeleteAllTask"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.GM_DeleteAllTask"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(roleId);
			
			pkg.SetMethod(49);
			pkg.CallerCounter = sCCTer_GM_DeleteAllTask;
        }
        
		/// <summary>
		/// Prepares a GM_GiveMeSomeExp call with method number 50 that writes a UInt32 exp amount,
		/// then the role Guid. The amount is unsigned 32-bit, so it can go up to 4,294,967,295 but
		/// cannot be negative.
		/// </summary>
		public void GM_GiveMeSomeExp(PackageWriter pkg, System.UInt32 exp, System.Guid roleId)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.GM_GiveMeSomeExp"))
            {
                RPCSendStatistical.Add("Server.HallServer.GM_GiveMeSomeExp", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.GM_GiveMeSomeExp"].CallCount++;
            RPCSendStatistical["Server.HallServer.GM_GiveMeSomeExp"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.GM_GiveMeSomeExp"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.GM_GiveMeSomeExp"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(exp);
			pkg.Write(roleId);
			
			pkg.SetMethod(50);
			pkg.CallerCounter = sCCTer_GM_GiveMeSomeExp;
        }
        
		/// <summary>
		/// Prepares a LeaveMap call with method number 2 that carries only the ushort client
		/// handle, the same type EnterMap writes last.
		/// </summary>
		public void LeaveMap(PackageWriter pkg, ushort cltHandle)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.LeaveMap"))
            {
                RPCSendStatistical.Add("Server.HallServer.LeaveMap", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.LeaveMap"].CallCount++;
            // If CurPtr returns 8 on entry and three earlier LeaveMap calls in the same window
            // each added 8, PkgSize reads 32 after this line.
            RPCSendStatistical["Server.HallServer.LeaveMap"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.LeaveMap"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.LeaveMap"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(cltHandle);
			
			pkg.SetMethod(2);
			pkg.CallerCounter = sCCTer_LeaveMap;
        }
        
		/// <summary>
		/// Prepares a ClientDisConnect call with method number 17, using the same layout as
		/// ClientQuitRole: account Guid, role Guid, then the sbyte.
		/// </summary>
		public void ClientDisConnect(PackageWriter pkg, System.Guid accountId, System.Guid roleId, sbyte senderSever)
        {
                
         #region 统计信息
                
            if (!RPCSendStatistical.ContainsKey("Server.HallServer.ClientDisConnect"))
            {
                RPCSendStatistical.Add("Server.HallServer.ClientDisConnect", new RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.HallServer.ClientDisConnect"].CallCount++;
            RPCSendStatistical["Server.HallServer.ClientDisConnect"].PkgSize += pkg.CurPtr();

            Int64 curTime2 = CSUtility.Support.Time.HighPrecision_GetTickCount();
            // If ClientDisConnect is the first call made at a tick more than TimeInterval past the
            // last reset by any method, its entry drops to 0 here even though it was just counted.
            if (curTime2 - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curTime2;
                RPCSendStatistical["Server.HallServer.ClientDisConnect"].CallCount = 0;
                RPCSendStatistical["Server.HallServer.ClientDisConnect"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();

		#endregion

            pkg.Write(accountId);
			pkg.Write(roleId);
			pkg.Write(senderSever);
			
			pkg.SetMethod(17);
			pkg.CallerCounter = sCCTer_ClientDisConnect;
        }
        
        #region instance methods
        
        /// <summary>
        /// Shared instance created during static initialization. Code that uses it pools its
        /// statistics into one RPCSendStatistical table, while each separately created H_HallServer
        /// keeps its own table and window. Static field initializers run in textual order, so this
        /// instance is built before the counters below; its constructor only sets instance fields,
        /// and the methods read the counters only when called.
        /// </summary>
        public static H_HallServer smInstance = new H_HallServer();

        /// <summary>
        /// Each counter is fetched once, when the type is initialized, from a number and the full
        /// call name. The name strings match the statistics keys used in the methods above, and the
        /// numbers are passed through as given.
        /// </summary>
        private static RPCCallerCounter sCCTer_EnterMap = RPCEntrance.GetCallerCounter(468919622, "Server.HallServer.EnterMap");
        private static RPCCallerCounter sCCTer_HallServerRelink = RPCEntrance.GetCallerCounter(117885616, "Server.HallServer.HallServerRelink");
        private static RPCCallerCounter sCCTer_HallEnterMap = RPCEntrance.GetCallerCounter(80122831, "Server.HallServer.HallEnterMap");
        /// <summary>
        /// This literal exceeds int.MaxValue, so GetCallerCounter's first parameter must accept
        /// values that do not fit in a signed 32-bit int.
        /// </summary>
        private static RPCCallerCounter sCCTer_RPC_HallGameStarting = RPCEntrance.GetCallerCounter(3939229761, "Server.HallServer.RPC_HallGameStarting");
        private static RPCCallerCounter sCCTer_GetCallHallSendMethods = RPCEntrance.GetCallerCounter(1143347484, "Server.HallServer.GetCallHallSendMethods");
        private static RPCCallerCounter sCCTer_ClientQuitRole = RPCEntrance.GetCallerCounter(1065441681, "Server.HallServer.ClientQuitRole");
        private static RPCCallerCounter sCCTer_RPC_Debug_StartRunner = RPCEntrance.GetCallerCounter(2707760192, "Server.HallServer.RPC_Debug_StartRunner");
        private static RPCCallerCounter sCCTer_RPC_Debug_EndRunner = RPCEntrance.GetCallerCounter(2381936289, "Server.HallServer.RPC_Debug_EndRunner");
        private static RPCCallerCounter sCCTer_RPC_Debug_AddDebuggerItem = RPCEntrance.GetCallerCounter(3350656484, "Server.HallServer.RPC_Debug_AddDebuggerItem");
        private static RPCCallerCounter sCCTer_RPC_Debug_RemoveDebuggerItem = RPCEntrance.GetCallerCounter(3698743834, "Server.HallServer.RPC_Debug_RemoveDebuggerItem");
        private static RPCCallerCounter sCCTer_RPC_Debug_SetBreakEnable_LogicEvent = RPCEntrance.GetCallerCounter(254733889, "Server.HallServer.RPC_Debug_SetBreakEnable_LogicEvent");
        private static RPCCallerCounter sCCTer_RPC_Debug_SetBreakEnable_FSMEvent = RPCEntrance.GetCallerCounter(1694316765, "Server.HallServer.RPC_Debug_SetBreakEnable_FSMEvent");
        private static RPCCallerCounter sCCTer_RPC_Debug_Go = RPCEntrance.GetCallerCounter(1066777638, "Server.HallServer.RPC_Debug_Go");
        private static RPCCallerCounter sCCTer_RPC_Debug_GetValue = RPCEntrance.GetCallerCounter(2546612343, "Server.HallServer.RPC_Debug_GetValue");
        private static RPCCallerCounter sCCTer_RPC_Debug_SetValue = RPCEntrance.GetCallerCounter(2307165031, "Server.HallServer.RPC_Debug_SetValue");
        private static RPCCallerCounter sCCTer_RPC_UpdateEventLogic = RPCEntrance.GetCallerCounter(3768016430, "Server.HallServer.RPC_UpdateEventLogic");
        private static RPCCallerCounter sCCTer_RPC_UpdateFSMLogic = RPCEntrance.GetCallerCounter(3312242554, "Server.HallServer.RPC_UpdateFSMLogic");
        private static RPCCallerCounter sCCTer_GM_StartPerfCounter = RPCEntrance.GetCallerCounter(1947774015, "Server.HallServer.GM_StartPerfCounter");
        private static RPCCallerCounter sCCTer_GM_StopPerfCounter = RPCEntrance.GetCallerCounter(2015629157, "Server.HallServer.GM_StopPerfCounter");
        private static RPCCallerCounter sCCTer_GM_ReportPerfCounter = RPCEntrance.GetCallerCounter(890005661, "Server.HallServer.GM_ReportPerfCounter");
        private static RPCCallerCounter sCCTer_GM_AddMoney = RPCEntrance.GetCallerCounter(3212220888, "Server.HallServer.GM_AddMoney");
        private static RPCCallerCounter sCCTer_GM_GiveMeSomeMoney = RPCEntrance.GetCallerCounter(3339097995, "Server.HallServer.GM_GiveMeSomeMoney");
        private static RPCCallerCounter sCCTer_GM_CreateItem2Bag = RPCEntrance.GetCallerCounter(165525826, "Server.HallServer.GM_CreateItem2Bag");
        private static RPCCallerCounter sCCTer_GM_DeleteItem2Bag = RPCEntrance.GetCallerCounter(4002297994, "Server.HallServer.GM_DeleteItem2Bag");
        private static RPCCallerCounter sCCTer_GetMapInfos = RPCEntrance.GetCallerCounter(2596243529, "Server.HallServer.GetMapInfos");
        private static RPCCallerCounter sCCTer_GetPlayers = RPCEntrance.GetCallerCounter(3376252732, "Server.HallServer.GetPlayers");
        private static RPCCallerCounter sCCTer_GetCallHallMethods = RPCEntrance.GetCallerCounter(2415139398, "Server.HallServer.GetCallHallMethods");
        private static RPCCallerCounter sCCTer_GetCallHallMethodData = RPCEntrance.GetCallerCounter(3404315377, "Server.HallServer.GetCallHallMethodData");
        private static RPCCallerCounter sCCTer_GetHallServerId = RPCEntrance.GetCallerCounter(4254261451, "Server.HallServer.GetHallServerId");
        private static RPCCallerCounter sCCTer_GetHallRPCMethodData = RPCEntrance.GetCallerCounter(1296514357, "Server.HallServer.GetHallRPCMethodData");
        private static RPCCallerCounter sCCTer_RegGateServer = RPCEntrance.GetCallerCounter(876228768, "Server.HallServer.RegGateServer");
        private static RPCCallerCounter sCCTer_RemoveInstanceMap = RPCEntrance.GetCallerCounter(3754335694, "Server.HallServer.RemoveInstanceMap");
        private static RPCCallerCounter sCCTer_GM_ReloadTemplate = RPCEntrance.GetCallerCounter(2969746638, "Server.HallServer.GM_ReloadTemplate");
        private static RPCCallerCounter sCCTer_GM_SetChiefRoleLevel = RPCEntrance.GetCallerCounter(3878058917, "Server.HallServer.GM_SetChiefRoleLevel");
        private static RPCCallerCounter sCCTer_GM_CreateMonster = RPCEntrance.GetCallerCounter(1160233637, "Server.HallServer.GM_CreateMonster");
        private static RPCCallerCounter sCCTer_GM_ModifyMonster = RPCEntrance.GetCallerCounter(410620444, "Server.HallServer.GM_ModifyMonster");
        private static RPCCallerCounter sCCTer_GM_RemoveMonster = RPCEntrance.GetCallerCounter(2618681598, "Server.HallServer.GM_RemoveMonster");
        private static RPCCallerCounter sCCTer_GM_SetTargetPosition = RPCEntrance.GetCallerCounter(1302373948, "Server.HallServer.GM_SetTargetPosition");
        private static RPCCallerCounter sCCTer_GM_SetTaskFinishedState = RPCEntrance.GetCallerCounter(3743664556, "Server.HallServer.GM_SetTaskFinishedState");
        private static RPCCallerCounter sCCTer_GM_DiscardTask = RPCEntrance.GetCallerCounter(1613289598, "Server.HallServer.GM_DiscardTask");
        private static RPCCallerCounter sCCTer_GM_Jump2MapInstance = RPCEntrance.GetCallerCounter(3291147503, "Server.HallServer.GM_Jump2MapInstance");
        private static RPCCallerCounter sCCTer_GM_CreateHalls = RPCEntrance.GetCallerCounter(3409274623, "Server.HallServer.GM_CreateHalls");
        private static RPCCallerCounter sCCTer_GM_SetTaskFinishedFromTaskId = RPCEntrance.GetCallerCounter(1845358675, "Server.HallServer.GM_SetTaskFinishedFromTaskId");
        private static RPCCallerCounter sCCTer_GM_DeleteAllTask = RPCEntrance.GetCallerCounter(722284917, "Server.HallServer.GM_DeleteAllTask");
        private static RPCCallerCounter sCCTer_GM_GiveMeSomeExp = RPCEntrance.GetCallerCounter(3714176483, "Server.HallServer.GM_GiveMeSomeExp");
        private static RPCCallerCounter sCCTer_LeaveMap = RPCEntrance.GetCallerCounter(3191202514, "Server.HallServer.LeaveMap");
        /// <summary>
        /// This is the last of the 47 counters, one per public method. Adding a method means adding
        /// a field here, a distinct SetMethod number and a matching statistics key.
        /// </summary>
        private static RPCCallerCounter sCCTer_ClientDisConnect = RPCEntrance.GetCallerCounter(2539333548, "Server.HallServer.ClientDisConnect");

        #endregion
    }
}
