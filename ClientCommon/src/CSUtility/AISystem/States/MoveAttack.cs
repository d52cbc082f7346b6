/*
 * A State subclass whose behaviour comes wholly from State's default steps.
 */
namespace CSUtility.AISystem.States
{
    public class MoveAttack : State
    {
    }
}
