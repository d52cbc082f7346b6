/*
 * Represents one stored skill instance, bound to the SkillData table with per-field column
 * bindings, and exposes its fields to AI and event scripting. Assigning TemplateId looks up the
 * SkillTemplate and caches it, and Template returns that cache. GetSkillLevelTemp uses the 1-based
 * SkillLevel to pick that template's per-level parameters. IsCDOk builds on it, measuring the
 * high-precision ticks elapsed since SkillFireTime against the level's CD. SkillFireTime is marked
 * to stay out of automatic save and load.
 */
using System;
using System.ComponentModel;
using RPC;
using CSUtility;
using CSUtility.Support;
using CSUtility.Data;
using CSUtility.Event.Attribute;

namespace Logic.Skill
{
    [DBBindTable("SkillData", CSUtility.EDBType.DBData)]
    public class SkillData : CSUtility.Data.SkillDataBase
    {
        /// <summary>
        /// Filled only by the TemplateId setter, so it stays null until TemplateId is assigned.
        /// </summary>
        SkillTemplate mTemplate;

        long mSkillFireTime;
        /// <summary>
        /// 释放技能的时间
        /// </summary>
        [FieldDontAutoSaveLoad]
        [CSUtility.Event.Attribute.AllowMember("SkillData.SkillFireTime", CSUtility.Helper.enCSType.Common, "SkillFireTime")]
        [CSUtility.AISystem.Attribute.AllowMember("SkillData.SkillFireTime", CSUtility.Helper.enCSType.Common, "SkillFireTime")]
        public long SkillFireTime
        {
            get { return mSkillFireTime; }
            set { mSkillFireTime = value; }
        }

        /// <summary>
        /// Returns false, meaning not ready, whenever the level parameters cannot be resolved.
        /// </summary>
        public bool IsCDOk()
        {
            SkillTemplate.SkillLevelParam tempSkillLevelParam = GetSkillLevelTemp();
            if(tempSkillLevelParam == null)
                return false;
            // The level's CD is scaled by 1,000,000 before it is compared with the tick
            // difference. With CD 2.5 the skill is ready only once more than 2,500,000 ticks have
            // passed since SkillFireTime, and exactly 2,500,000 still returns false. While
            // SkillFireTime is left at 0, readiness depends only on the current tick count.
            if (CSUtility.Support.Time.HighPrecision_GetTickCount() - SkillFireTime > tempSkillLevelParam.CD * 1000000.0f)
            {
                return true;
            }
            return false;
        }
        

        /// <summary>
        /// This initial value goes into the field directly and bypasses the setter, so no template
        /// lookup happens and Template is null for a fresh instance.
        /// </summary>
        ushort mTemplateId = (ushort)0xFFFF;
        [CSUtility.Event.Attribute.AllowMember("SkillData.TemplateId", CSUtility.Helper.enCSType.Common, "TemplateId")]
        [CSUtility.AISystem.Attribute.AllowMember("SkillData.TemplateId", CSUtility.Helper.enCSType.Common, "TemplateId")]
        [AutoSaveLoad]
        [DBBindField("SkillTemlateId", false, 50)]
        public ushort TemplateId
        {
            get { return mTemplateId; }
            set
            {
                mTemplateId = value;
                // The lookup runs on every assignment, even when the id is unchanged, and its
                // result replaces the cached template.
                mTemplate = DataTemplateManager<ushort, SkillTemplate>.Instance.GetDataTemplate(mTemplateId, false);
            }
        }

        [FieldDontAutoSaveLoad]
        [CSUtility.AISystem.Attribute.AllowMember("SkillData.Template", CSUtility.Helper.enCSType.Common, "Template")]
        [CSUtility.Event.Attribute.AllowMember("SkillData.Template", CSUtility.Helper.enCSType.Common, "Template")]
        public SkillTemplate Template
        {
            get { return mTemplate; }
        }

        /// <summary>
        /// Defaults to 1, which GetSkillLevelTemp maps to the first entry of the template's level
        /// list.
        /// </summary>
        ushort mSkillLevel = 1;
        [CSUtility.AISystem.Attribute.AllowMember("SkillData.技能等级", CSUtility.Helper.enCSType.Common, "技能等级")]
        [CSUtility.Event.Attribute.AllowMember("SkillData.技能等级", CSUtility.Helper.enCSType.Common, "技能等级")]
        [DBBindField("SkillLevel", false, 50)]
        [AutoSaveLoad]
        public ushort SkillLevel
        {
            get { return mSkillLevel; }
            set { mSkillLevel = value; }
        }
        
        bool mIsSummonerSkill;
        /// <summary>
        /// 此技能是否为召唤师技能对应物品栏
        /// </summary>
        [CSUtility.AISystem.Attribute.AllowMember("SkillData.是否召唤师技能", CSUtility.Helper.enCSType.Common, "是否召唤师技能")]
        [CSUtility.Event.Attribute.AllowMember("SkillData.是否召唤师技能", CSUtility.Helper.enCSType.Common, "是否召唤师技能")]
        [FieldDontAutoSaveLoad]
        [AutoSaveLoad]
        public bool IsSummonerSkill
        {
            get { return mIsSummonerSkill; }
            set { mIsSummonerSkill = value; }
        }

        /// <summary>
        /// Stored and bound to a column, but IsCDOk does not read it; that check works from
        /// SkillFireTime.
        /// </summary>
        float mRemainCD;
        /// <summary>
        /// 技能剩余CD
        /// </summary>
        [CSUtility.AISystem.Attribute.AllowMember("SkillData.RemainCD", CSUtility.Helper.enCSType.Common, "RemainCD")]
        [CSUtility.Event.Attribute.AllowMember("SkillData.RemainCD", CSUtility.Helper.enCSType.Common, "RemainCD")]
        [DBBindField("RemainCD", false, 50)]
        [AutoSaveLoad]
        public float RemainCD
        {
            get { return mRemainCD; }
            set { mRemainCD = value; }
        }

        Guid mSkillId;
        [DisplayName("2.技能实例ID")]
        [DBBindField("SkillId", false, 50)]
        [Category("1.技能基础属性")]
        public Guid SkillId
        {
            get { return mSkillId; }
            set { mSkillId = value; }
        }

        Guid mOwnerId;
        [DBBindField("OwnerId", false, 50)]
        [CSUtility.AISystem.Attribute.AllowMember("SkillData.OwnerId", CSUtility.Helper.enCSType.Common, "OwnerId")]
        [CSUtility.Event.Attribute.AllowMember("SkillData.OwnerId", CSUtility.Helper.enCSType.Common, "OwnerId")]
        [DisplayName("3.技能拥有者ID")]
        [Category("1.技能基础属性")]
        public Guid OwnerId
        {
            get { return mOwnerId; }
            set { mOwnerId = value; }
        }

        byte mSkillOpen;
        [DBBindField("SkillOpen", false, 50)]
        public byte SkillOpen
        {
            get { return mSkillOpen; }
            set { mSkillOpen = value; }
        }

        ushort mInventory;
        [DBBindField("Inventory", false, 50)]
        public ushort Inventory
        {
            get { return mInventory; }
            set { mInventory = value; }
        }
        DateTime mCreateTime;
        [DBBindField("CreateTime", false, 50)]
        public DateTime CreateTime
        {
            get { return mCreateTime; }
            set { mCreateTime = value; }
        }

        [CSUtility.AISystem.Attribute.AllowMember("SkillData.GetSkillLevelTemp", CSUtility.Helper.enCSType.Common, "GetSkillLevelTemp")]
        [CSUtility.Event.Attribute.AllowMember("SkillData.GetSkillLevelTemp", CSUtility.Helper.enCSType.Common, "GetSkillLevelTemp")]
        public SkillTemplate.SkillLevelParam GetSkillLevelTemp()
        {
            // Returns null for a missing template, for level 0, or for a level past the end of the
            // list. With three level entries, level 3 passes, while level 4 fails because 3 < 4.
            if (Template == null || Template.SkillLevelDatas.Count < SkillLevel || SkillLevel == 0)
            {
                return null;
            }

            
            // Converts the 1-based level to a 0-based index, so level 3 reads index 2.
            return Template.SkillLevelDatas[SkillLevel - 1]; 
        }
    }
}
