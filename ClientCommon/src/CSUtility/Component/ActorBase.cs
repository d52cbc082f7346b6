using System;

namespace CSUtility.Component
{
    /// <summary>
    /// What every world object has at this layer: its id and name.
    /// </summary>
    public class ActorBase
    {
        protected Guid mId;
        public Guid Id
        {
            get { return mId; }
        }

        public string ActorName { get; set; } = "";
    }
}
