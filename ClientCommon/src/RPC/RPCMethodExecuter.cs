/*
 * Base classes for received remote calls: callers use MethodExe, which times the overridable
 * Execute, while subclasses supply the actual work. Both classes return null and report limit
 * level 0 until overridden.
 */
using System.Net.Sockets;
using System.Xml.Serialization;
using CSUtility;
using CSUtility.Net;
using CSUtility.Performance;
using RPC;

namespace RPC
{
    public class RPCMethodExecuter
    {
        public string mMethodFullName;
        public string mMethodName;

        public int TotalCallCount;
        public long TotalReadSize;

        /// <summary>
        /// Static, so every executer subclass and instance records into one shared counter.
        /// </summary>
        public static PerfCounter mReadTimer = PerfCounter.GetPerfCounter("TcpClient.RecievePkg.MethodExe", true);
        public virtual int LimitLevel
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns whatever Execute yields, so a subclass that overrides only Execute still gets
        /// timed.
        /// </summary>
        public virtual object MethodExe(NetConnection connect, RPCObject obj, PackageProxy pkg, RPCForwardInfo fwd)
        {
            mReadTimer.Begin();
            var result = Execute(connect, obj, pkg, fwd);
            mReadTimer.End();
            return result;
        }

        public virtual object Execute(NetConnection connect, RPCObject obj, PackageProxy pkg, RPCForwardInfo fwd)
        {
            return null;
        }
    }

    public class RPCIndexerExecuter
    {
        public string mMethodName;
        public virtual int LimitLevel
        {
            get
            {
                return 0;
            }
        }

        public virtual RPCObject Execute(RPCObject obj, PackageProxy pkg)
        {
            return null;
        }
    }
}
