namespace CSUtility
{
    /// <summary>
    /// The role kinds as numbers in ActorInitBase.GameType (the roles' creators write 1, 2, 3 and
    /// 12).
    /// </summary>
    public enum enWorldObjectType : byte
    {
        Unknown = 0,
        Summon = 1,
        Player = 2,
        Monster = 3,
        DropItem = 12,
        NavMeshBlockBox = 13,
    }
}
