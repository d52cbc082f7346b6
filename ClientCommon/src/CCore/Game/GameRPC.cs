/*
 * Receives server-sent RPC calls and hands each one to a public delegate, or to the runner manager
 * for debug breaks. It also sends performance-counter requests through the gate server connection.
 * The two RPCPerfQuery objects pair up across the request. BeginTargetReportPerf sets up
 * RecievePerfQuery under a fresh session and sends the counter names. GM_StartPerfCounter fills
 * SendPerfQuery from the same layout and records the target id. PerfQueryTick then sends
 * SendPerfQuery data about once a second. GM_ReportPerfCounter decodes incoming reports with
 * RecievePerfQuery and raises OnReciveReportPerfCount.
 */
using System;
using RPC;

namespace CCore.Game
{
    public class GameRPC
    {
        /// <summary>
        /// Holds the targetId from the latest GM_StartPerfCounter call; PerfQueryTick sends it as
        /// the first argument of every report.
        /// </summary>
        System.Guid SendTargetId;

        public delegate void Delegate_OnReciveReportPerfCount(CSUtility.Performance.RPCPerfQuery.PfValue[] values);
        /// <summary>
        /// Raised by GM_ReportPerfCounter with the decoded values; while it is null, reports are
        /// still decoded and then dropped.
        /// </summary>
        public Delegate_OnReciveReportPerfCount OnReciveReportPerfCount;

        [RPCMethod(400, false, false, -1)]
        public void RPC_Debug_OnServerBreakDataRecive(DataReader data)
        {
            System.Guid session;
            // The session id is read before the thread id, so the sender must write the two Guids
            // in that order.
            data.Read(out session);
            System.Guid threadId;
            data.Read(out threadId);
            CSUtility.Support.Runner.RunnerManager.Instance._OnBreak(session, threadId);
        }

        [RPCMethod(100, true, false, -1)]
        public void GM_StartPerfCounter(System.Guid targetId, System.Guid session, DataReader dr)
        {
            SendTargetId = targetId;
            int count = 0;
            // The payload is an int count followed by that many strings, the same layout
            // BeginTargetReportPerf writes; a count of 0 gives an empty name array.
            dr.Read(out count);
            var names = new string[count];
            for (int i = 0; i < count; i++)
            {
                dr.Read(out names[i]);
            }

            // PerfQueryTick reads SendPerfQuery on each interval, so this call is what gives it
            // something to report.
            SendPerfQuery.CreateQuery(session, names);
        }

        [RPCMethod(100, true, false, -1)]
        public void GM_StopPerfCounter()
        {
            SendPerfQuery.ReleaseQuery();
        }

        [RPCMethod(100, true, false, -1)]
        public void GM_ReportPerfCounter(System.Guid session, DataReader dr)
        {
            // Decoding relies on RecievePerfQuery, which BeginTargetReportPerf set up for this
            // session with the names it requested.
            var values = RecievePerfQuery.GetValues(session, dr);
            if (OnReciveReportPerfCount != null)
                OnReciveReportPerfCount(values);
        }

        /// <summary>
        /// Static cache shared by all instances; it is resolved from the hall server method name on
        /// first use and reused afterwards.
        /// </summary>
        static System.Reflection.MethodInfo[] mCalls_HallServer_GM_StartPerfCounter;
        public String LoginAccountName;
        public void BeginTargetReportPerf(string targetAccount, string[] names)
        {
            // A new session per request keys the local receive query and travels with the request,
            // so later reports can be matched to it.
            var session = System.Guid.NewGuid();
            RecievePerfQuery.CreateQuery(session, names);
            DataWriter dw = new DataWriter();
            dw.Write(names.Length);
            for (int i = 0; i < names.Length; i++)
            {
                dw.Write(names[i]);
            }
            if (mCalls_HallServer_GM_StartPerfCounter == null)
            {
                mCalls_HallServer_GM_StartPerfCounter = RPC.PackageWriter.GetRPCCallMethods(CSUtility.Helper.enCSType.Server, "HGet_HallServer.GM_StartPerfCounter");
            }
            // The argument order is target account, own login name, session, then the name
            // payload, and it has to match the remote method's parameters.
            RPC.PackageWriter.RPCCallMethod(CSUtility.Helper.enCSType.Server, mCalls_HallServer_GM_StartPerfCounter, new object[]
				{
					targetAccount, LoginAccountName, session, dw
				}).DoClient2Planes(Engine.Instance.Client.GateSvrConnect);
        }

        static System.Reflection.MethodInfo[] mCalls_HallServer_GM_StopPerfCounter;
        public void EndTargetReportPerf(string account)
        {
            if (mCalls_HallServer_GM_StopPerfCounter == null)
            {
                mCalls_HallServer_GM_StopPerfCounter = RPC.PackageWriter.GetRPCCallMethods(CSUtility.Helper.enCSType.Server, "HGet_HallServer.GM_StopPerfCounter");
            }
            RPC.PackageWriter.RPCCallMethod(CSUtility.Helper.enCSType.Server, mCalls_HallServer_GM_StopPerfCounter, new object[]
				{
					account
				}).DoClient2Planes(Engine.Instance.Client.GateSvrConnect);
        }

        CSUtility.Performance.RPCPerfQuery SendPerfQuery = new CSUtility.Performance.RPCPerfQuery();
        CSUtility.Performance.RPCPerfQuery RecievePerfQuery = new CSUtility.Performance.RPCPerfQuery();
        static System.Reflection.MethodInfo[] mCalls_HallServer_GM_ReportPerfCounter;
        long ElapseTime = 1000; // 定义上传频率为每秒上传一次
        public void PerfQueryTick(long elapseMillisecond)
        {
            // Each tick subtracts the elapsed time, and a report fires only once the budget drops
            // below zero. For example, 300 ms ticks take it 1000, 700, 400, 100, then -200, so the
            // fourth tick sends. The budget is then reset to a flat 1000, and the overshoot is not
            // carried over.
            ElapseTime -= elapseMillisecond;
            if (ElapseTime < 0)
            {
                // A null writer means there is nothing to report; the timer is still reset below,
                // so the next try comes a full interval later.
                var dw = SendPerfQuery.WriteData();
                if (dw != null)
                {
                    if (mCalls_HallServer_GM_ReportPerfCounter == null)
                    {
                        mCalls_HallServer_GM_ReportPerfCounter = RPC.PackageWriter.GetRPCCallMethods(CSUtility.Helper.enCSType.Server, "HGet_HallServer.GM_ReportPerfCounter");
                    }
                    RPC.PackageWriter.RPCCallMethod(CSUtility.Helper.enCSType.Server, mCalls_HallServer_GM_ReportPerfCounter, new object[]
                    {
				        SendTargetId, SendPerfQuery.Session, dw
			        }).DoClient2Planes(Engine.Instance.Client.GateSvrConnect);
                }
                ElapseTime = 1000;
            }
        }

        public delegate void FGetAskFriendMsgEvent(byte msgType,CSUtility.Data.RoleCom roleData);
        public FGetAskFriendMsgEvent GetAskFriendMsgEvent;
        [RPCMethod(400, false, false, -1)]
        public void RPC_GetAskFriendMsg(byte msgType, CSUtility.Data.RoleCom roleData)
        {
            // The same pattern holds for every notification below: with no handler attached, the
            // call is received and ignored.
            if (GetAskFriendMsgEvent != null)
                GetAskFriendMsgEvent(msgType, roleData);
        }
        public delegate void FUpdataFriendEvent(byte msgType, CSUtility.Data.RoleCom roleData,byte isLine);
        public FUpdataFriendEvent UpdataFriendEvent;
        [RPCMethod(400, false, false, -1)]
        public void RPC_UpdataFriend(byte msgType, CSUtility.Data.RoleCom roleData,byte isLine)
        {
            if (UpdataFriendEvent != null)
                UpdataFriendEvent(msgType, roleData,isLine);
        }
        public delegate void FReceiveTeamMsgEvent(byte msgType, CSUtility.Data.RoleCom roleData);
        public FReceiveTeamMsgEvent ReceiveTeamMsgEvent;
        [RPCMethod(400, false, false, -1)]
        public void RPC_ReceiveTeamMsg(byte type, CSUtility.Data.RoleCom sender)
        {
            if (ReceiveTeamMsgEvent != null)
                ReceiveTeamMsgEvent(type,sender);
        }
        public delegate void FAddTalkMsgEvent(sbyte channel, string sender, string msg, RPC.DataReader hyperLink);
        public FAddTalkMsgEvent AddTalkMsgEvent;
        [RPCMethod(400, false, false, -1)]
        public void RPC_AddTalkMsg(sbyte channel, string sender, string msg, DataReader hyperLink)
        {
            if (AddTalkMsgEvent != null)
                AddTalkMsgEvent(channel, sender, msg, hyperLink);
        }

        public Logic.Manager.ManagerRPC mManagerRPC;
        /// <summary>
        /// Exposes mManagerRPC as RPC child object 9, so calls addressed to that child reach
        /// whatever instance has been assigned to the public field.
        /// </summary>
        [RPCChildObject(9, 0, false)]
        public Logic.Manager.ManagerRPC ManagerRPC
        {
            get { return mManagerRPC; }
        }
    }
}
