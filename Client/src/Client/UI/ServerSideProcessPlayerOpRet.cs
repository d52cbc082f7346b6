namespace Client.UI
{
    /// <summary>
    /// The sbyte result the gate server answers a player operation with (leave the battle, ping).
    /// </summary>
    public enum ServerSideProcessPlayerOpRet : sbyte
    {
        SSPOR_Unknown = -1,
        Failed = 0,
        Successful = 1,
        RaceCondition = 2,
        P2P_Forward = 3,
    }
}
