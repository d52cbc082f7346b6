using System;

namespace CSUtility.Map.Trigger
{
    /// <summary>
    /// What a trigger keeps of one actor inside it.
    /// </summary>
    public abstract class TriggerProcessData
    {
        public abstract Guid Id { get; protected set; }
        public abstract byte ProcessType { get; }
        public Component.ActorBase Actor { get; set; }
    }
}
