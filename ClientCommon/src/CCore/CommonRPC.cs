/*
 * The calls any server may make on the engine itself: the engine's performance figures, sent back
 * as text to the caller.
 */
using System;

namespace CCore
{
    [RPC.RPCClass(typeof(CommonRPC))]
    public class CommonRPC : RPC.RPCObject
    {
        static CommonRPC smInstance = new CommonRPC();
        public static CommonRPC Instance
        {
            get { return smInstance; }
        }

        public static RPC.RPCClassInfo smRpcClassInfo = new RPC.RPCClassInfo();
        public virtual RPC.RPCClassInfo GetRPCClassInfo()
        {
            return smRpcClassInfo;
        }

        /// <summary>
        /// Replies with the frame and actor figures of the engine, one "name=value" a line, after
        /// the request's message.
        /// </summary>
        [RPC.RPCMethod(100, true, false, -1)]
        public void RPC_GetPerformanceData(string msg, CSUtility.Net.NetConnection connect, RPC.RPCForwardInfo fwd)
        {
            var e = Engine.Instance;
            var report = string.Format("{0}\nFrame={1}\nElapsedMs={2}\nFrameMs={3}\nTickActors={4}\nRenderActors={5}",
                msg, e.CurRenderFrame, e.GetElapsedMillisecond(), e.GetFrameMillisecond(), e.TickActorNumber, e.RenderActorNumber);
            var pkg = new RPC.PackageWriter();
            pkg.Write(report);
            if (fwd != null)
                pkg.DoReturn(connect, fwd.ReturnSerial);
        }
    }
}
