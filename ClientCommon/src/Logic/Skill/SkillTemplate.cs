/*
 * A skill as the template files describe it, keyed by a ushort id: how it is aimed and shown
 * (operation type, attack radius, emission angle, decal, icons), what a summoned role it makes does
 * (speed, live and death time, game type), the effects shown on the attacked role, the
 * callback run when the client shows the hurt, those its stay attack runs on enter and leave, and
 * one parameter set per skill level.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CSUtility.Data;
using CSUtility.Support;
using CSUtility.Editor;

namespace Logic.Skill
{
    [DataTemplate(".skill", "Skill")]
    public class SkillTemplate : Copyable, IDataTemplateBase<ushort>
    {
        /// <summary>
        /// One effect shown at a socket.
        /// </summary>
        public class Effect : Copyable
        {
            [DataValue("EffectId", true)]
            [DisplayName("特效模板ID")]
            public ushort EffectId { get; set; }
        }

        /// <summary>
        /// The parameters of one skill level: the cooldown in seconds and the role level needed
        /// to learn it.
        /// </summary>
        public class SkillLevelParam : Copyable
        {
            [DataValue("CD", true)]
            [DisplayName("冷却时间")]
            public float CD { get; set; }

            [DataValue("LevelupNeedRoleLevel", true)]
            [DisplayName("升级所需角色等级")]
            public byte LevelupNeedRoleLevel { get; set; }
        }

        #region IDataTemplateBase
        [DataValue("Id", true), Browsable(false)]
        public ushort Id { get; set; }
        [DataValue("Name", true)]
        public string Name { get; set; } = "";
        [DataValue("Version", true), ReadOnly(true)]
        public uint Version { get; set; }
        [Browsable(false)]
        public bool IsDirty { get; set; }
        #endregion

        [DataValue("SkillOperation", true)]
        public ESkillOperationType SkillOperation { get; set; }
        [DataValue("BoolCommonAttack", true)]
        [DisplayName("是否普通攻击")]
        public bool BoolCommonAttack { get; set; }
        [DataValue("AttackRadius", true)]
        public float AttackRadius { get; set; }
        [DataValue("EmissionAngle", true)]
        public float EmissionAngle { get; set; }
        [DataValue("HalfHeight", true)]
        public float HalfHeight { get; set; }
        [DataValue("MoveDistance", true)]
        public float MoveDistance { get; set; }
        [DataValue("ActionLoopTime", true)]
        public int ActionLoopTime { get; set; }
        [DataValue("DecalTemplateId", true)]
        public ushort DecalTemplateId { get; set; }

        [DataValue("SkillIcon", true)]
        public Guid SkillIcon { get; set; }
        [DataValue("SkillPressIcon", true)]
        public Guid SkillPressIcon { get; set; }
        [DataValue("SkillDisableIcon", true)]
        public Guid SkillDisableIcon { get; set; }
        [DataValue("SkillLightIcon", true)]
        public Guid SkillLightIcon { get; set; }

        // The summoned role's speed, its life and the time its death takes, in seconds.
        [DataValue("ThrowRoleSpeed", true)]
        public float ThrowRoleSpeed { get; set; }
        [DataValue("LiveTime", true)]
        public float LiveTime { get; set; }
        [DataValue("DeathTime", true)]
        public float DeathTime { get; set; }
        [DataValue("GameType", true)]
        public ushort GameType { get; set; }

        [DataValue("BeAttackNotifyEffects", true)]
        public List<NotifyEffect> BeAttackNotifyEffects { get; set; } = new List<NotifyEffect>();

        [DataValue("SkillLevelDatas", true)]
        public List<SkillLevelParam> SkillLevelDatas { get; set; } = new List<SkillLevelParam>();

        Guid mClientUpdateHurt = Guid.Empty;
        CSUtility.Helper.EventCallBack mClientUpdateHurtCB;
        /// <summary>
        /// The FClientUpdateHurt callback run when the client shows this skill's hurt; setting it
        /// looks up the callee.
        /// </summary>
        [DataValue("ClientUpdateHurt", true)]
        [Editor_PropertyGridDataTemplate("EventSet", typeof(FClientUpdateHurt))]
        public Guid ClientUpdateHurt
        {
            get { return mClientUpdateHurt; }
            set
            {
                mClientUpdateHurt = value;
                mClientUpdateHurtCB = CSUtility.Helper.EventCallBackManager.Instance.GetCallee(typeof(FClientUpdateHurt), value);
            }
        }
        [Browsable(false)]
        public CSUtility.Helper.EventCallBack ClientUpdateHurtCB
        {
            get { return mClientUpdateHurtCB; }
        }

        /// <summary>
        /// The FEnterStayAttack and FLeaveStayAttack callbacks that the StayAttack state of this
        /// skill runs on its enter and leave; setting an id looks up the callee.
        /// </summary>
        [DataValue("EnterStayAttack", true)]
        [Editor_PropertyGridDataTemplate("EventSet", typeof(FEnterStayAttack))]
        public Guid EnterStayAttack
        {
            get { return mEnterStayAttack; }
            set
            {
                mEnterStayAttack = value;
                EnterStayAttackCB = CSUtility.Helper.EventCallBackManager.Instance.GetCallee(typeof(FEnterStayAttack), value);
            }
        }
        Guid mEnterStayAttack = Guid.Empty;
        [Browsable(false)]
        public CSUtility.Helper.EventCallBack EnterStayAttackCB { get; private set; }

        [DataValue("LeaveStayAttack", true)]
        [Editor_PropertyGridDataTemplate("EventSet", typeof(FLeaveStayAttack))]
        public Guid LeaveStayAttack
        {
            get { return mLeaveStayAttack; }
            set
            {
                mLeaveStayAttack = value;
                LeaveStayAttackCB = CSUtility.Helper.EventCallBackManager.Instance.GetCallee(typeof(FLeaveStayAttack), value);
            }
        }
        Guid mLeaveStayAttack = Guid.Empty;
        [Browsable(false)]
        public CSUtility.Helper.EventCallBack LeaveStayAttackCB { get; private set; }
    }
}
