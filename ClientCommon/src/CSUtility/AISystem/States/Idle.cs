/*
 * A state with no overrides; it runs State's default steps unchanged.
 */
namespace CSUtility.AISystem.States
{
    public class Idle : State
    {
    }
}
