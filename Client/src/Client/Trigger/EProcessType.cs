namespace Client.Trigger
{
    /// <summary>
    /// What a trigger processes (TriggerProcessDataFactory.CreateTriggerProcessData's byte).
    /// </summary>
    public enum EProcessType : byte
    {
        ProcessType_Player = 0,
        ProcessType_Building = 1,
        ProcessType_Monster = 2,
    }
}
