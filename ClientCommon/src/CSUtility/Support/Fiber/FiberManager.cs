/*
 * Keeps per-thread debugging state for scripted event code and state machines. FiberThreadManager
 * is a process-wide singleton that maps each Thread to its own FiberManager, created by
 * StartFiber(thread). Most of its thread-taking methods look that manager up and forward the call,
 * so StartFiber must run for a thread before debuggers, breaks or queued actions can be handled
 * there. Each FiberManager holds its registered debuggers by id, sets generated static break flags
 * through reflection, and runs queued actions one step per Tick. The _Remote methods send the same
 * commands to the server over RPC, and the GatherData part keeps named watch values per id that
 * can be read and set locally or remotely.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Reflection;
using CSUtility;

namespace CSUtility.Support.Fiber
{
    /// <summary>
    /// Per-thread state: registered debuggers keyed by debugger id, and queues of pending actions
    /// keyed by caller id that Tick drains.
    /// </summary>
    public class FiberManager
    {
        /// <summary>
        /// Native handle; the constructor leaves it at IntPtr.Zero and the finalizer releases it
        /// only when it is non-zero.
        /// </summary>
        private System.IntPtr mInner;
        private ConcurentObjManager<Guid, DebuggerData> mDebuggerItems = new ConcurentObjManager<Guid, DebuggerData>();
        /// <summary>
        /// Per-id first-in-first-out lists of actions; EnqueueAction appends to them, and
        /// TickToInvokeAction runs only the head of each list per tick.
        /// </summary>
        ConcurentObjManager<Guid, List<QueueFuncClass>> mEventUpdateActionDic = new ConcurentObjManager<Guid, List<QueueFuncClass>>();

        public System.IntPtr Inner
        {
            get { return mInner; }
        }

        /// <summary>
        /// One registered debugger: the EventDebugger bound to the thread given at registration,
        /// plus a RoleIds set.
        /// </summary>
        public class DebuggerData
        {
            public EventDebugger Debugger;
            public ConcurentObjManager<Guid, Guid> RoleIds = new ConcurentObjManager<Guid, Guid>();
        }

        /// <summary>
        /// A second call with the same debuggerId returns the existing entry and ignores the thread
        /// argument, so the debugger stays bound to the thread of the first call.
        /// </summary>
        public DebuggerData AddDebuggerItem(Thread thread, Guid debuggerId)
        {
            if (mDebuggerItems.ContainsKey(debuggerId) == false)
            {
                DebuggerData data = new DebuggerData();
                data.Debugger = new EventDebugger(thread);
                mDebuggerItems.Add(debuggerId, data);
                return data;
            }
            else
            {
                return mDebuggerItems[debuggerId];
            }
        }

        public void RemoveDebuggerItem(Guid debuggerId)
        {
            mDebuggerItems.Remove(debuggerId);
        }

        public DebuggerData GetDebuggerData(Guid debuggerId)
        {
            return mDebuggerItems[debuggerId];
        }

        /// <summary>
        /// Returns null when debuggerId was never added or has since been removed.
        /// </summary>
        public EventDebugger GetDebugger(Guid debuggerId)
        {
            if (mDebuggerItems.ContainsKey(debuggerId))
            {
                var debuggerData = mDebuggerItems.FindObj(debuggerId);
                return debuggerData.Debugger;
            }
            return null;
        }

        /// <summary>
        /// Selects how SetBreakEnable locates the break flag; Unknow matches neither branch there,
        /// so it changes nothing.
        /// </summary>
        public enum enEventType
        {
            Unknow = 0,
            FSMEvent = 1,
            LogicEvent = 2,
        }

        /// <summary>
        /// A break toggle sent as an RPC argument: which debugger, which break point, and the
        /// desired on/off state.
        /// </summary>
        public class EventBreakContext : RPC.IAutoSaveAndLoad
        {
            public Guid DebuggerID { get; set; }
            public Guid BreakID { get; set; }
            public bool Enable { get; set; }
        }

        public class LogicEventBreakContext : EventBreakContext
        {
        }

        /// <summary>
        /// FSM breaks also need the state machine template id and the generated class name to
        /// locate the flag.
        /// </summary>
        public class FSMEventBreakContext : EventBreakContext
        {
            public Guid FSMID { get; set; }
            public string ClassName { get; set; }
        }

        /// <summary>
        /// Each break point is a static bool field named BreakEnable_&lt;BreakID&gt; on a generated
        /// type; this method finds that field by reflection and assigns Enable to it. Any failed
        /// lookup (template, assembly, type or field) ends the call quietly and leaves the flag
        /// unchanged.
        /// </summary>
        public void SetBreakEnable(enEventType enType, EventBreakContext context)
        {
            if (enType == enEventType.FSMEvent)
            {
                var contextValue = (context as FSMEventBreakContext);
                var template = CSUtility.AISystem.FStateMachineTemplateManager.Instance.GetFSMTemplate(contextValue.FSMID, false);
                if(template==null)
                {
                    return;
                }
                var vAssembly = template.GetAssembly();
                if(vAssembly==null)
                {
                    return;
                }
                // The type name is built from the FSM id, the template's CSType and ClassName, as
                // FSM_<id>_<CSType>.<ClassName>, with ids formatted by
                // Program.GetValuedGUIDString.
                var breakContextType = vAssembly.GetType(string.Format("FSM_{0}_{1}.{2}", Program.GetValuedGUIDString(contextValue.FSMID), template.CSType.ToString(),
                    contextValue.ClassName));
                if (breakContextType == null)
                {
                    return;
                }
                var field = breakContextType.GetField("BreakEnable_" + Program.GetValuedGUIDString(contextValue.BreakID));
                if(field==null)
                {
                    return;
                }

                // Passing null as the target requires a static field; SetValue on an instance
                // field with a null target throws.
                field.SetValue(null, contextValue.Enable);
            }
            else if (enType == enEventType.LogicEvent)
            {
                var contextValue = context;
                // For logic events the debugger id is also the callee key, and it names the
                // generated class EventCallBack.Class_<id>.
                var callee = CSUtility.Helper.EventCallBackManager.Instance.GetCallee(contextValue.DebuggerID);
                if(callee==null || callee.Assembly==null)
                {
                    return;
                }
                var breakContextType = callee.Assembly.GetType(string.Format("EventCallBack.Class_{0}", Program.GetValuedGUIDString(contextValue.DebuggerID)));
                if (breakContextType == null)
                {
                    return;
                }
                var field = breakContextType.GetField("BreakEnable_" + Program.GetValuedGUIDString(contextValue.BreakID));
                if (field == null)
                {
                    return;
                }

                field.SetValue(null, contextValue.Enable);
            }
        }
        public void SetFiberFinishedCallBack(DllImportAPI.Delegate_FOnFiberFinished proc)
        {
        }

        public FiberManager()
        {
            mInner = IntPtr.Zero;
        }

        /// <summary>
        /// Releases the native handle once and zeroes it, so a second pass does nothing.
        /// </summary>
        ~FiberManager()
        {
            if (mInner != IntPtr.Zero)
            {
                DllImportAPI.VIUnknown_Release(mInner);
                mInner = IntPtr.Zero;
            }
        }

        public void StartFiber()
        {
        }

        public void EndFiber()
        {
        }

        public Fiber CreateFiber(DllImportAPI.Delegate_FiberProc proc, EventDebugger debugger, uint stackLimit, uint stackReserve, string desciption)
        {
            return null;
        }

        public void ResumeFiber(Fiber fiber)
        {
        }

        public bool DebugMode = false;
        /// <summary>
        /// Set by FiberThreadManager.StartFiber so that breaks are forwarded to the singleton's own
        /// OnBreak event.
        /// </summary>
        public Delegate_OnBreak OnBreak;

        public delegate void Delegate_OnBreak(Guid debuggerId, Guid breakId);
        /// <summary>
        /// Ignored when the context disallows breaking or debuggerId is not registered. Otherwise
        /// the OnBreak listeners are notified first, and then the debugger's Break is invoked.
        /// </summary>
        public void Break(EventContext context, Guid debuggerId, Guid breakId)
        {
            if (context.CanBreak == false)
                return;

            var data = mDebuggerItems.FindObj(debuggerId);
            if (data == null)
                return;

            if (OnBreak != null)
                OnBreak(debuggerId, breakId);

            data.Debugger.Break();
        }

        /// <summary>
        /// Resumes through the registered debugger; an unknown id is ignored.
        /// </summary>
        public void Go(Guid debuggerId)
        {
            var data = mDebuggerItems.FindObj(debuggerId);
            if (data == null)
                return;

            data.Debugger.Go();
        }

        public class QueueFuncContext
        {
        }

        /// <summary>
        /// Wraps one queued action with a fresh unique ID; the action returns true when it has
        /// finished and can be dropped from its list.
        /// </summary>
        public class QueueFuncClass
        {
            public Guid ID { get; } = Guid.NewGuid();
            public Func<QueueFuncContext, bool> Funcs;
        }
        /// <summary>
        /// Creates the list for a new id on first use; actions for the same id then run strictly in
        /// enqueue order, one per Tick.
        /// </summary>
        public void EnqueueAction(Guid id, Func<QueueFuncContext, bool> act)
        {
            List<QueueFuncClass> acts;
            if(mEventUpdateActionDic.TryGetValue(id, out acts) == false)
            {
                acts = new List<QueueFuncClass>();
                mEventUpdateActionDic[id] = acts;
            }
 
            QueueFuncClass actClass = new QueueFuncClass();
            actClass.Funcs = act;
            acts.Add(actClass);
        }

        /// <summary>
        /// Each tick calls only the first action of every id's list, passing a new
        /// QueueFuncContext. A true result removes that action so the next one runs on the
        /// following tick; false keeps it to be retried. Example: A returns false and then true,
        /// and B returns true. Tick 1 retries A, tick 2 removes A, tick 3 removes B, and tick 4
        /// finds the list empty and returns FER_Erase for that id.
        /// </summary>
        void TickToInvokeAction()
        {
            if (mEventUpdateActionDic.Count > 0)
            {
                mEventUpdateActionDic.For_Each((Guid id, List<QueueFuncClass> list, object obj) =>
                {
                    if (list.Count > 0)
                    {
                        var context = new QueueFuncContext();
                        if (list[0].Funcs(context))
                        {
                            list.RemoveAt(0);
                        }
                        return EForEachResult.FER_Continue;
                    }
                    else
                    {
                        return EForEachResult.FER_Erase;
                    }
                }, null);
            }
        }

        private void TickRemoveFinishedFiber()
        {
        }

        public void AutoResumeFiber(long limitTime)
        {
        }

        /// <summary>
        /// Queued actions run before finished fibers are cleaned up.
        /// </summary>
        public void Tick()
        {
            TickToInvokeAction();
            TickRemoveFinishedFiber();
        }
    }

    /// <summary>
    /// Process-wide registry from Thread to FiberManager, plus break-point records and watch values
    /// shared by all threads.
    /// </summary>
    public class FiberThreadManager
    {
        ConcurentObjManager<Thread, FiberManager> mThreadFiberMagDic = new ConcurentObjManager<Thread, FiberManager>();

        /// <summary>
        /// The single instance, created when the type is initialised.
        /// </summary>
        public static FiberThreadManager Instance
        {
            get { return smInstance; }
        }
        private static FiberThreadManager smInstance = new FiberThreadManager();

        #region Fiber
        /// <summary>
        /// RPC method tables are looked up by name on first remote use and cached in these fields.
        /// </summary>
        MethodInfo[] mStartFiberRemoteCall;
        MethodInfo[] mEndFiberRemoteCall;
        /// <summary>
        /// Returns the existing manager for the thread. Otherwise it creates one, hooks that
        /// manager's OnBreak to this singleton's event, and registers it for the thread.
        /// </summary>
        public FiberManager StartFiber(Thread thread)
        {
            FiberManager fibMag = null;
            if (mThreadFiberMagDic.TryGetValue(thread, out fibMag))
            {
                return fibMag;
            }

            fibMag = new FiberManager();
            fibMag.OnBreak += _OnBreak;
            fibMag.StartFiber();
            mThreadFiberMagDic[thread] = fibMag;

            return fibMag;
        }

        public void StartFiber_Remote(CSUtility.Net.NetConnection connect)
        {
            if (mStartFiberRemoteCall == null)
            {
                mStartFiberRemoteCall = RPC.PackageWriter.GetRPCCallMethods(Helper.enCSType.Server, @"HGet_GateServer.RPC_Debug_StartFiber");
            }

            var call = RPC.PackageWriter.RPCCallMethod(Helper.enCSType.Server, mStartFiberRemoteCall);
            call.DoCommand(connect, RPC.CommandTargetType.DefaultType);
        }

        /// <summary>
        /// Raised through _OnBreak for breaks on the manager of any thread.
        /// </summary>
        public event FiberManager.Delegate_OnBreak OnBreak;
        public void _OnBreak(Guid debuggerId, Guid breakId)
        {
            if (OnBreak != null)
                OnBreak(debuggerId, breakId);
        }

        /// <summary>
        /// An unknown thread is a no-op. Otherwise the manager is ended and dropped, and its
        /// debuggers and queued actions go with it.
        /// </summary>
        public void EndFiber(Thread thread)
        {
            FiberManager fibMag = null;
            if (mThreadFiberMagDic.TryGetValue(thread, out fibMag))
            {
                fibMag.EndFiber();
                mThreadFiberMagDic.Remove(thread);
            }
        }

        public void EndFiber_Remote(CSUtility.Net.NetConnection connect)
        {
            if (mEndFiberRemoteCall == null)
            {
                mEndFiberRemoteCall = RPC.PackageWriter.GetRPCCallMethods(Helper.enCSType.Server, @"HGet_GateServer.RPC_Debug_EndFiber");
            }

            var call = RPC.PackageWriter.RPCCallMethod(Helper.enCSType.Server, mEndFiberRemoteCall);
            call.DoCommand(connect, RPC.CommandTargetType.DefaultType);
        }
        #endregion

        #region EventDebugger

        MethodInfo[] mAddDebuggerItemRemoteCall;
        MethodInfo[] mRemoveDebuggerItemRemoteCall;

        /// <summary>
        /// Needs StartFiber for this thread first; a null lookup returns null instead of
        /// registering the debugger.
        /// </summary>
        public FiberManager.DebuggerData AddDebuggerItem(Thread thread, Guid debuggerId)
        {
            FiberManager fibMag = mThreadFiberMagDic[thread];
            if (fibMag == null)
                return null;

            return fibMag.AddDebuggerItem(thread, debuggerId);
        }

        /// <summary>
        /// Only sends roleId and debuggerId as a server RPC; no local state changes.
        /// </summary>
        public void AddDebuggerItem_Remote(CSUtility.Net.NetConnection connect, Guid roleId, Guid debuggerId)
        {
            if (mAddDebuggerItemRemoteCall == null)
            {
                mAddDebuggerItemRemoteCall = RPC.PackageWriter.GetRPCCallMethods(Helper.enCSType.Server, @"HGet_GateServer.RPC_Debug_AddDebuggerItem");
            }

            var call = RPC.PackageWriter.RPCCallMethod(Helper.enCSType.Server, mAddDebuggerItemRemoteCall, roleId, debuggerId);
            call.DoCommand(connect, RPC.CommandTargetType.DefaultType);
        }

        public void RemoveDebuggerItem(Thread thread, Guid debuggerId)
        {
            var fiberMag = mThreadFiberMagDic[thread];
            if (fiberMag == null)
                return;

            fiberMag.RemoveDebuggerItem(debuggerId);
        }

        public void RemoveDebuggerItem_Remote(CSUtility.Net.NetConnection connect, Guid roleId, Guid debuggerId)
        {
            if (mRemoveDebuggerItemRemoteCall == null)
            {
                mRemoveDebuggerItemRemoteCall = RPC.PackageWriter.GetRPCCallMethods(Helper.enCSType.Server, @"HGet_GateServer.RPC_Debug_RemoveDebuggerItem");
            }

            var call = RPC.PackageWriter.RPCCallMethod(Helper.enCSType.Server, mRemoveDebuggerItemRemoteCall, roleId, debuggerId);
            call.DoCommand(connect, RPC.CommandTargetType.DefaultType);
        }
        #endregion

        #region EventBreak

        MethodInfo[] mBreakEnableRemoteCall_LogicEvent;
        MethodInfo[] mBreakEnableRemoteCall_FSMEvent;
        MethodInfo[] mGoRemoteCall;
        /// <summary>
        /// Maps DebuggerID to a map from BreakID to the last Enable value, for every toggle passed
        /// to SetBreakEnable.
        /// </summary>
        ConcurentObjManager<Guid, ConcurentObjManager<Guid, bool>> mBreakedPoints = new ConcurentObjManager<Guid, ConcurentObjManager<Guid, bool>>();

        public ConcurentObjManager<Guid, ConcurentObjManager<Guid, bool>> BreakedPoints
        {
            get { return mBreakedPoints; }
        }

        /// <summary>
        /// A null context is ignored. The flag is set through the thread's manager when one exists,
        /// and the toggle is always recorded in BreakedPoints, even without a manager. Example:
        /// enabling and then disabling break B of debugger D leaves BreakedPoints[D][B] == false.
        /// </summary>
        public void SetBreakEnable(Thread thread, FiberManager.enEventType type, FiberManager.EventBreakContext context)
        {
            if (context == null)
                return;
            
            var fiberMag = mThreadFiberMagDic[thread];
            if (fiberMag != null)
                fiberMag.SetBreakEnable(type, context);

            ConcurentObjManager<Guid, bool> bps;
            if (mBreakedPoints.TryGetValue(context.DebuggerID, out bps) == false)
            {
                bps = new ConcurentObjManager<Guid, bool>();
                mBreakedPoints[context.DebuggerID] = bps;
            }

            bps[context.BreakID] = context.Enable;
        }
        /// <summary>
        /// Chooses the RPC by event type and sends the type as a byte together with the whole
        /// context; Unknow sends nothing.
        /// </summary>
        public void SetBreakEnable_Remote(CSUtility.Net.NetConnection connect, Guid roleId, FiberManager.enEventType type, FiberManager.EventBreakContext context)
        {
            if (context == null)
                return;
            
            if(type==FiberManager.enEventType.FSMEvent)
            {
                if (mBreakEnableRemoteCall_FSMEvent == null)
                {
                    mBreakEnableRemoteCall_FSMEvent = RPC.PackageWriter.GetRPCCallMethods(Helper.enCSType.Server, @"HGet_GateServer.RPC_Debug_SetBreakEnable_FSMEvent");
                }

                var call = RPC.PackageWriter.RPCCallMethod(Helper.enCSType.Server, mBreakEnableRemoteCall_FSMEvent, roleId, (byte)type, context);
                call.DoCommand(connect, RPC.CommandTargetType.DefaultType);
            }
            else if(type==FiberManager.enEventType.LogicEvent)
            {
                if (mBreakEnableRemoteCall_LogicEvent == null)
                {
                    mBreakEnableRemoteCall_LogicEvent = RPC.PackageWriter.GetRPCCallMethods(Helper.enCSType.Server, @"HGet_GateServer.RPC_Debug_SetBreakEnable_LogicEvent");
                }

                var call = RPC.PackageWriter.RPCCallMethod(Helper.enCSType.Server, mBreakEnableRemoteCall_LogicEvent, roleId, (byte)type, context);
                call.DoCommand(connect, RPC.CommandTargetType.DefaultType);
            }
 
        }

        /// <summary>
        /// Forwards to the thread's manager; a thread without a manager gets no break and no
        /// OnBreak notification.
        /// </summary>
        public void Break(Thread thread, EventContext context, Guid debuggerId, Guid breakId)
        {
            FiberManager fibMag = mThreadFiberMagDic[thread];
            if (fibMag == null)
                return;

            fibMag.Break(context, debuggerId, breakId);
        }

        public void Go(Thread thread, Guid debuggerId)
        {
            FiberManager fibMag = mThreadFiberMagDic[thread];
            if (fibMag == null)
                return;

            fibMag.Go(debuggerId);
        }

        /// <summary>
        /// Remote resume, identified by role id and debugger id.
        /// </summary>
        public void Go_Remote(CSUtility.Net.NetConnection connect, Guid roleId, Guid debuggerId)
        {
            if (mGoRemoteCall == null)
            {
                mGoRemoteCall = RPC.PackageWriter.GetRPCCallMethods(Helper.enCSType.Server, @"HGet_GateServer.RPC_Debug_Go");
            }

            var call = RPC.PackageWriter.RPCCallMethod(Helper.enCSType.Server, mGoRemoteCall, roleId, debuggerId);
            call.DoCommand(connect, RPC.CommandTargetType.DefaultType);
        }

        public EventDebugger GetDebugger(Thread thread, Guid debuggerId)
        {
            FiberManager fibMag = mThreadFiberMagDic[thread];
            if (fibMag == null)
                return null;

            return fibMag.GetDebugger(debuggerId);
        }

        public FiberManager.DebuggerData GetDebuggerData(Thread thread, Guid debuggerId)
        {
            FiberManager fibMag = mThreadFiberMagDic[thread];
            if (fibMag == null)
                return null;

            return fibMag.GetDebuggerData(debuggerId);
        }
        #endregion

        public void SetFiberFinishedCallBack(Thread thread, DllImportAPI.Delegate_FOnFiberFinished proc)
        {
            FiberManager fibMag = mThreadFiberMagDic[thread];
            if (fibMag == null)
                return;

            fibMag.SetFiberFinishedCallBack(proc);
        }

        public Fiber CreateFiber(Thread thread, DllImportAPI.Delegate_FiberProc proc, EventDebugger debugger, uint stackLimit, uint stackReserve, string desciption)
        {
            FiberManager fibMag = mThreadFiberMagDic[thread];
            if (fibMag == null)
                return null;

            return fibMag.CreateFiber(proc, debugger, stackLimit, stackReserve, desciption);
        }

        public void ResumeFiber(Thread thread, Fiber fiber)
        {
            FiberManager fibMag = mThreadFiberMagDic[thread];
            if (fibMag == null)
                return;

            fibMag.ResumeFiber(fiber);
        }

        #region GatherData
        /// <summary>
        /// A named watch value with its runtime type; CanChangeValue is kept locally and is not
        /// written by either serialiser.
        /// </summary>
        public class ValueData
        {
            public string Name;
            public object Value;
            public Type ValueType;
            public bool CanChangeValue;

            /// <summary>
            /// Layout: the name, the type save string, then the value as POD. ReadPackage reads in
            /// exactly this order and needs the type before the value in order to decode it.
            /// </summary>
            public void WritePackage(RPC.PackageWriter pw)
            {
                pw.Write(Name);
                var saveString = Program.GetTypeSaveString(ValueType, ClassInfoManager.CSType);
                pw.Write(saveString);
                pw.WritePODObject(Value);
            }

            public void ReadPackage(RPC.PackageProxy pp)
            {
                pp.Read(out Name);
                string valueTypeString;
                pp.Read(out valueTypeString);
                ValueType = Program.GetTypeFromSaveString(valueTypeString, ClassInfoManager.CSType);

                pp.ReadPODObject(ValueType, out Value);
            }

            /// <summary>
            /// Same layout as WritePackage, but written to a DataWriter so that it can travel as a
            /// single RPC argument.
            /// </summary>
            public void WriteData(RPC.DataWriter dw)
            {
                dw.Write(Name);
                var saveString = Program.GetTypeSaveString(ValueType, ClassInfoManager.CSType);
                dw.Write(saveString);
                dw.WritePOD(Value);
            }

            public void ReadData(RPC.DataReader dr)
            {
                dr.Read(out Name);
                string valueTypeString;
                dr.Read(out valueTypeString);
                ValueType = Program.GetTypeFromSaveString(valueTypeString, ClassInfoManager.CSType);

                dr.ReadPOD(ValueType, out Value);
            }
        }

        MethodInfo[] mCalls_HallServer_SetValue;
        MethodInfo[] mCalls_HallServer_GetValue;
        /// <summary>
        /// Watch values keyed by id, then by name.
        /// </summary>
        ConcurentObjManager<Guid, ConcurentObjManager<string, ValueData>> mValuesDictionary = new ConcurentObjManager<Guid, ConcurentObjManager<string, ValueData>>();

        /// <summary>
        /// Skipped when the context disallows breaking. The first gather of a name fixes its
        /// ValueType and CanChangeValue; later calls only replace Value. So if x is first gathered
        /// as int and later with another type, its ValueType stays int.
        /// </summary>
        public void GatherDataValue(EventContext context, Guid id, string name, object value, Type valueType, bool canChangeValue=false)
        {
            if (context.CanBreak == false)
                return;

            ConcurentObjManager<string, ValueData> values;
            if (mValuesDictionary.TryGetValue(id, out values) == false)
            {
                values = new ConcurentObjManager<string, ValueData>();
                mValuesDictionary[id] = values;
            }
            ValueData vd;
            if (values.TryGetValue(name, out vd) == false)
            {
                vd = new ValueData();
                vd.Name = name;
                vd.ValueType = valueType;
                vd.CanChangeValue = canChangeValue;
                values[name] = vd;
            }

            vd.Value = value;
        }

        /// <summary>
        /// Only updates a value that has already been gathered; an unseen id or name is ignored.
        /// </summary>
        public void SetDataValue(Guid id ,string name, object value)
        {
            var values = mValuesDictionary.FindObj(id);
            if (values == null)
                return;

            var vd = values.FindObj(name);
            if (vd == null)
                return;

            vd.Value = value;
        }

        /// <summary>
        /// The value's runtime type is what gets sent, so value must not be null. The value is
        /// packed with WriteData and sent with the id as one DataWriter argument.
        /// </summary>
        public void SetDataValue_Remote(CSUtility.Net.NetConnection connect, Guid id, string name, object value)
        {
            if (mCalls_HallServer_SetValue == null)
            {
                mCalls_HallServer_SetValue = RPC.PackageWriter.GetRPCCallMethods(Helper.enCSType.Server, @"HGet_GateServer.RPC_Debug_SetValue");
            }

            var vd = new ValueData();
            vd.Name = name;
            vd.Value = value;
            vd.ValueType = value.GetType();

            var dw = new RPC.DataWriter();
            vd.WriteData(dw);

            var call = RPC.PackageWriter.RPCCallMethod(Helper.enCSType.Server, mCalls_HallServer_SetValue, id, dw);
            call.DoCommand(connect, RPC.CommandTargetType.DefaultType);
        }

        public ConcurentObjManager<string, ValueData> GetDataValue(Guid ctrlId)
        {
            return mValuesDictionary.FindObj(ctrlId);
        }

        public object GetDataValue(Guid ctrlId, string name)
        {
            var values = mValuesDictionary.FindObj(ctrlId);
            if (values == null)
                return null;
            var vd = values.FindObj(name);
            if (vd == null)
                return null;
            return vd.Value;
        }

        /// <summary>
        /// Asks the server for all watch values of ctrlId and passes them to action when the reply
        /// arrives; on timeout, action is not called.
        /// </summary>
        public void GetDataValue_Remote(CSUtility.Net.NetConnection connect, Guid ctrlId, Action<ConcurentObjManager<string, ValueData>> action)
        {
            if (mCalls_HallServer_GetValue == null)
            {
                mCalls_HallServer_GetValue = RPC.PackageWriter.GetRPCCallMethods(Helper.enCSType.Server, @"HGet_GateServer.RPC_Debug_GetValue");
            }

            var call = RPC.PackageWriter.RPCCallMethod(Helper.enCSType.Server, mCalls_HallServer_GetValue, ctrlId);
            call.WaitDoCommand(connect, RPC.CommandTargetType.DefaultType, @"HGet_GateServer.RPC_Debug_GetValue").OnFarCallFinished =
                delegate(RPC.PackageProxy _io, bool bTimeOut, EventContext context)
                {
                    if (bTimeOut)
                        return;

                    var values = new ConcurentObjManager<string, ValueData>();

                    // Reply layout: a byte count, then that many ValueData entries in package
                    // form. When a name repeats, the later entry is kept.
                    byte count;
                    _io.Read(out count);
                    for (byte i = 0; i < count; i++)
                    {
                        ValueData vd = new ValueData();
                        vd.ReadPackage(_io);
                        values[vd.Name] = vd;
                    }

                    if (action != null)
                        action(values);
                };
        }
        #endregion

        /// <summary>
        /// With logic-graph debugging on, func is queued on the thread's manager and runs during
        /// its Tick. Otherwise it runs once immediately, its return value is ignored, and no
        /// manager is needed.
        /// </summary>
        public void EnqueueAction(Thread thread, Guid id, Func<FiberManager.QueueFuncContext, bool> func)
        {
            if(Program.EnableLogicGraphDebug)
            {
                FiberManager fibMag = mThreadFiberMagDic[thread];
                if (fibMag == null)
                    return;

                fibMag.EnqueueAction(id, func);
            }
            else
            {
                if (func != null)
                    func(new FiberManager.QueueFuncContext());
            }
        }
    }
}
