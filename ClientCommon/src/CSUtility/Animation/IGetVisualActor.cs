/*
 * Lets an object return the ActorBase that shows it visually.
 */
namespace CSUtility.Animation
{
    public interface IGetVisualActor
    {
        CSUtility.Component.ActorBase GetVisualActor();
    }
}
