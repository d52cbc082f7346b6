/*
 * Fills a caller-supplied PackageWriter for one of three manager RPC methods. Each method appends
 * its arguments, stamps a method index and a caller counter, and updates traffic statistics;
 * nothing here sends the package. Per-method counts live in the shared smInstance's
 * RPCSendStatistical and restart once the shared window passes. Process-wide totals in
 * NetworkFlow.RPCSendNoClearStatistical are never reset here.
 */
namespace Logic.Manager
{
	public class H_ManagerRPC
	{
		/// <summary>
		/// Shared instance, so callers that use it also share the statistics dictionary and the
		/// window time.
		/// </summary>
		public static H_ManagerRPC smInstance = new H_ManagerRPC();

		/// <summary>
		/// Window length, in the units HighPrecision_GetTickCount returns, since the two are
		/// compared directly.
		/// </summary>
		public long TimeInterval = 10000000;
		/// <summary>
		/// Window start shared by all three methods, so a reset triggered by one method also moves
		/// the window for the others.
		/// </summary>
		public System.Int64 CurStatisticalTime;
		/// <summary>
		/// Keyed by full method name; each entry is added on that method's first call.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, RPC.RPCStatisticalInfo> RPCSendStatistical = new System.Collections.Generic.Dictionary<string, RPC.RPCStatisticalInfo>();

		/// <summary>
		/// Looked up once at type initialization and attached to every package the matching method
		/// builds.
		/// </summary>
		private static RPC.RPCCallerCounter sCCTer_RPC_SVNBackMsg = RPC.RPCEntrance.GetCallerCounter(2778478440, "Logic.Manager.ManagerRPC.RPC_SVNBackMsg");
		private static RPC.RPCCallerCounter sCCTer_RPC_ServerChangeState = RPC.RPCEntrance.GetCallerCounter(1664592537, "Logic.Manager.ManagerRPC.RPC_ServerChangeState");
		private static RPC.RPCCallerCounter sCCTer_RPC_RegServerDisConnect = RPC.RPCEntrance.GetCallerCounter(1083944039, "Logic.Manager.ManagerRPC.RPC_RegServerDisConnect");

		public void RPC_SVNBackMsg(RPC.PackageWriter pkg , System.String showmeg)
		{
			if(!RPCSendStatistical.ContainsKey("Logic.Manager.ManagerRPC.RPC_SVNBackMsg"))
			{
				RPCSendStatistical.Add("Logic.Manager.ManagerRPC.RPC_SVNBackMsg", new RPC.RPCStatisticalInfo());
			}
			RPCSendStatistical["Logic.Manager.ManagerRPC.RPC_SVNBackMsg"].CallCount++;
			// Adds the writer's position as read before this method appends its argument.
			RPCSendStatistical["Logic.Manager.ManagerRPC.RPC_SVNBackMsg"].PkgSize += pkg.CurPtr();
			var sendTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
			// Once more than TimeInterval has passed since the window start, the window restarts
			// at sendTime and only this method's entry is zeroed.
			if (sendTime - CurStatisticalTime > TimeInterval)
			{
				CurStatisticalTime = sendTime;
				RPCSendStatistical["Logic.Manager.ManagerRPC.RPC_SVNBackMsg"].CallCount = 0;
				RPCSendStatistical["Logic.Manager.ManagerRPC.RPC_SVNBackMsg"].PkgSize = 0;
			}
			// Process-wide totals for all methods, never reset in this class; the size is cast to
			// uint for this counter.
			Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
			Network.NetworkFlow.RPCSendNoClearStatistical.CallCount ++;
			Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(showmeg);
			pkg.SetMethod(0);
			pkg.CallerCounter = sCCTer_RPC_SVNBackMsg;
		}

		public void RPC_ServerChangeState(RPC.PackageWriter pkg , System.Guid groupid , System.Guid serverid , System.Int32 processid , System.Byte state , System.String stateinfo)
		{
			if(!RPCSendStatistical.ContainsKey("Logic.Manager.ManagerRPC.RPC_ServerChangeState"))
			{
				RPCSendStatistical.Add("Logic.Manager.ManagerRPC.RPC_ServerChangeState", new RPC.RPCStatisticalInfo());
			}
			RPCSendStatistical["Logic.Manager.ManagerRPC.RPC_ServerChangeState"].CallCount++;
			RPCSendStatistical["Logic.Manager.ManagerRPC.RPC_ServerChangeState"].PkgSize += pkg.CurPtr();
			var sendTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
			if (sendTime - CurStatisticalTime > TimeInterval)
			{
				CurStatisticalTime = sendTime;
				RPCSendStatistical["Logic.Manager.ManagerRPC.RPC_ServerChangeState"].CallCount = 0;
				RPCSendStatistical["Logic.Manager.ManagerRPC.RPC_ServerChangeState"].PkgSize = 0;
			}
			Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
			Network.NetworkFlow.RPCSendNoClearStatistical.CallCount ++;
			Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // Write order fixes the package layout: group, server, process id, state byte, then
            // state text.
            pkg.Write(groupid);
			pkg.Write(serverid);
			pkg.Write(processid);
			pkg.Write(state);
			pkg.Write(stateinfo);
			// Each method stamps its own index: 0, 1 or 2.
			pkg.SetMethod(1);
			pkg.CallerCounter = sCCTer_RPC_ServerChangeState;
		}

		public void RPC_RegServerDisConnect(RPC.PackageWriter pkg , System.Guid groupid , System.Int32 port , System.Int32 clientport , System.Int32 processid)
		{
			if(!RPCSendStatistical.ContainsKey("Logic.Manager.ManagerRPC.RPC_RegServerDisConnect"))
			{
				RPCSendStatistical.Add("Logic.Manager.ManagerRPC.RPC_RegServerDisConnect", new RPC.RPCStatisticalInfo());
			}
			RPCSendStatistical["Logic.Manager.ManagerRPC.RPC_RegServerDisConnect"].CallCount++;
			RPCSendStatistical["Logic.Manager.ManagerRPC.RPC_RegServerDisConnect"].PkgSize += pkg.CurPtr();
			var sendTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
			if (sendTime - CurStatisticalTime > TimeInterval)
			{
				CurStatisticalTime = sendTime;
				RPCSendStatistical["Logic.Manager.ManagerRPC.RPC_RegServerDisConnect"].CallCount = 0;
				RPCSendStatistical["Logic.Manager.ManagerRPC.RPC_RegServerDisConnect"].PkgSize = 0;
			}
			Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
			Network.NetworkFlow.RPCSendNoClearStatistical.CallCount ++;
			Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(groupid);
			pkg.Write(port);
			pkg.Write(clientport);
			pkg.Write(processid);
			pkg.SetMethod(2);
			pkg.CallerCounter = sCCTer_RPC_RegServerDisConnect;
		}
    }
}
