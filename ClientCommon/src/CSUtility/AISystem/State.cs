/*
 * One state of a host's state machine. The public steps (enter, tick, exit, switch) call the
 * overridable *_Default methods; ToState switches only where the machine's table names a target.
 */
using System;
using CSUtility.Support.Fiber;

namespace CSUtility.AISystem
{
    public class State
    {
        public delegate void Delegate_InitializeDefaultDelegate();
        /// <summary>
        /// The hook of the FSM class that wraps this state, run once by Initialize.
        /// </summary>
        public Delegate_InitializeDefaultDelegate _OnInitializeDefaultDelegate;

        public string StateName { get; set; } = "";
        public IStateHost Host { get; set; }
        public FStateMachine StateMachine { get; set; }
        public StateParameter Parameter { get; set; }
        public StateActionManager ActionManager { get; } = new StateActionManager();

        public void Initialize()
        {
            _OnInitializeDefaultDelegate?.Invoke();
        }

        /// <summary>
        /// Runs action with a new context; an exception of the action is logged.
        /// </summary>
        protected void TryInvokeDelegate(Guid id, Action<EventContext> action)
        {
            try
            {
                action(new EventContext());
            }
            catch (Exception ex)
            {
                Program.LogInfo("State " + StateName + " " + id + ": " + ex);
            }
        }

        /// <summary>
        /// Asks to go to the state named name: the machine's table gives the state entered; false
        /// when the table refuses, the state is missing or CanConvertState says no. parameter (a
        /// StateParameter, also when passed as IWalkParameter) becomes the new state's.
        /// </summary>
        public bool ToState(string name, object parameter = null)
        {
            var param = parameter as StateParameter;
            if (StateMachine == null)
                return false;
            var newState = StateMachine.GetState(StateMachine.Template.GetSwitchTarget(StateName, name));
            if (newState == null)
                return false;
            if (!CanConvertState(Host, this, newState, param))
                return false;
            OnExitState();
            Host?.FSMOnToState(this, param, newState, StateMachine.GetState(name));
            if (param != null)
                newState.Parameter = param;
            newState.Enter();
            return true;
        }

        /// <summary>
        /// Leaves this state for the machine's default state, past the table (a state that ends
        /// by itself).
        /// </summary>
        protected void ExitToDefaultState()
        {
            var newState = StateMachine?.DefaultState;
            if (newState == null || newState == this)
                return;
            OnExitState();
            Host?.FSMOnToState(this, null, newState, newState);
            newState.Enter();
        }

        void Enter()
        {
            Host?.SetCurrentState(this);
            OnPreEnterState();
            OnEnterState();
            OnPostEnterState();
        }

        public bool CanConvertState(IStateHost host, State fromState, State toState, StateParameter param)
        {
            return CanConvertState_Default(host, fromState, toState, param, new EventContext());
        }

        public void OnPreEnterState()
        {
            OnPreEnterState_Default(new EventContext());
        }

        public void OnEnterState()
        {
            OnEnterState_Default(new EventContext());
        }

        public void OnPostEnterState()
        {
            OnPostEnterState_Default(new EventContext());
        }

        public void OnExitState()
        {
            OnExitState_Default(new EventContext());
        }

        public void OnTick(long elapsedMillisecond)
        {
            OnTick_Default(elapsedMillisecond, new EventContext());
        }

        protected virtual bool CanConvertState_Default(IStateHost host, State fromState, State toState, StateParameter param, EventContext context)
        {
            return true;
        }

        protected virtual void OnPreEnterState_Default(EventContext context)
        {
            ActionManager.TargetActions.Clear();
            ActionManager.CurAction = new StateAction();
        }

        protected virtual void OnEnterState_Default(EventContext context)
        {
            SetStateAction();
        }

        protected virtual void OnPostEnterState_Default(EventContext context)
        {
        }

        protected virtual void OnExitState_Default(EventContext context)
        {
        }

        /// <summary>
        /// Counts the current action's loop time down and moves on to the next queued action.
        /// </summary>
        protected virtual void OnTick_Default(long elapsedMillisecond, EventContext context)
        {
            var cur = ActionManager.CurAction;
            if (cur.LoopTime != long.MaxValue)
                cur.LoopTime -= elapsedMillisecond;
            if ((cur.LoopTime <= 0 || string.IsNullOrEmpty(cur.ActionName)) && ActionManager.TargetActions.Count > 0)
                ActionManager.CurAction = ActionManager.TargetActions.Dequeue();
        }

        protected virtual bool OnActionFinished_Default(bool finished, EventContext context)
        {
            return true;
        }

        /// <summary>
        /// Queues the actions the state plays on entry.
        /// </summary>
        public virtual void SetStateAction()
        {
        }

        public void AddAction(string name, float playRate, int lerp, long loopTime)
        {
            var action = new StateAction();
            action.ActionName = name;
            action.ActionPlayRate = playRate;
            action.Lerp = lerp;
            action.LoopTime = loopTime;
            action.Loop = loopTime == long.MaxValue;
            if (string.IsNullOrEmpty(ActionManager.CurAction.ActionName))
                ActionManager.CurAction = action;
            else
                ActionManager.TargetActions.Enqueue(action);
        }
    }
}
