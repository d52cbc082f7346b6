/*
 * A state machine as an FSM_<guid>_<side> namespace describes it: the state classes by name and
 * the switch table, keyed by (current state, requested state) and naming the state entered; an
 * empty name refuses the switch, and so does a pair the table lacks.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using CSUtility.Helper;

namespace CSUtility.AISystem
{
    public class FStateMachineTemplate
    {
        public class StateSwitchData
        {
            public class SwitchInfo
            {
                public string TargetState { get; set; }
                public object Tag { get; set; }

                public SwitchInfo(string targetState, object tag = null)
                {
                    TargetState = targetState ?? "";
                    Tag = tag;
                }
            }

            public string DefaultState { get; set; } = "";
            public Dictionary<KeyValuePair<string, string>, SwitchInfo> StateSwitchInfoData { get; } = new Dictionary<KeyValuePair<string, string>, SwitchInfo>();
        }

        public Guid Id { get; private set; }
        public enCSType CSType { get; private set; }
        public StateSwitchData SwitchData { get; private set; }
        /// <summary>
        /// The state classes by state name; each has a public BaseState field holding the State.
        /// </summary>
        public Dictionary<string, Type> StateTypes { get; } = new Dictionary<string, Type>();
        Assembly mAssembly;

        public FStateMachineTemplate(Guid id, enCSType csType, Assembly assembly, StateSwitchData switchData)
        {
            Id = id;
            CSType = csType;
            mAssembly = assembly;
            SwitchData = switchData ?? new StateSwitchData();
        }

        public Assembly GetAssembly()
        {
            return mAssembly;
        }

        public string DefaultState
        {
            get { return SwitchData.DefaultState; }
        }

        /// <summary>
        /// The state that a request for toState from fromState enters; "" when refused.
        /// </summary>
        public string GetSwitchTarget(string fromState, string toState)
        {
            StateSwitchData.SwitchInfo info;
            if (fromState == null || toState == null || !SwitchData.StateSwitchInfoData.TryGetValue(new KeyValuePair<string, string>(fromState, toState), out info))
                return "";
            return info.TargetState;
        }

        /// <summary>
        /// A new machine for host with a new instance of every state class.
        /// </summary>
        public FStateMachine CreateStateMachine(IStateHost host)
        {
            var machine = new FStateMachine(this, host);
            foreach (var item in StateTypes)
            {
                var wrapper = Activator.CreateInstance(item.Value);
                var field = item.Value.GetField("BaseState");
                var state = field == null ? wrapper as State : field.GetValue(wrapper) as State;
                if (state == null)
                    continue;
                if (string.IsNullOrEmpty(state.StateName))
                    state.StateName = item.Key;
                machine.AddState(state);
            }
            return machine;
        }
    }
}
