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
}
