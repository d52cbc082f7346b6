using System;
using System.Collections.Generic;

namespace RPC
{
    /// <summary>
    /// Sends of one proxy method ("A.B.M"), counted when its package goes out.
    /// </summary>
    public class RPCCallerCounter
    {
        public uint Hash;
        public string Name;
        public long CallCount;
        public long SendSize;
    }

    public class RPCEntrance
    {
        static Dictionary<uint, RPCCallerCounter> smCounters = new Dictionary<uint, RPCCallerCounter>();

        /// <summary>
        /// One counter per hash, shared by every caller asking for it.
        /// </summary>
        public static RPCCallerCounter GetCallerCounter(uint hash, string name)
        {
            lock (smCounters)
            {
                RPCCallerCounter counter;
                if (!smCounters.TryGetValue(hash, out counter))
                {
                    counter = new RPCCallerCounter();
                    counter.Hash = hash;
                    counter.Name = name;
                    smCounters[hash] = counter;
                }
                return counter;
            }
        }
    }

    public class RPCStatisticalInfo
    {
        public long CallCount;
        public ulong PkgSize;
    }

    /// <summary>
    /// Totals of a process, never cleared (PkgSize wraps past uint.MaxValue).
    /// </summary>
    public class RPCProcessStatisticalInfo
    {
        public uint ProcessId;
        public long CallCount;
        public uint PkgSize;
    }

    /// <summary>
    /// A side's method table: each class's methods by index ("Class->Method"), and the hash of the
    /// whole table (RPCHashCode) that TestRPCVersion compares.
    /// </summary>
    public class RPCVersionManager
    {
        public int RPCHashCode;
        Dictionary<string, string> mMethods = new Dictionary<string, string>();

        public void RegMethodIndex(string className, uint hash, byte index, string fullName)
        {
            mMethods[className + ":" + index] = fullName;
        }

        /// <summary>
        /// "Class->Method" of the method at index, or null.
        /// </summary>
        public string GetMethodName(string className, byte index)
        {
            string name;
            return mMethods.TryGetValue(className + ":" + index, out name) ? name : null;
        }
    }
}
