/*
 * A State subclass with no members or overrides of its own.
 */
namespace CSUtility.AISystem.States
{
    public class SpecialAction : State
    {
    }
}
