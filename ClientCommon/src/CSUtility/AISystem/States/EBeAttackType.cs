/*
 * Four ways a target reacts when attacked, valued 0 to 3 in declaration order.
 */
namespace CSUtility.AISystem.States
{
    using CSUtility.Component;
    using CSUtility.Animation;
    using CSUtility.Helper;
    using CSUtility.Support.Fiber;

    public enum EBeAttackType
    {
        Dizzy,
        Move,
        Airborne,
        FlyHitToBack,
    }
}
