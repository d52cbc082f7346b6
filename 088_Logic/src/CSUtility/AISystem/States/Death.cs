using CSUtility.Support.Fiber;

namespace CSUtility.AISystem.States
{
    /// <summary>
    /// Entering the state processes the host's death.
    /// </summary>
    public class Death : State
    {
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
