using CSUtility.Support.Fiber;

namespace CSUtility.AISystem.States
{
    public class BeAttackParameter : StateParameter
    {
        /// <summary>
        /// Seconds the hit reaction lasts.
        /// </summary>
        public float Duration { get; set; }
        /// <summary>
        /// An EBeAttackType as a number.
        /// </summary>
        public byte BeAttackType { get; set; }
    }

    /// <summary>
    /// The hit reaction; it ends by itself (ExitBeAttack), past the switch table, which lets a
    /// hit be left only for Death.
    /// </summary>
    public class BeAttack : State
    {
        public BeAttack()
        {
            Parameter = new BeAttackParameter();
        }

        public BeAttackParameter BeAttackParameter
        {
            get { return Parameter as BeAttackParameter; }
        }

        public void ExitBeAttack()
        {
            ExitToDefaultState();
        }
    }
}
