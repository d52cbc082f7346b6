/*
 * Builds outgoing RPC request packages for a remote "Server.ComServer" service. Each sender first
 * counts the call in this object's per-method statistics and in the process-wide NetworkFlow
 * counter. It then writes its arguments into the caller's PackageWriter, sets a method byte and
 * attaches a static caller counter. The two HGet_ methods instead push a byte onto the writer's
 * stack and return another singleton, so a call made through that object lands in the same writer
 * after the pushed byte. All senders share one window timestamp, CurStatisticalTime, while each
 * keeps its own dictionary entry.
 */
using RPC;
using System.Collections.Generic;
using System;
namespace Server
{
    public class H_ComServer
    {
		/// <summary>
		/// Shared instance; everything that sends through smInstance shares one statistics
		/// dictionary and one window start time.
		/// </summary>
		static public H_ComServer smInstance=new H_ComServer();
		/// <summary>
		/// Width of the statistics window. It is compared against differences of
		/// CSUtility.Support.Time.HighPrecision_GetTickCount readings, so its unit is that clock's
		/// tick.
		/// </summary>
		public long TimeInterval=10000000;
		/// <summary>
		/// Start of the current statistics window, shared by every sender in the class. It begins
		/// at zero, so on the first send the difference is the raw clock reading; if that already
		/// exceeds TimeInterval, the first method's entry is zeroed right after being counted.
		/// </summary>
		public long CurStatisticalTime;
		/// <summary>
		/// Per-method call counts and byte totals, keyed by the full name
		/// "Server.ComServer.&lt;method&gt;". Entries are created lazily on the first send of each
		/// method and are never removed here.
		/// </summary>
		public Dictionary<string, RPCStatisticalInfo> RPCSendStatistical=new Dictionary<string, RPCStatisticalInfo>();
		/// <summary>
		/// Pushes stack byte 0 and returns the user-role manager singleton. This must be called
		/// before that object writes into the same pkg, so the byte precedes its data.
		/// </summary>
		public SCore.Server.H_UserRoleManager HGet_UserRoleManager(RPC.PackageWriter pkg)
		{
			pkg.PushStack((byte)0);
			return SCore.Server.H_UserRoleManager.smInstance;
		}
		/// <summary>
		/// Same pattern as HGet_UserRoleManager but pushes byte 1, so the two sub-objects are told
		/// apart only by this pushed value.
		/// </summary>
		public SCore.Server.H_KeyManager HGet_KeyManager(RPC.PackageWriter pkg)
		{
			pkg.PushStack((byte)1);
			return SCore.Server.H_KeyManager.smInstance;
		}
		/// <summary>
		/// Sends method byte 9 with a single int argument.
		/// </summary>
		public void KeyNumber(RPC.PackageWriter pkg,int _index)
		{
			// Lazily adds the entry so the indexer lookups below cannot throw KeyNotFoundException
			// on the first call of this method.
			if (!RPCSendStatistical.ContainsKey ("Server.ComServer.KeyNumber")) {
				RPCSendStatistical.Add ("Server.ComServer.KeyNumber", new RPCStatisticalInfo ());
			}
			RPCSendStatistical ["Server.ComServer.KeyNumber"].CallCount++;
			// CurPtr() is read before any argument is written, so this adds only what the writer
			// already held, such as bytes pushed by an earlier HGet_ call, and not this call's own
			// arguments.
			RPCSendStatistical ["Server.ComServer.KeyNumber"].PkgSize += pkg.CurPtr ();
			long currentTime = CSUtility.Support.Time.HighPrecision_GetTickCount ();
			// Window check traced: with CurStatisticalTime 5,000,000 and a reading of 15,000,001,
			// the difference 10,000,001 exceeds 10,000,000. The window restarts for all methods,
			// but only this method's entry is zeroed, and that includes the call just counted
			// above. Other methods keep their totals until their own next send crosses a window.
			if (currentTime - CurStatisticalTime > TimeInterval) {
				CurStatisticalTime=currentTime;
				RPCSendStatistical ["Server.ComServer.KeyNumber"].CallCount=0;
				RPCSendStatistical ["Server.ComServer.KeyNumber"].PkgSize=0;
			}
			// The process-wide counter is stamped with the current process id and is never reset
			// in this class, unlike the per-method entries.
			Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId=Network.NetworkFlow.ProcessId;
			Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
			// The same pre-argument CurPtr() is cast to uint for the process-wide byte total.
			Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize+=(uint)pkg.CurPtr();
			// Arguments go in only after the statistics, and in a fixed order that the receiving
			// side has to read back in the same order.
			pkg.Write(_index);
		// Method byte 9 identifies KeyNumber on the wire. Bytes are not assigned in source order;
		// this class uses 0 through 13, each once.
		pkg.SetMethod((byte)9);
		// Links the package to this method's static counter, created once when the type is
		// initialized.
		pkg.CallerCounter = sCCTer_KeyNumber;
		}
		/// <summary>
		/// Created once per process at type initialization from a numeric key and the method's full
		/// name, which matches the dictionary key used above.
		/// </summary>
		private static RPC.RPCCallerCounter sCCTer_KeyNumber = RPC.RPCEntrance.GetCallerCounter((uint)2306552927U,"Server.ComServer.KeyNumber");
		/// <summary>
		/// Sends method byte 0 with classIndex followed by methodIndex. Swapping the two Write
		/// calls would change which value the receiver reads as each index.
		/// </summary>
		public void GetComRPCMethodData(RPC.PackageWriter pkg,int classIndex,int methodIndex)
		{
			if (!RPCSendStatistical.ContainsKey ("Server.ComServer.GetComRPCMethodData")) {
				RPCSendStatistical.Add ("Server.ComServer.GetComRPCMethodData", new RPCStatisticalInfo ());
			}
			RPCSendStatistical ["Server.ComServer.GetComRPCMethodData"].CallCount++;
			RPCSendStatistical ["Server.ComServer.GetComRPCMethodData"].PkgSize += pkg.CurPtr ();
			long currentTime = CSUtility.Support.Time.HighPrecision_GetTickCount ();
			if (currentTime - CurStatisticalTime > TimeInterval) {
				CurStatisticalTime=currentTime;
				RPCSendStatistical ["Server.ComServer.GetComRPCMethodData"].CallCount=0;
				RPCSendStatistical ["Server.ComServer.GetComRPCMethodData"].PkgSize=0;
			}
			Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId=Network.NetworkFlow.ProcessId;
			Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
			Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize+=(uint)pkg.CurPtr();
			pkg.Write(classIndex);
			pkg.Write(methodIndex);
		// Byte 0 is also the value HGet_UserRoleManager pushes, but that one is a stack byte and
		// this is a method byte, so the two are set by different calls.
		pkg.SetMethod((byte)0);
		pkg.CallerCounter = sCCTer_GetComRPCMethodData;
		}
		private static RPC.RPCCallerCounter sCCTer_GetComRPCMethodData = RPC.RPCEntrance.GetCallerCounter((uint)3100578418U,"Server.ComServer.GetComRPCMethodData");
		/// <summary>
		/// Sends method byte 12 with the layout string, int, DateTime, DateTime.
		/// </summary>
		public void QueryTodayAcitiveAccount(RPC.PackageWriter pkg,string condition,int flag,DateTime startTime,DateTime endTime)
		{
			if (!RPCSendStatistical.ContainsKey ("Server.ComServer.QueryTodayAcitiveAccount")) {
				RPCSendStatistical.Add ("Server.ComServer.QueryTodayAcitiveAccount", new RPCStatisticalInfo ());
			}
			RPCSendStatistical ["Server.ComServer.QueryTodayAcitiveAccount"].CallCount++;
			RPCSendStatistical ["Server.ComServer.QueryTodayAcitiveAccount"].PkgSize += pkg.CurPtr ();
			long currentTime = CSUtility.Support.Time.HighPrecision_GetTickCount ();
			if (currentTime - CurStatisticalTime > TimeInterval) {
				CurStatisticalTime=currentTime;
				RPCSendStatistical ["Server.ComServer.QueryTodayAcitiveAccount"].CallCount=0;
				RPCSendStatistical ["Server.ComServer.QueryTodayAcitiveAccount"].PkgSize=0;
			}
			Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId=Network.NetworkFlow.ProcessId;
			Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
			Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize+=(uint)pkg.CurPtr();
			pkg.Write(condition);
			pkg.Write(flag);
			// Both DateTime values are written in start-then-end order after the string and the
			// int.
			pkg.Write(startTime);
			pkg.Write(endTime);
		pkg.SetMethod((byte)12);
		pkg.CallerCounter = sCCTer_QueryTodayAcitiveAccount;
		}
		private static RPC.RPCCallerCounter sCCTer_QueryTodayAcitiveAccount = RPC.RPCEntrance.GetCallerCounter((uint)3486153737U,"Server.ComServer.QueryTodayAcitiveAccount");
		/// <summary>
		/// Same argument layout as QueryTodayAcitiveAccount; the two requests differ on the wire
		/// only by method byte, 11 here versus 12.
		/// </summary>
		public void QueryAcitiveAccount(RPC.PackageWriter pkg,string condition,int flag,DateTime startTime,DateTime endTime)
		{
			if (!RPCSendStatistical.ContainsKey ("Server.ComServer.QueryAcitiveAccount")) {
				RPCSendStatistical.Add ("Server.ComServer.QueryAcitiveAccount", new RPCStatisticalInfo ());
			}
			RPCSendStatistical ["Server.ComServer.QueryAcitiveAccount"].CallCount++;
			RPCSendStatistical ["Server.ComServer.QueryAcitiveAccount"].PkgSize += pkg.CurPtr ();
			long currentTime = CSUtility.Support.Time.HighPrecision_GetTickCount ();
			if (currentTime - CurStatisticalTime > TimeInterval) {
				CurStatisticalTime=currentTime;
				RPCSendStatistical ["Server.ComServer.QueryAcitiveAccount"].CallCount=0;
				RPCSendStatistical ["Server.ComServer.QueryAcitiveAccount"].PkgSize=0;
			}
			Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId=Network.NetworkFlow.ProcessId;
			Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
			Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize+=(uint)pkg.CurPtr();
			pkg.Write(condition);
			pkg.Write(flag);
			pkg.Write(startTime);
			pkg.Write(endTime);
		pkg.SetMethod((byte)11);
		pkg.CallerCounter = sCCTer_QueryAcitiveAccount;
		}
		private static RPC.RPCCallerCounter sCCTer_QueryAcitiveAccount = RPC.RPCEntrance.GetCallerCounter((uint)660568035U,"Server.ComServer.QueryAcitiveAccount");
		/// <summary>
		/// Sends method byte 13. The second argument is named _index instead of flag, but it is
		/// still an int in the same position, so the layout matches method bytes 11 and 12.
		/// </summary>
		public void QueryNewAddAccount(RPC.PackageWriter pkg,string condition,int _index,DateTime startTime,DateTime endTime)
		{
			if (!RPCSendStatistical.ContainsKey ("Server.ComServer.QueryNewAddAccount")) {
				RPCSendStatistical.Add ("Server.ComServer.QueryNewAddAccount", new RPCStatisticalInfo ());
			}
			RPCSendStatistical ["Server.ComServer.QueryNewAddAccount"].CallCount++;
			RPCSendStatistical ["Server.ComServer.QueryNewAddAccount"].PkgSize += pkg.CurPtr ();
			long currentTime = CSUtility.Support.Time.HighPrecision_GetTickCount ();
			if (currentTime - CurStatisticalTime > TimeInterval) {
				CurStatisticalTime=currentTime;
				RPCSendStatistical ["Server.ComServer.QueryNewAddAccount"].CallCount=0;
				RPCSendStatistical ["Server.ComServer.QueryNewAddAccount"].PkgSize=0;
			}
			Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId=Network.NetworkFlow.ProcessId;
			Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
			Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize+=(uint)pkg.CurPtr();
			pkg.Write(condition);
			pkg.Write(_index);
			pkg.Write(startTime);
			pkg.Write(endTime);
		pkg.SetMethod((byte)13);
		pkg.CallerCounter = sCCTer_QueryNewAddAccount;
		}
		private static RPC.RPCCallerCounter sCCTer_QueryNewAddAccount = RPC.RPCEntrance.GetCallerCounter((uint)64593537U,"Server.ComServer.QueryNewAddAccount");
		/// <summary>
		/// Sends method byte 10 with the same four leading arguments as method byte 13, plus
		/// timeIntervalMinutes written last as an int.
		/// </summary>
		public void QueryTotalAccount(RPC.PackageWriter pkg,string condition,int _index,DateTime startTime,DateTime endTime,int timeIntervalMinutes)
		{
			if (!RPCSendStatistical.ContainsKey ("Server.ComServer.QueryTotalAccount")) {
				RPCSendStatistical.Add ("Server.ComServer.QueryTotalAccount", new RPCStatisticalInfo ());
			}
			RPCSendStatistical ["Server.ComServer.QueryTotalAccount"].CallCount++;
			RPCSendStatistical ["Server.ComServer.QueryTotalAccount"].PkgSize += pkg.CurPtr ();
			long currentTime = CSUtility.Support.Time.HighPrecision_GetTickCount ();
			if (currentTime - CurStatisticalTime > TimeInterval) {
				CurStatisticalTime=currentTime;
				RPCSendStatistical ["Server.ComServer.QueryTotalAccount"].CallCount=0;
				RPCSendStatistical ["Server.ComServer.QueryTotalAccount"].PkgSize=0;
			}
			Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId=Network.NetworkFlow.ProcessId;
			Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
			Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize+=(uint)pkg.CurPtr();
			pkg.Write(condition);
			pkg.Write(_index);
			pkg.Write(startTime);
			pkg.Write(endTime);
			// The extra int is written after both DateTimes; it must stay last to keep the shared
			// four-field prefix intact.
			pkg.Write(timeIntervalMinutes);
		pkg.SetMethod((byte)10);
		pkg.CallerCounter = sCCTer_QueryTotalAccount;
		}
		private static RPC.RPCCallerCounter sCCTer_QueryTotalAccount = RPC.RPCEntrance.GetCallerCounter((uint)557093141U,"Server.ComServer.QueryTotalAccount");
		/// <summary>
		/// Sends method byte 1 with a string, two ints in flag1-then-flag2 order, then the start
		/// and end DateTimes.
		/// </summary>
		public void QueryAccountChoose(RPC.PackageWriter pkg,string condition,int flag1,int flag2,DateTime startTime,DateTime endTime)
		{
			if (!RPCSendStatistical.ContainsKey ("Server.ComServer.QueryAccountChoose")) {
				RPCSendStatistical.Add ("Server.ComServer.QueryAccountChoose", new RPCStatisticalInfo ());
			}
			RPCSendStatistical ["Server.ComServer.QueryAccountChoose"].CallCount++;
			RPCSendStatistical ["Server.ComServer.QueryAccountChoose"].PkgSize += pkg.CurPtr ();
			long currentTime = CSUtility.Support.Time.HighPrecision_GetTickCount ();
			if (currentTime - CurStatisticalTime > TimeInterval) {
				CurStatisticalTime=currentTime;
				RPCSendStatistical ["Server.ComServer.QueryAccountChoose"].CallCount=0;
				RPCSendStatistical ["Server.ComServer.QueryAccountChoose"].PkgSize=0;
			}
			Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId=Network.NetworkFlow.ProcessId;
			Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
			Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize+=(uint)pkg.CurPtr();
			pkg.Write(condition);
			pkg.Write(flag1);
			pkg.Write(flag2);
			pkg.Write(startTime);
			pkg.Write(endTime);
		pkg.SetMethod((byte)1);
		pkg.CallerCounter = sCCTer_QueryAccountChoose;
		}
		private static RPC.RPCCallerCounter sCCTer_QueryAccountChoose = RPC.RPCEntrance.GetCallerCounter((uint)3970947593U,"Server.ComServer.QueryAccountChoose");
		/// <summary>
		/// Sends method byte 2 with a string followed by an int.
		/// </summary>
		public void QueryAccount(RPC.PackageWriter pkg,string condition,int _index)
		{
			if (!RPCSendStatistical.ContainsKey ("Server.ComServer.QueryAccount")) {
				RPCSendStatistical.Add ("Server.ComServer.QueryAccount", new RPCStatisticalInfo ());
			}
			RPCSendStatistical ["Server.ComServer.QueryAccount"].CallCount++;
			RPCSendStatistical ["Server.ComServer.QueryAccount"].PkgSize += pkg.CurPtr ();
			long currentTime = CSUtility.Support.Time.HighPrecision_GetTickCount ();
			if (currentTime - CurStatisticalTime > TimeInterval) {
				CurStatisticalTime=currentTime;
				RPCSendStatistical ["Server.ComServer.QueryAccount"].CallCount=0;
				RPCSendStatistical ["Server.ComServer.QueryAccount"].PkgSize=0;
			}
			Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId=Network.NetworkFlow.ProcessId;
			Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
			Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize+=(uint)pkg.CurPtr();
			pkg.Write(condition);
			pkg.Write(_index);
		pkg.SetMethod((byte)2);
		pkg.CallerCounter = sCCTer_QueryAccount;
		}
		private static RPC.RPCCallerCounter sCCTer_QueryAccount = RPC.RPCEntrance.GetCallerCounter((uint)630926752U,"Server.ComServer.QueryAccount");
		/// <summary>
		/// Sends method byte 3 with a single Guid.
		/// </summary>
		public void GetPlayerBagItem(RPC.PackageWriter pkg,Guid roleid)
		{
			if (!RPCSendStatistical.ContainsKey ("Server.ComServer.GetPlayerBagItem")) {
				RPCSendStatistical.Add ("Server.ComServer.GetPlayerBagItem", new RPCStatisticalInfo ());
			}
			RPCSendStatistical ["Server.ComServer.GetPlayerBagItem"].CallCount++;
			RPCSendStatistical ["Server.ComServer.GetPlayerBagItem"].PkgSize += pkg.CurPtr ();
			long currentTime = CSUtility.Support.Time.HighPrecision_GetTickCount ();
			if (currentTime - CurStatisticalTime > TimeInterval) {
				CurStatisticalTime=currentTime;
				RPCSendStatistical ["Server.ComServer.GetPlayerBagItem"].CallCount=0;
				RPCSendStatistical ["Server.ComServer.GetPlayerBagItem"].PkgSize=0;
			}
			Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId=Network.NetworkFlow.ProcessId;
			Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
			Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize+=(uint)pkg.CurPtr();
			pkg.Write(roleid);
		pkg.SetMethod((byte)3);
		pkg.CallerCounter = sCCTer_GetPlayerBagItem;
		}
		private static RPC.RPCCallerCounter sCCTer_GetPlayerBagItem = RPC.RPCEntrance.GetCallerCounter((uint)436203450U,"Server.ComServer.GetPlayerBagItem");
		/// <summary>
		/// Same single-Guid layout as GetPlayerBagItem; only the method byte differs, 4 here versus
		/// 3.
		/// </summary>
		public void GetPlayerBagskills(RPC.PackageWriter pkg,Guid roleid)
		{
			if (!RPCSendStatistical.ContainsKey ("Server.ComServer.GetPlayerBagskills")) {
				RPCSendStatistical.Add ("Server.ComServer.GetPlayerBagskills", new RPCStatisticalInfo ());
			}
			RPCSendStatistical ["Server.ComServer.GetPlayerBagskills"].CallCount++;
			RPCSendStatistical ["Server.ComServer.GetPlayerBagskills"].PkgSize += pkg.CurPtr ();
			long currentTime = CSUtility.Support.Time.HighPrecision_GetTickCount ();
			if (currentTime - CurStatisticalTime > TimeInterval) {
				CurStatisticalTime=currentTime;
				RPCSendStatistical ["Server.ComServer.GetPlayerBagskills"].CallCount=0;
				RPCSendStatistical ["Server.ComServer.GetPlayerBagskills"].PkgSize=0;
			}
			Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId=Network.NetworkFlow.ProcessId;
			Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
			Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize+=(uint)pkg.CurPtr();
			pkg.Write(roleid);
		pkg.SetMethod((byte)4);
		pkg.CallerCounter = sCCTer_GetPlayerBagskills;
		}
		private static RPC.RPCCallerCounter sCCTer_GetPlayerBagskills = RPC.RPCEntrance.GetCallerCounter((uint)631198219U,"Server.ComServer.GetPlayerBagskills");
		/// <summary>
		/// Sends method byte 5 with a single string.
		/// </summary>
		public void QueryRoleInfo(RPC.PackageWriter pkg,string condition)
		{
			if (!RPCSendStatistical.ContainsKey ("Server.ComServer.QueryRoleInfo")) {
				RPCSendStatistical.Add ("Server.ComServer.QueryRoleInfo", new RPCStatisticalInfo ());
			}
			RPCSendStatistical ["Server.ComServer.QueryRoleInfo"].CallCount++;
			RPCSendStatistical ["Server.ComServer.QueryRoleInfo"].PkgSize += pkg.CurPtr ();
			long currentTime = CSUtility.Support.Time.HighPrecision_GetTickCount ();
			if (currentTime - CurStatisticalTime > TimeInterval) {
				CurStatisticalTime=currentTime;
				RPCSendStatistical ["Server.ComServer.QueryRoleInfo"].CallCount=0;
				RPCSendStatistical ["Server.ComServer.QueryRoleInfo"].PkgSize=0;
			}
			Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId=Network.NetworkFlow.ProcessId;
			Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
			Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize+=(uint)pkg.CurPtr();
			pkg.Write(condition);
		pkg.SetMethod((byte)5);
		pkg.CallerCounter = sCCTer_QueryRoleInfo;
		}
		private static RPC.RPCCallerCounter sCCTer_QueryRoleInfo = RPC.RPCEntrance.GetCallerCounter((uint)1757495066U,"Server.ComServer.QueryRoleInfo");
		/// <summary>
		/// Same single-string layout as QueryRoleInfo, but with method byte 6.
		/// </summary>
		public void GetRoleDetail(RPC.PackageWriter pkg,string condition)
		{
			if (!RPCSendStatistical.ContainsKey ("Server.ComServer.GetRoleDetail")) {
				RPCSendStatistical.Add ("Server.ComServer.GetRoleDetail", new RPCStatisticalInfo ());
			}
			RPCSendStatistical ["Server.ComServer.GetRoleDetail"].CallCount++;
			RPCSendStatistical ["Server.ComServer.GetRoleDetail"].PkgSize += pkg.CurPtr ();
			long currentTime = CSUtility.Support.Time.HighPrecision_GetTickCount ();
			if (currentTime - CurStatisticalTime > TimeInterval) {
				CurStatisticalTime=currentTime;
				RPCSendStatistical ["Server.ComServer.GetRoleDetail"].CallCount=0;
				RPCSendStatistical ["Server.ComServer.GetRoleDetail"].PkgSize=0;
			}
			Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId=Network.NetworkFlow.ProcessId;
			Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
			Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize+=(uint)pkg.CurPtr();
			pkg.Write(condition);
		pkg.SetMethod((byte)6);
		pkg.CallerCounter = sCCTer_GetRoleDetail;
		}
		private static RPC.RPCCallerCounter sCCTer_GetRoleDetail = RPC.RPCEntrance.GetCallerCounter((uint)193993732U,"Server.ComServer.GetRoleDetail");
		/// <summary>
		/// Sends method byte 7 with no arguments. The statistics still add CurPtr(), which is zero
		/// unless the writer already held data.
		/// </summary>
		public void GetCallComMethods(RPC.PackageWriter pkg)
		{
			if (!RPCSendStatistical.ContainsKey ("Server.ComServer.GetCallComMethods")) {
				RPCSendStatistical.Add ("Server.ComServer.GetCallComMethods", new RPCStatisticalInfo ());
			}
			RPCSendStatistical ["Server.ComServer.GetCallComMethods"].CallCount++;
			RPCSendStatistical ["Server.ComServer.GetCallComMethods"].PkgSize += pkg.CurPtr ();
			long currentTime = CSUtility.Support.Time.HighPrecision_GetTickCount ();
			if (currentTime - CurStatisticalTime > TimeInterval) {
				CurStatisticalTime=currentTime;
				RPCSendStatistical ["Server.ComServer.GetCallComMethods"].CallCount=0;
				RPCSendStatistical ["Server.ComServer.GetCallComMethods"].PkgSize=0;
			}
			Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId=Network.NetworkFlow.ProcessId;
			Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
			Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize+=(uint)pkg.CurPtr();
		// With no arguments, the method byte alone identifies this request.
		pkg.SetMethod((byte)7);
		pkg.CallerCounter = sCCTer_GetCallComMethods;
		}
		private static RPC.RPCCallerCounter sCCTer_GetCallComMethods = RPC.RPCEntrance.GetCallerCounter((uint)2512156264U,"Server.ComServer.GetCallComMethods");
		/// <summary>
		/// Sends method byte 8 with one uint, the same type as the numeric keys passed to
		/// RPC.RPCEntrance.GetCallerCounter in this class.
		/// </summary>
		public void GetCallComMethodData(RPC.PackageWriter pkg,uint counterKey)
		{
			if (!RPCSendStatistical.ContainsKey ("Server.ComServer.GetCallComMethodData")) {
				RPCSendStatistical.Add ("Server.ComServer.GetCallComMethodData", new RPCStatisticalInfo ());
			}
			RPCSendStatistical ["Server.ComServer.GetCallComMethodData"].CallCount++;
			RPCSendStatistical ["Server.ComServer.GetCallComMethodData"].PkgSize += pkg.CurPtr ();
			long currentTime = CSUtility.Support.Time.HighPrecision_GetTickCount ();
			if (currentTime - CurStatisticalTime > TimeInterval) {
				CurStatisticalTime=currentTime;
				RPCSendStatistical ["Server.ComServer.GetCallComMethodData"].CallCount=0;
				RPCSendStatistical ["Server.ComServer.GetCallComMethodData"].PkgSize=0;
			}
			Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId=Network.NetworkFlow.ProcessId;
			Network.NetworkFlow.RPCSendNoClearStatistical.CallCount++;
			Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize+=(uint)pkg.CurPtr();
			// Written as uint, so a caller passing a signed value has to convert it first.
			pkg.Write(counterKey);
		pkg.SetMethod((byte)8);
		pkg.CallerCounter = sCCTer_GetCallComMethodData;
		}
		private static RPC.RPCCallerCounter sCCTer_GetCallComMethodData = RPC.RPCEntrance.GetCallerCounter((uint)1962635982U,"Server.ComServer.GetCallComMethodData");
	}
}
