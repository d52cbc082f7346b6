using CSUtility.Support;

namespace CSUtility.Map.Trigger
{
    /// <summary>
    /// The init of a trigger actor: the actor settings and its trigger data.
    /// </summary>
    public class TriggerActorInit : Component.ActorInitBase
    {
        [AutoSaveLoad]
        public TriggerData TriggerData { get; set; }
    }
}
