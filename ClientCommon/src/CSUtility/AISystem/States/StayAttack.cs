/*
 * The attack state and its parameter: the constructor installs a StayAttackParameter, which
 * ToState replaces with any parameter the caller passes.
 */
namespace CSUtility.AISystem.States
{
    public class StayAttackParameter : StateParameter
    {
        public ushort SkillId { get; set; }
        /// <summary>
        /// The locked target's single id; uint.MaxValue for none.
        /// </summary>
        public uint TarSingle { get; set; } = uint.MaxValue;
        public SlimDX.Vector3 TarDir { get; set; }
    }

    public class StayAttack : State
    {
        public StayAttack()
        {
            Parameter = new StayAttackParameter();
        }

        public StayAttackParameter StayAttackParameter
        {
            // Null once Parameter holds a different StateParameter subclass.
            get { return Parameter as StayAttackParameter; }
        }
    }
}
