using CSUtility.Support.Fiber;

namespace CSUtility.AISystem.States
{
    /// <summary>
    /// Entering the state processes the host's death.
    /// </summary>
    public class Death : State
    {
        public Death()
        {
            // A Death pushed by the server carries a state record (RoleActor.RPC_FSMChangeState).
            Parameter = new StateParameter();
        }

        protected override void OnEnterState_Default(EventContext context)
        {
            base.OnEnterState_Default(context);
            ProcDeath();
        }

        public virtual void ProcDeath()
        {
        }
    }
}
