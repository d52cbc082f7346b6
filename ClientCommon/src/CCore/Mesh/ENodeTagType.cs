namespace CCore.Mesh
{
    /// <summary>
    /// The tags of a world's scene nodes, as World.GetActors filters them.
    /// </summary>
    public enum ENodeTagType : ushort
    {
        Mesh = 1,
    }
}
