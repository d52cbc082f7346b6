/*
 * A process-wide singleton for event debugging: a registry of debuggers, breakpoint switches,
 * captured variable values, and two work queues drained by Tick. Each *_Remote method sends the
 * matching request to the gate server over RPC and looks up its call methods only on first use.
 * SetBreakEnable uses reflection to flip static BreakEnable_ fields in generated FSM or
 * event-callback assemblies, then records the state. Tick must be called regularly: it first
 * advances every per-id action list by one step, then runs at most one queued start/finish action,
 * which is where EventDebugger starts, resumes and finishes its runners.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Reflection;
using CSUtility.Support.Runner;
using CSUtility.Support.Fiber;
using CSUtility.Net;
using CSUtility.AISystem;
using RPC;

namespace CSUtility.Support.Runner
{
    /// <summary>
    /// Wraps a native runner pointer together with a GCHandle; Cleanup releases both together.
    /// </summary>
    public class Runner
    {       
        System.IntPtr                       mInner = System.IntPtr.Zero;
        public System.IntPtr                Inner
        {
            get { return mInner; }
        }
        public GCHandle                     Innerhandle;
        string                              mDescription;
        public Runner(System.IntPtr inner, GCHandle innerHandle, string description)
        {
            mInner = inner;
            Innerhandle = innerHandle;
            mDescription = description;
        }
        ~Runner()
        {
            Cleanup();
        }
        /// <summary>
        /// The zero-pointer guard makes a second call (for example, explicit Cleanup followed by
        /// the finalizer) do nothing, so the handle is never freed twice.
        /// </summary>
        public void Cleanup()
        {
            if (mInner != System.IntPtr.Zero)
            {
                DllImportAPI.VIUnknown_Release(mInner);
                mInner = System.IntPtr.Zero;
                Innerhandle.Free();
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

    public class RunnerManager
    {
        public bool DebugMode;

        /// <summary>
        /// A registered debugger together with the role ids attached to it.
        /// </summary>
        public class DebuggerData
        {
            public EventDebugger Debugger;
            public ConcurentObjManager<System.Guid, System.Guid> RoleIds = new ConcurentObjManager<Guid, Guid>();
        }
        ConcurentObjManager<System.Guid, DebuggerData> mDebuggerItems = new ConcurentObjManager<System.Guid, DebuggerData>();
        /// <summary>
        /// Returns the existing entry when the id is already registered; in that case the thread
        /// argument is ignored and no new debugger is made.
        /// </summary>
        public DebuggerData AddDebuggerItem(System.Threading.Thread thread, System.Guid debuggerId)
        {
            if (mDebuggerItems.ContainsKey(debuggerId) == false)
            {
                var sinfo = new DebuggerData();
                sinfo.Debugger = new EventDebugger(thread);

                mDebuggerItems.Add(debuggerId, sinfo);
                return sinfo;
            }

            return mDebuggerItems[debuggerId];
        }
        MethodInfo[] mAddDebuggerItemRemoteCall;
        public void AddDebuggerItem_Remote(CSUtility.Net.NetConnection connect, System.Guid roleId, System.Guid debuggerId)
        {
            if (mAddDebuggerItemRemoteCall == null)
            {
                // The RPC method lookup is cached in the field, so later calls reuse it.
                mAddDebuggerItemRemoteCall = PackageWriter.GetRPCCallMethods(CSUtility.Helper.enCSType.Server, "HGet_GateServer.RPC_Debug_AddDebuggerItem");
            }
            var pkg = PackageWriter.RPCCallMethod(CSUtility.Helper.enCSType.Server, mAddDebuggerItemRemoteCall, new object[] { roleId, debuggerId });
            pkg.DoCommand(connect, CommandTargetType.DefaultType);
        }
        public void RemoveDebuggerItem(System.Guid debuggerId)
        {
            mDebuggerItems.Remove(debuggerId);
        }
        MethodInfo[] mRemoveDebuggerItemRemoteCall;
        public void RemoveDebuggerItem_Remote(CSUtility.Net.NetConnection connect, Guid roleId, System.Guid debuggerId)
        {
            if (mRemoveDebuggerItemRemoteCall == null)
            {
                mRemoveDebuggerItemRemoteCall = PackageWriter.GetRPCCallMethods(CSUtility.Helper.enCSType.Server, "HGet_GateServer.RPC_Debug_RemoveDebuggerItem");
            }
            var pkg = PackageWriter.RPCCallMethod(CSUtility.Helper.enCSType.Server, mRemoveDebuggerItemRemoteCall, new object[] { roleId, debuggerId });
            pkg.DoCommand(connect, CommandTargetType.DefaultType);
        }

        public DebuggerData GetDebuggerData(System.Guid debuggerId)
        {
            return mDebuggerItems[debuggerId];
        }
        /// <summary>
        /// Returns null for an unknown id, unlike GetDebuggerData, which uses the indexer directly.
        /// </summary>
        public EventDebugger GetDebugger(System.Guid debuggerId)
        {
            if(mDebuggerItems.ContainsKey(debuggerId))
            {
                return mDebuggerItems.FindObj(debuggerId).Debugger;
            }
            return null;
        }

        /// <summary>
        /// Maps debugger id to (break id → enabled), filled by SetBreakEnable.
        /// </summary>
        ConcurentObjManager<System.Guid, ConcurentObjManager<System.Guid, bool>> mBreakedPoints = new ConcurentObjManager<Guid, ConcurentObjManager<Guid, bool>>();
        public ConcurentObjManager<System.Guid, ConcurentObjManager<System.Guid, bool>> BreakedPoints
        {
            get { return mBreakedPoints; }
        }

        public enum enEventType
        {
            Unknow,
            FSMEvent,
            LogicEvent,
        }

        public class EventBreakContext : IAutoSaveAndLoad
        {
            public System.Guid DebuggerID
            {
                get;
                set;
            }
            public System.Guid BreakID
            {
                get;
                set;
            }
            public bool Enable
            {
                get;
                set;
            }
        }

        public class LogicEventBreakContext : EventBreakContext
        {

        }

        public class FSMEventBreakContext : EventBreakContext
        {
            public Guid FSMID
            {
                get;
                set;
            }
            public string ClassName
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Finds the generated type by name and sets its static BreakEnable_&lt;break id&gt; field.
        /// For an FSM with CSType Server and ClassName Idle, the type name is "FSM_&lt;FSMID
        /// string&gt;_Server.Idle". Any failed lookup returns early, so that breakpoint is then not
        /// recorded in BreakedPoints.
        /// </summary>
        public void SetBreakEnable(enEventType enType, EventBreakContext context)
        {
            if (context == null)
                return;

            switch (enType)
            {
                case enEventType.FSMEvent:
                    {
                        // For FSM events the context must be an FSMEventBreakContext; otherwise
                        // fsmContext is null and reading FSMID throws.
                        var fsmContext = context as FSMEventBreakContext;
                        var fsm = CSUtility.AISystem.FStateMachineTemplateManager.Instance.GetFSMTemplate(fsmContext.FSMID, false);
                        if (fsm == null)
                            return;
                        var assbmly = fsm.GetAssembly();
                        if (assbmly == null)
                            return;
                        var type = assbmly.GetType(string.Format("FSM_{0}_{1}.{2}", Program.GetValuedGUIDString(fsmContext.FSMID), fsm.CSType.ToString(), fsmContext.ClassName));
                        if (type == null)
                            return;
                        var field = type.GetField("BreakEnable_" + Program.GetValuedGUIDString(fsmContext.BreakID));
                        if (field == null)
                            return;
                        // A null target is passed because the field is static.
                        field.SetValue(null, fsmContext.Enable);
                    }
                    break;
                case enEventType.LogicEvent:
                    {
                        var logicContext = context;
                        var callback = CSUtility.Helper.EventCallBackManager.Instance.GetCallee(logicContext.DebuggerID);
                        if (callback == null || callback.Assembly == null)
                            return;
                        // Logic events look up one class per debugger id,
                        // "EventCallBack.Class_<DebuggerID string>".
                        var type = callback.Assembly.GetType("EventCallBack.Class_" + Program.GetValuedGUIDString(logicContext.DebuggerID));
                        if (type == null)
                            return;
                        var field = type.GetField("BreakEnable_" + Program.GetValuedGUIDString(logicContext.BreakID));
                        if (field == null)
                            return;
                        field.SetValue(null, logicContext.Enable);
                    }
                    break;
            }

            // Reached after a successful field update or for the Unknow type, which skips
            // reflection and only records the state. The inner map is created the first time a
            // debugger id is seen.
            ConcurentObjManager<System.Guid, bool> breakedDic;
            if (mBreakedPoints.TryGetValue(context.DebuggerID, out breakedDic) == false)
            {
                breakedDic = new ConcurentObjManager<Guid, bool>();
                mBreakedPoints[context.DebuggerID] =  breakedDic;
            }
            breakedDic[context.BreakID] = context.Enable;
        }
        MethodInfo[] mBreakEnableRemoteCall_LogicEvent;
        MethodInfo[] mBreakEnableRemoteCall_FSMEvent;
        /// <summary>
        /// The event type is sent as a byte next to the context; Unknow matches no case, so nothing
        /// is sent for it.
        /// </summary>
        public void SetBreakEnable_Remote(NetConnection connect, Guid roleId, enEventType type, EventBreakContext context)
        {
            if (context == null)
                return;

            switch (type)
            {
                case enEventType.LogicEvent:
                    {
                        if(mBreakEnableRemoteCall_LogicEvent == null)
                        {
                            mBreakEnableRemoteCall_LogicEvent = PackageWriter.GetRPCCallMethods(CSUtility.Helper.enCSType.Server, "HGet_GateServer.RPC_Debug_SetBreakEnable_LogicEvent");
                        }
                        var pkg = PackageWriter.RPCCallMethod(CSUtility.Helper.enCSType.Server, mBreakEnableRemoteCall_LogicEvent, new object[] { roleId, (byte)type, context });
                        pkg.DoCommand(connect, CommandTargetType.DefaultType);
                    }
                    break;
                case enEventType.FSMEvent:
                    {
                        if (mBreakEnableRemoteCall_FSMEvent == null)
                        {
                            mBreakEnableRemoteCall_FSMEvent = PackageWriter.GetRPCCallMethods(CSUtility.Helper.enCSType.Server, "HGet_GateServer.RPC_Debug_SetBreakEnable_FSMEvent");
                        }
                        var pkg = PackageWriter.RPCCallMethod(CSUtility.Helper.enCSType.Server, mBreakEnableRemoteCall_FSMEvent, new object[] { roleId, (byte)type, context });
                        pkg.DoCommand(connect, CommandTargetType.DefaultType);
                    }
                    break;
            }
        }

        public delegate void Delegate_OnBreak(System.Guid debuggerId, System.Guid breakId);
        public Delegate_OnBreak OnBreak;
        /// <summary>
        /// Raises OnBreak directly, without the CanBreak and registry checks that Break makes.
        /// </summary>
        public void _OnBreak(Guid debuggerId, Guid breakId)
        {
            if(OnBreak != null)
            {
                OnBreak(debuggerId, breakId);
            }
        }
        /// <summary>
        /// Does nothing unless the context allows breaking and the debugger id is registered.
        /// Listeners are told about the break before the debugger's target yields.
        /// </summary>
        public void Break(EventContext context, System.Guid debuggerId, System.Guid breakId)
        {
            if (context.CanBreak == false)
                return;

            var dbgItem = mDebuggerItems.FindObj(debuggerId);
            if (dbgItem == null)
                return;

            if(OnBreak != null)
            {
                OnBreak(debuggerId, breakId);
            }

            dbgItem.Debugger.Break();
        }
        /// <summary>
        /// Resuming is deferred to the start/finish queue, so it takes effect on a later Tick; an
        /// id removed by then is ignored.
        /// </summary>
        public void Go(System.Guid debuggerId)
        {
            Instance.QueueRunnerSFAction(() =>
            {
                var dbgItem = mDebuggerItems.FindObj(debuggerId);
                if (dbgItem == null)
                    return;
                dbgItem.Debugger.Go();
            });
            
        }
        MethodInfo[] mGoRemoteCall;
        public void Go_Remote(NetConnection connect, Guid roleId, Guid debuggerId)
        {
            if(mGoRemoteCall == null)
            {
                mGoRemoteCall = PackageWriter.GetRPCCallMethods(CSUtility.Helper.enCSType.Server, "HGet_GateServer.RPC_Debug_Go");
            }
            var pkg = PackageWriter.RPCCallMethod(CSUtility.Helper.enCSType.Server, mGoRemoteCall, new object[] { roleId, debuggerId });
            pkg.DoCommand(connect, CommandTargetType.DefaultType);
        }

        /// <summary>
        /// Per-id FIFO lists of step functions, advanced one head item per Tick.
        /// </summary>
        ConcurentObjManager<Guid, List<QueueFuncClass>> mEventUpdateActionDic = new ConcurentObjManager<Guid, List<QueueFuncClass>>();
        public class QueueFuncContext
        {
            
        };
        public class QueueFuncClass
        {
            public System.Guid ID { get; } = System.Guid.NewGuid();
            public System.Func<QueueFuncContext, bool> Funcs;
        };
        /// <summary>
        /// With logic-graph debugging on, the action is queued under its id and runs from Tick;
        /// otherwise it runs once at once and its bool result is ignored.
        /// </summary>
        public void EnqueueAction(System.Guid id, System.Func<QueueFuncContext, bool> act)
        {
            if (Program.EnableLogicGraphDebug)
            {
                List<QueueFuncClass> eventActs;
                if (!mEventUpdateActionDic.TryGetValue(id, out eventActs))
                {
                    eventActs = new List<QueueFuncClass>();
                    mEventUpdateActionDic[id] = eventActs;
                }
                var item = new QueueFuncClass() { Funcs = act };
                eventActs.Add(item);
            }
            else
            {
                act?.Invoke(new QueueFuncContext());
            }
        }
        /// <summary>
        /// For each id, only the head function runs, and it is removed only when it returns true,
        /// so a false result retries it next Tick. Example: list [a, b] where a returns false, then
        /// true: Tick 1 runs a (kept), Tick 2 runs a (removed), Tick 3 runs b. An empty list
        /// returns FER_Erase.
        /// </summary>
        private void TickToInvokeAction()
        {
            if (mEventUpdateActionDic.Count > 0)
            {
                mEventUpdateActionDic.For_Each((Guid id, List<QueueFuncClass> list, object obj) =>
                {
                    if (list.Count > 0)
                    {
                        if (list[0].Funcs(new QueueFuncContext()) == true)
                        {
                            list.RemoveAt(0);
                        }
                        return EForEachResult.FER_Continue;
                    }

                    return EForEachResult.FER_Erase;
                }, null);
            }
        }

        ThreadSafeQueue<System.Action> mRunnerStartAndFinishedQueue = new ThreadSafeQueue<System.Action>();
        public void QueueRunnerSFAction(System.Action action)
        {
            mRunnerStartAndFinishedQueue.Enqueue(action);
        }
        /// <summary>
        /// Dequeues one action per call, so N queued actions need N Ticks to run.
        /// </summary>
        private void TickRunnerSFAction()
        {
            if(mRunnerStartAndFinishedQueue.Count > 0)
            {
                var act = mRunnerStartAndFinishedQueue.Dequeue();
                act?.Invoke();
            }
        }

        /// <summary>
        /// Captured variable values: control/event id → variable name → ValueData.
        /// </summary>
        ConcurentObjManager<System.Guid, ConcurentObjManager<string, ValueData>> mValuesDictionary = new ConcurentObjManager<Guid, ConcurentObjManager<string, ValueData>>();
        /// <summary>
        /// A named value plus its runtime type, in two serial formats (package and data writer)
        /// that use the same order: name, type string, value. Each reader must follow this order,
        /// because the value can only be read after the type has been restored from its string.
        /// </summary>
        public class ValueData
        {
            public string Name;
            public object Value;
            public Type ValueType;
            public bool CanChangeValue;
            public void WritePackage(PackageWriter pw)
            {
                pw.Write(this.Name);
                var strValueType = Program.GetTypeSaveString(this.ValueType, ClassInfoManager.CSType);
                pw.Write(strValueType);
                pw.WritePODObject(this.Value);
            }
            public void ReadPackage(PackageProxy pp)
            {
                pp.Read(out Name);
                string strObjType;
                pp.Read(out strObjType);
                this.ValueType = Program.GetTypeFromSaveString(strObjType, ClassInfoManager.CSType);
                pp.ReadPODObject(this.ValueType, out this.Value);
            }

            public void WriteData(DataWriter dw)
            {
                dw.Write(this.Name);
                var strValueType = Program.GetTypeSaveString(this.ValueType, ClassInfoManager.CSType);
                dw.Write(strValueType);
                dw.WritePOD(this.Value);
            }
            public void ReadData(DataReader dr)
            {
                dr.Read(out Name);
                string strObjType;
                dr.Read(out strObjType);
                this.ValueType = Program.GetTypeFromSaveString(strObjType, ClassInfoManager.CSType);
                dr.ReadPOD(this.ValueType, out this.Value);
            }
        }
        /// <summary>
        /// Records only when the context allows breaking. The first call for a name fixes ValueType
        /// and CanChangeValue; later calls update only Value. For example, first (int, false), then
        /// (long, true) leaves int/false with the new value.
        /// </summary>
        public void GatherDataValue(EventContext context, Guid id, string name, object value, Type valueType, bool canChangeValue = false)
        {
            if (context.CanBreak == false)
                return;

            ConcurentObjManager<string, ValueData> objValues;
            if(!mValuesDictionary.TryGetValue(id, out objValues))
            {
                objValues = new ConcurentObjManager<string, ValueData>();
                mValuesDictionary[id] = objValues;
            }

            ValueData objValue;
            if(!objValues.TryGetValue(name, out objValue))
            {
                objValue = new ValueData();
                objValue.Name = name;
                objValue.ValueType = valueType;
                objValue.CanChangeValue = canChangeValue;
                objValues[name] = objValue;
            }

            objValue.Value = value;
        }

        /// <summary>
        /// Updates only entries GatherDataValue has already made; an unknown id or name is ignored.
        /// CanChangeValue is not checked here.
        /// </summary>
        public void SetDataValue(Guid id, string name, object value)
        {
            ConcurentObjManager<string, ValueData> objValues = mValuesDictionary.FindObj(id);
            if (objValues == null)
                return;

            ValueData objValue = objValues.FindObj(name);
            if (objValue == null)
                return;

            objValue.Value = value;
        }
        MethodInfo[] mCalls_HallServer_SetValue;
        public void SetDataValue_Remote(NetConnection connect, Guid id, string name, object value)
        {
            if (mCalls_HallServer_SetValue == null)
            {
                mCalls_HallServer_SetValue = PackageWriter.GetRPCCallMethods(CSUtility.Helper.enCSType.Server, "HGet_GateServer.RPC_Debug_SetValue");
            }

            var objValue = new ValueData();
            objValue.Name = name;
            objValue.Value = value;
            // The type comes from the runtime value, so value must not be null.
            objValue.ValueType = value.GetType();
            DataWriter dw = new DataWriter();
            objValue.WriteData(dw);

            // The serialized DataWriter is sent as an argument, not the ValueData itself.
            var pkg = PackageWriter.RPCCallMethod(CSUtility.Helper.enCSType.Server, mCalls_HallServer_SetValue, new object[] { id, dw });
            pkg.DoCommand(connect, CommandTargetType.DefaultType);
        }

        public ConcurentObjManager<string, ValueData> GetDataValue(Guid ctrlId)
        {
            return mValuesDictionary.FindObj(ctrlId);
        }

        public object GetDataValue(Guid ctrlId, string name)
        {
            ConcurentObjManager<string, ValueData> objValues = mValuesDictionary.FindObj(ctrlId);
            if (objValues == null)
                return null;

            ValueData objValue = objValues.FindObj(name);
            if (objValue == null)
                return null;

            return objValue.Value;
        }

        MethodInfo[] mCalls_HallServer_GetValue;
        public void GetDataValue_Remote(NetConnection connect, Guid ctrlId, Action<ConcurentObjManager<string, ValueData>> action)
        {
            if (mCalls_HallServer_GetValue == null)
            {
                mCalls_HallServer_GetValue = PackageWriter.GetRPCCallMethods(CSUtility.Helper.enCSType.Server, "HGet_GateServer.RPC_Debug_GetValue");
            }
            var pkg = PackageWriter.RPCCallMethod(CSUtility.Helper.enCSType.Server, mCalls_HallServer_GetValue, new object[] { ctrlId });
            // Unlike the other remote calls, this waits for a reply. On timeout the action is
            // never called.
            pkg.WaitDoCommand(connect, CommandTargetType.DefaultType, "HGet_GateServer.RPC_Debug_GetValue").OnFarCallFinished = (_io, bTimeOut, context) =>
            {
                if (bTimeOut)
                    return;

                var objValues = new ConcurentObjManager<string, ValueData>();
                byte count;
                // The reply is a byte count followed by that many ValueData records, so at most
                // 255 values come back; a repeated name keeps the last one read.
                _io.Read(out count);
                for (byte i = 0; i < count; i++)
                {
                    var objValue = new ValueData();
                    objValue.ReadPackage(_io);
                    objValues[objValue.Name] = objValue;
                }
                action?.Invoke(objValues);
            };
        }

        /// <summary>
        /// Built eagerly when the type initializes; the private constructor means this is the only
        /// instance.
        /// </summary>
        static RunnerManager smInstance = new RunnerManager();
        public static RunnerManager Instance
        {
            get { return smInstance; }
        }

        System.IntPtr                       mInner = System.IntPtr.Zero;
        public System.IntPtr                Inner
        {
            get { return mInner; }
        }
        RunnerManager()
        {
            mInner = IntPtr.Zero;
        }
        ~RunnerManager()
        {
            Cleanup();
        }
        /// <summary>
        /// Guarded like Runner.Cleanup, so the native reference is released at most once.
        /// </summary>
        public void Cleanup()
        {
            if (mInner != System.IntPtr.Zero)
            {
                DllImportAPI.VIUnknown_Release(mInner);
                mInner = System.IntPtr.Zero;
            }
        }
        public void SetRunnerFinishedCallBack(DllImportAPI.Delegate_FOnRunnerFinished proc)
        {
        }
        public void StartRunnerManager()
        {
        }
        MethodInfo[] mStartRunnerRemoteCall;
        public void StartRunner_Remote(CSUtility.Net.NetConnection connect)
        {
            if(mStartRunnerRemoteCall == null)
            {
                mStartRunnerRemoteCall = PackageWriter.GetRPCCallMethods(CSUtility.Helper.enCSType.Server, "HGet_GateServer.RPC_Debug_StartRunner");
            }
            // This call takes no arguments, only the method lookup.
            var pkg = PackageWriter.RPCCallMethod(CSUtility.Helper.enCSType.Server, mStartRunnerRemoteCall);
            pkg.DoCommand(connect, CommandTargetType.DefaultType);
        }
        public void EndRunnerManager()
        {
        }
        MethodInfo[] mEndRunnerRemoteCall;
        public void EndRunner_Remote(NetConnection connect)
        {
            if (mEndRunnerRemoteCall == null)
            {
                mEndRunnerRemoteCall = PackageWriter.GetRPCCallMethods(CSUtility.Helper.enCSType.Server, "HGet_GateServer.RPC_Debug_EndRunner");
            }
            var pkg = PackageWriter.RPCCallMethod(CSUtility.Helper.enCSType.Server, mEndRunnerRemoteCall);
            pkg.DoCommand(connect, CommandTargetType.DefaultType);
        }

        public Runner CreateRunner(DllImportAPI.Delegate_RunnerProc proc, EventDebugger debugger, UInt32 stackLimit, UInt32 stackReserve, string desciption)
        {
            return null;
        }
        public void StartRunner(Runner runner)
        {
        }
        public void ResumeRunner(Runner runner)
        {
        }
        /// <summary>
        /// Action lists advance before the start/finish queue is served, so a debugger action
        /// queued this Tick runs after this Tick's list steps.
        /// </summary>
        public void Tick()
        {
            TickToInvokeAction();
            TickRunnerSFAction();
        }
    }
}
