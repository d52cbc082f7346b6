/*
 * Three per-process resource snapshots, for CPU, memory and network, each identified by process id
 * and name. Unlike the other records here, they carry no table or column attributes.
 */
using RPC;

namespace CSUtility.Data
{
    /// <summary>
    /// UsageRate is a float stored as given; no range is enforced.
    /// </summary>
    public class CPUInfo : IAutoSaveAndLoad
    {
        uint mProcessId;
        public uint ProcessId
        {
            get { return mProcessId; }
            set { mProcessId = value; }
        }
        string mProcessName;
        public string ProcessName
        {
            get { return mProcessName; }
            set { mProcessName = value; }
        }
        float mUsageRate;
        public float UsageRate
        {
            get { return mUsageRate; }
            set { mUsageRate = value; }
        }
    }
    /// <summary>
    /// Memory sizes are unsigned 64-bit values, so they cannot go negative. The working size is
    /// stored separately from the total, and nothing checks that it is no larger.
    /// </summary>
    public class MemoryInfo : IAutoSaveAndLoad
    {
        uint mProcessId;
        public uint ProcessId
        {
            get { return mProcessId; }
            set { mProcessId = value; }
        }
        string mProcessName;
        public string ProcessName
        {
            get { return mProcessName; }
            set { mProcessName = value; }
        }
        ulong mWorkMemorySize;
        public ulong WorkMemorySize
        {
            get { return mWorkMemorySize; }
            set { mWorkMemorySize = value; }
        }
        ulong mTotalMemorySize;
        public ulong TotalMemorySize
        {
            get { return mTotalMemorySize; }
            set { mTotalMemorySize = value; }
        }
    }
    /// <summary>
    /// Same shape as CPUInfo: id, name and a float usage rate with no range check.
    /// </summary>
    public class NetInfo : IAutoSaveAndLoad
    {
        uint mProcessId;
        public uint ProcessId
        {
            get { return mProcessId; }
            set { mProcessId = value; }
        }
        string mProcessName;
        public string ProcessName
        {
            get { return mProcessName; }
            set { mProcessName = value; }
        }
        float mUsageRate;
        public float UsageRate
        {
            get { return mUsageRate; }
            set { mUsageRate = value; }
        }
    }
}
