namespace CCore.EditorAssist
{
    /// <summary>
    /// An actor kind the editor can plant into a world ([PlantAble]): the actor to plant and the
    /// one shown while placing it.
    /// </summary>
    public interface IPlantAbleObject
    {
        World.Actor GetPlantActor(World.World world);
        World.Actor GetPreviewActor(World.World world);
    }
}
