using System;

namespace CSUtility.Data
{
    /// <summary>
    /// A hall as the server sends it: its id, type (EHallType) and state (EHallState).
    /// </summary>
    public class HallsData : RPC.IAutoSaveAndLoad
    {
        public Guid HallId { get; set; }
        public byte HallType { get; set; }
        public byte ActiveState { get; set; }
    }

    /// <summary>
    /// A player's state in a hall (MacthingInfo.StateType); 0 is an empty slot.
    /// </summary>
    public enum MatchState : byte
    {
        None = 0,
        WaitingMatching = 1,
        Matched = 2,
        Loaded = 5,
    }
}
