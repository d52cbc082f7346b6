/*
 * The client's Walk, StayAttack and BeAttack states that the role state machines (049, 069, 093)
 * build. StayAttack plays its skill's action (ActionLoopTime), runs the skill's stay-attack
 * callbacks on enter and leave and turns the chief player toward the attack direction on entry,
 * as StayChannel does toward its target; Walk and BeAttack keep the GameData behaviour.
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
        Logic.Skill.SkillData mSkill;

        protected override void OnEnterState_Default(EventContext context)
        {
            base.OnEnterState_Default(context);
            var role = this.Host as RoleActor;
            mSkill = role?.RoleData.PlayerData?.Skills.Find(s => s.TemplateId == StayAttackParameter.SkillId);
            if (mSkill != null && mSkill.Template != null)
            {
                AddAction(mSkill.Template.Name, 1, 0, mSkill.Template.ActionLoopTime);
                mSkill.Template.EnterStayAttackCB?.TryInvokeDelegate((call, ctx) =>
                {
                    (call as Logic.Skill.FEnterStayAttack)?.Invoke(Host, mSkill, ctx);
                }, true, false);
            }
            if (role == null || !role.IsChielfPlayer())
                return;
            Vector3 dir = StayAttackParameter.TarDir;
            dir.Y = 0;
            if (dir.Length() <= 0)
                return;
            dir.Normalize();
            role.Placement.SetRotationY(dir.Z, dir.X, role.RoleTemplate.MeshFixAngle);
        }

        /// <summary>
        /// An attack with a skill of the role's ends with the skill's action (ActionLoopTime).
        /// </summary>
        protected override void OnTick_Default(long elapsedMillisecond, EventContext context)
        {
            base.OnTick_Default(elapsedMillisecond, context);
            if (mSkill != null && ActionManager.CurAction.LoopTime <= 0)
                ExitToDefaultState();
        }

        protected override void OnExitState_Default(EventContext context)
        {
            base.OnExitState_Default(context);
            var skill = mSkill;
            mSkill = null;
            skill?.Template?.LeaveStayAttackCB?.TryInvokeDelegate((call, ctx) =>
            {
                (call as Logic.Skill.FLeaveStayAttack)?.Invoke(Host, skill, ctx);
            }, true, false);
        }
    }

    [StatementClass("受击状态", enCSType.All)]
    public class BeAttack : GameData.AI.States.BeAttack
    {
    }
}
