/*
 * Runs an event handler on a separate debug runner so it can be paused and resumed. StartDebug and
 * the native finished callback do not act at once: both queue their work on RunnerManager's
 * start/finish queue, which runs when RunnerManager.Tick drains it. While a target runner exists,
 * Break yields it and Go resumes it. When the runner finishes, the callback clears the target and
 * sets EventRunnerFinished on the attached EventContext.
 */
using System;
using System.Runtime.InteropServices;
using CSUtility.Support.Runner;
using CSUtility.Support.Fiber;
using System.Threading;

namespace CSUtility.Support.Fiber
{
    /// <summary>
    /// Carries per-event debug state; CanBreak gates RunnerManager.Break and GatherDataValue, and
    /// CurrentThread is the thread that built the context.
    /// </summary>
    public class EventContext
    {
        public bool CanBreak = false;
        public Thread CurrentThread;
        public bool EventRunnerFinished = false;
        public bool IsUpdatingAssembly = false;
        public object Callee;
        public EventContext()
        {
            CurrentThread = Thread.CurrentThread;
        }
    }
    public class EventDebugger
    {
        public Thread Thread { get; private set; }
        /// <summary>
        /// Non-null while a debug session is running: set by the queued StartDebug action and
        /// cleared by the finished callback.
        /// </summary>
        Runner.Runner mDebugTarget { get; set; } = null;
        public EventDebugger(Thread thread)
        {
            Thread = thread;
        }
        /// <summary>
        /// Held in a static field so the delegate given to native code stays reachable and is not
        /// collected while native code can still call it.
        /// </summary>
        static DllImportAPI.Delegate_FOnRunnerFinished mOnRunnerFinished = new DllImportAPI.Delegate_FOnRunnerFinished(OnEventRunnerFinished);
        static void OnEventRunnerFinished(IntPtr debugger, IntPtr pRunner, string description)
        {
            RunnerManager.Instance.QueueRunnerSFAction(() =>
            {
                // The native side passes the debugger as a GCHandle pointer, which is turned back
                // into the managed object here.
                var dbgHandle = (GCHandle)debugger;
                var outerObj = dbgHandle.Target as EventDebugger;
                if (outerObj != null)
                {
                    outerObj.mDebugTarget?.Cleanup();
                    outerObj.mDebugTarget = null;
                    if (outerObj.DebugContext != null)
                        outerObj.DebugContext.EventRunnerFinished = true;
                }
                // The handle is freed even when its target is gone, so each finished notification
                // releases it exactly once.
                dbgHandle.Free();
            });
        }

        public UInt64 CallIndex = 0;
        public EventContext DebugContext = null;
        public void StartDebug(DllImportAPI.Delegate_RunnerProc proc)
        {
            RunnerManager.Instance.QueueRunnerSFAction(() =>
            {
                // Only one target at a time; calling StartDebug again while a runner exists
                // changes nothing.
                if (mDebugTarget != null)
                    return;

                RunnerManager.Instance.SetRunnerFinishedCallBack(mOnRunnerFinished);
                mDebugTarget = RunnerManager.Instance.CreateRunner(proc, this, 0, 0, "EventDebugTarget");
                if(mDebugTarget == null)
                {
                    return;
                }
                RunnerManager.Instance.StartRunner(mDebugTarget);
            });
        }
        public void Break()
        {
            if (mDebugTarget == null)
                return;
            mDebugTarget.Yield();
        }
        public bool IsDebuging()
        {
            return mDebugTarget != null;
        }
        public void Go()
        {
            if (mDebugTarget == null)
                return;
            RunnerManager.Instance.ResumeRunner(mDebugTarget);
        }
    }
}

namespace CSUtility.Support.Fiber
{
    public class Fiber
    {
        System.IntPtr mInner = System.IntPtr.Zero;
        public System.IntPtr Inner
        {
            get { return mInner; }
        }
        string mDescription;
        public Fiber(System.IntPtr inner, string description)
        {
            mInner = inner;
            mDescription = description;
        }
        /// <summary>
        /// Zeroing the pointer after release stops a second release of the same native object.
        /// </summary>
        ~Fiber()
        {
            if (mInner != System.IntPtr.Zero)
            {
                DllImportAPI.VIUnknown_Release(mInner);
                mInner = System.IntPtr.Zero;
            }
        }
        public string Description
        {
            get { return mDescription; }
        }
        public bool IsRun
        {
            get { return false; }
        }
        public void Yield()
        {
        }
    }
}
