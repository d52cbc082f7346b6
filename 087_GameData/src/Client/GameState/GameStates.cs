/*
 * The client's Walk, StayAttack and BeAttack states that the role state machines (049, 069, 093)
 * build. StayAttack turns the chief player toward the attack direction on entry, as StayChannel
 * does toward its target; Walk and BeAttack keep the GameData behaviour.
 */
using CSUtility.AISystem.Attribute;
using CSUtility.Helper;
using CSUtility.Support.Fiber;
using Client.Role;
using SlimDX;

namespace Client.GameState
{
    [StatementClass("移动状态", enCSType.All)]
    public class Walk : GameData.AI.States.Walk
    {
    }

    [StatementClass("攻击状态", enCSType.All)]
    public class StayAttack : GameData.AI.States.StayAttack
    {
        protected override void OnEnterState_Default(EventContext context)
        {
            base.OnEnterState_Default(context);
            var role = this.Host as RoleActor;
            if (role == null || !role.IsChielfPlayer())
                return;
            Vector3 dir = StayAttackParameter.TarDir;
            dir.Y = 0;
            if (dir.Length() <= 0)
                return;
            dir.Normalize();
            role.Placement.SetRotationY(dir.Z, dir.X, role.RoleTemplate.MeshFixAngle);
        }
    }

    [StatementClass("受击状态", enCSType.All)]
    public class BeAttack : GameData.AI.States.BeAttack
    {
    }
}
