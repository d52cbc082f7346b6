/*
 * A named timing counter: Begin/End bracket one hit. It counts only while Enable is set
 * (RPCPerfQuery reads AvgTime, AvgHit and MaxTimeInCounter).
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace CSUtility.Performance
{
    public class PerfCounter
    {
        static Dictionary<string, PerfCounter> smCounters = new Dictionary<string, PerfCounter>();

        /// <summary>
        /// The counter of that name; a new one when there is none and create is set, else null.
        /// </summary>
        public static PerfCounter GetPerfCounter(string name, bool create = true)
        {
            lock (smCounters)
            {
                PerfCounter counter;
                if (!smCounters.TryGetValue(name, out counter) && create)
                {
                    counter = new PerfCounter(name);
                    smCounters[name] = counter;
                }
                return counter;
            }
        }

        public string Name { get; private set; }
        public bool Enable { get; set; }
        long mBegin;
        long mTotalTicks;
        int mHits;
        long mMaxTicks;

        PerfCounter(string name)
        {
            Name = name;
        }

        public void Begin()
        {
            if (Enable)
                mBegin = Stopwatch.GetTimestamp();
        }

        public void End()
        {
            if (!Enable || mBegin == 0)
                return;
            var ticks = Stopwatch.GetTimestamp() - mBegin;
            mBegin = 0;
            lock (this)
            {
                mTotalTicks += ticks;
                mHits++;
                if (ticks > mMaxTicks)
                    mMaxTicks = ticks;
            }
        }

        static long ToMicroseconds(long ticks)
        {
            return ticks * 1000000 / Stopwatch.Frequency;
        }

        /// <summary>
        /// Microseconds per hit.
        /// </summary>
        public long AvgTime
        {
            get
            {
                lock (this)
                    return mHits == 0 ? 0 : ToMicroseconds(mTotalTicks / mHits);
            }
        }

        /// <summary>
        /// Hits counted.
        /// </summary>
        public int AvgHit
        {
            get
            {
                lock (this)
                    return mHits;
            }
        }

        /// <summary>
        /// The longest hit in microseconds.
        /// </summary>
        public long MaxTimeInCounter
        {
            get
            {
                lock (this)
                    return ToMicroseconds(mMaxTicks);
            }
        }
    }
}
