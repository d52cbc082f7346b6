/*
 * Adds nothing to State; entering, ticking and leaving use its defaults.
 */
namespace CSUtility.AISystem.States
{
    public class LostControl : State
    {
    }
}
