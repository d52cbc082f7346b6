/*
 * Carries the parameters for applying a buff: its id, its level and the chance of casting it. Each
 * property is exposed to event and AI scripting under a BuffParam name and is persisted under its
 * DataValue key.
 */
using CSUtility.Event.Attribute;
using System.ComponentModel;
using CSUtility.Support;

namespace Logic.Skill
{
    public class BuffParam
    {
        ushort mBuffId;
        [CSUtility.Event.Attribute.AllowMember("BuffParam.BuffId", CSUtility.Helper.enCSType.Common, "BuffId")]
        [CSUtility.AISystem.Attribute.AllowMember("BuffParam.BuffId", CSUtility.Helper.enCSType.Common, "BuffId")]
        [DisplayName("BuffId")]
        [DataValue("BuffId", true)]
        public ushort BuffId
        {
            get { return mBuffId; }
            set { mBuffId = value; }
        }

        /// <summary>
        /// Starts at 0, unlike the skill level in SkillData, which starts at 1.
        /// </summary>
        byte mBuffLevel = 0;
        [CSUtility.Event.Attribute.AllowMember("BuffParam.Buff等级", CSUtility.Helper.enCSType.Common, "Buff等级")]
        [CSUtility.AISystem.Attribute.AllowMember("BuffParam.Buff等级", CSUtility.Helper.enCSType.Common, "Buff等级")]
        [DisplayName("Buff等级")]
        [DataValue("BuffLevel", true)]
        public byte BuffLevel
        {
            get { return mBuffLevel; }
            set { mBuffLevel = value; }
        }

        /// <summary>
        /// Defaults to 1.0; like the other setters here, this one stores any value without clamping
        /// or range checks.
        /// </summary>
        float mSpellRate = 1.0f;
        [CSUtility.Event.Attribute.AllowMember("BuffParam.Buff释放几率", CSUtility.Helper.enCSType.Common, "Buff释放几率")]
        [CSUtility.AISystem.Attribute.AllowMember("BuffParam.Buff释放几率", CSUtility.Helper.enCSType.Common, "Buff释放几率")]
        [DisplayName("Buff释放几率")]
        [DataValue("SpellRate", true)]
        public float SpellRate
        {
            get { return mSpellRate; }
            set { mSpellRate = value; }
        }
    }
}
