namespace CCore.World.Trigger
{
    /// <summary>
    /// The data of a client-only trigger that switches post-processing while the player is in it.
    /// </summary>
    public class PostprocessTriggerData : CSUtility.Map.Trigger.TriggerData
    {
    }
}
