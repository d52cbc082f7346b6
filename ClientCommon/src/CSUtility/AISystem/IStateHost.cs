namespace CSUtility.AISystem
{
    /// <summary>
    /// What owns a state machine (a role): its current state, its machine, and the hook told of
    /// every switch.
    /// </summary>
    public interface IStateHost
    {
        State CurrentState { get; }
        FStateMachine AIStates { get; }
        void SetCurrentState(State state);
        /// <summary>
        /// Called by State.ToState before newCurState is entered; newTarState is the state that
        /// was asked for.
        /// </summary>
        void FSMOnToState(State curState, StateParameter param, State newCurState, State newTarState);
    }
}
