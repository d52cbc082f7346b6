/*
 * The chief player's skill casting: the role a skill locks on to (the nearest attackable role in
 * reach) and the casts the skill buttons ask for.
 */
using Client.Role;
using Logic.Skill;
using SlimDX;

namespace Client.Skill
{
    public class SkillController
    {
        static SkillController smInstance = new SkillController();
        public static SkillController Instance
        {
            get { return smInstance; }
        }

        public RoleActor mLockOnRole;

        /// <summary>
        /// Locks on to the nearest role the chief can attack within the template's lock-on radius;
        /// null when there is none.
        /// </summary>
        public RoleActor GetLockRole(SkillData skill)
        {
            mLockOnRole = null;
            var chief = Stage.MainStage.Instance.ClientChiefRole;
            if (chief == null)
                return null;
            var template = chief.RoleTemplate as GameData.Role.RoleTemplate;
            float radius = template != null ? template.LockOnRadius : 10.0f;
            float best = float.MaxValue;
            var pos = chief.Placement.GetLocation();
            foreach (var actor in RoleActor.GetNearByRoles(chief, radius))
            {
                var role = actor as RoleActor;
                if (role == null || role == chief || !chief.CanAttack(role))
                    continue;
                float d = Vector3.Distance(pos, role.Placement.GetLocation());
                if (d < best)
                {
                    best = d;
                    mLockOnRole = role;
                }
            }
            return mLockOnRole;
        }

        /// <summary>
        /// A skill button's cast in direction dir (checked by the chief's OnFireSkill).
        /// </summary>
        public void AddCommand(SkillData skill, Vector3 dir)
        {
            var chief = Stage.MainStage.Instance.ClientChiefRole;
            if (chief != null)
                chief.OnFireSkill(skill, dir);
        }

        public void DoAttackLockRole(SkillData skill, Vector3 fireDir)
        {
            var chief = Stage.MainStage.Instance.ClientChiefRole;
            if (chief != null)
                chief._DoFireSkill(skill, mLockOnRole, fireDir);
        }
    }
}
