/*
 * Derives from the AI system's StayAttack state without adding or overriding anything.
 */
namespace Logic.Skill
{
    public class StayAttack : CSUtility.AISystem.States.StayAttack
    {
    }
}
