namespace Client.World
{
    /// <summary>
    /// The scene layout byte of a world (WorldInitFactory.CreateWorldInit).
    /// </summary>
    public enum enWorldInitType : byte
    {
        Common = 0,
        Tile = 1,
        QTree = 2,
    }
}
