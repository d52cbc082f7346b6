/*
 * Holds process-wide networking state: the current process id and traffic totals that RPC builders
 * keep adding to without resetting.
 */
using CSUtility;
using CSUtility.Data;
using RPC;
using CSUtility.Support;
using System.Diagnostics;

namespace Network
{
    public class NetworkFlow
    {
        public static uint ProcessId = (uint)(Process.GetCurrentProcess().Id);
        public static RPCProcessStatisticalInfo RPCSendNoClearStatistical = new RPCProcessStatisticalInfo();
    }
}
