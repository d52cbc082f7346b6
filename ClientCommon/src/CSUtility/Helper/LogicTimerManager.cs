/*
 * Named timers of the game logic: the game's logic tick advances them, and each fires its
 * callback every interval for as long as the callback returns true and nobody removes it.
 */
using System.Collections.Generic;
using CSUtility.Support.Fiber;

namespace CSUtility.Helper
{
    public class LogicTimerManager
    {
        static LogicTimerManager smInstance = new LogicTimerManager();
        public static LogicTimerManager Instance
        {
            get { return smInstance; }
        }

        class LogicTimer
        {
            public string Name;
            public long Interval;
            public long Elapsed;
            public FOnTimer OnTimer;
        }

        Dictionary<string, LogicTimer> mTimers = new Dictionary<string, LogicTimer>();

        /// <summary>
        /// Starts the timer name (replacing one of that name); it first fires one interval later.
        /// </summary>
        public void AddLogicTimer(string name, long interval, FOnTimer onTimer)
        {
            if (name == null || onTimer == null)
                return;
            lock (mTimers)
                mTimers[name] = new LogicTimer() { Name = name, Interval = interval, OnTimer = onTimer };
        }

        public void RemoveLogicTimer(string name)
        {
            if (name == null)
                return;
            lock (mTimers)
                mTimers.Remove(name);
        }

        /// <summary>
        /// Advances every timer by elapsedMs and fires those whose interval has passed (once per
        /// tick); a callback that returns false ends its timer.
        /// </summary>
        public void Tick(long elapsedMs)
        {
            List<LogicTimer> timers;
            lock (mTimers)
                timers = new List<LogicTimer>(mTimers.Values);
            foreach (var timer in timers)
            {
                timer.Elapsed += elapsedMs;
                if (timer.Elapsed < timer.Interval)
                    continue;
                timer.Elapsed = timer.Interval > 0 ? timer.Elapsed % timer.Interval : 0;
                bool goOn;
                try
                {
                    goOn = timer.OnTimer(timer.Name, new EventContext());
                }
                catch (System.Exception ex)
                {
                    Program.LogInfo("LogicTimer " + timer.Name + ": " + ex);
                    goOn = false;
                }
                if (goOn)
                    continue;
                lock (mTimers)
                {
                    LogicTimer cur;
                    if (mTimers.TryGetValue(timer.Name, out cur) && cur == timer)
                        mTimers.Remove(timer.Name);
                }
            }
        }
    }
}
