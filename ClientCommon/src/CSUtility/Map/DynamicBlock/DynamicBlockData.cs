using System;
using CSUtility.Support;

namespace CSUtility.Map.DynamicBlock
{
    /// <summary>
    /// A block on the map that the server switches on and off: its id and whether it blocks.
    /// </summary>
    public class DynamicBlockData : XndSaveLoadProxy
    {
        [AutoSaveLoad]
        public Guid Id { get; set; }
        [AutoSaveLoad]
        public string Name { get; set; } = "";
        [AutoSaveLoad]
        public bool IsBlock { get; set; } = true;
    }

    public class DynamicBlockActorInit : Component.ActorInitBase
    {
        [AutoSaveLoad]
        public DynamicBlockData DynamicBlockData { get; set; } = new DynamicBlockData();
    }
}
