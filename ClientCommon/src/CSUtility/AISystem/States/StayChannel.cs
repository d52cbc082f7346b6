/*
 * The channel state starts with its own StayChannelParameter of skill id and target position;
 * ToState may replace it.
 */
namespace CSUtility.AISystem.States
{
    public class StayChannelParameter : StateParameter
    {
        public ushort SkillId { get; set; }
        public SlimDX.Vector3 tarPos { get; set; }
    }

    /// <summary>
    /// Channelling a skill toward a target position.
    /// </summary>
    public class StayChannel : State
    {
        public StayChannel()
        {
            Parameter = new StayChannelParameter();
        }

        public StayChannelParameter StayChannelParameter
        {
            // Null when the assigned parameter is not a StayChannelParameter.
            get { return Parameter as StayChannelParameter; }
        }
    }
}
