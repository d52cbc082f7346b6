/*
 * Holds the live states of one host. AddState ties each state to this machine and host and files
 * it by StateName, where a later state of the same name replaces the earlier one. Only then does
 * it call the state's Initialize, so Initialize already sees Host and StateMachine set. GetState
 * and DefaultState give null for a null or unfiled name.
 */
using System.Collections.Generic;

namespace CSUtility.AISystem
{
    /// <summary>
    /// One host's states, built from a template: each state by name, and the template's table.
    /// </summary>
    public class FStateMachine
    {
        public FStateMachineTemplate Template { get; private set; }
        public IStateHost Host { get; private set; }
        Dictionary<string, State> mStates = new Dictionary<string, State>();

        public FStateMachine(FStateMachineTemplate template, IStateHost host)
        {
            Template = template;
            Host = host;
        }

        public void AddState(State state)
        {
            state.Host = Host;
            state.StateMachine = this;
            mStates[state.StateName] = state;
            state.Initialize();
        }

        public State GetState(string name)
        {
            State state;
            if (name == null || !mStates.TryGetValue(name, out state))
                return null;
            return state;
        }

        public IEnumerable<State> States
        {
            get { return mStates.Values; }
        }

        public State DefaultState
        {
            get { return GetState(Template.DefaultState); }
        }
    }
}
