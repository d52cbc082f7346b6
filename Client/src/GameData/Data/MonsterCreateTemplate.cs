/*
 * Defines the monster spawn data template, stored with the .moncrt extension and fetched by ushort
 * id through DataTemplateManager. A template holds spawn timings, the ids of strings shown at
 * spawn milestones, and a MonsterCreateList of CreateInfo waves. Each wave lists MonsterInfo
 * entries that pair a role template id with a count. CreateInfo's UptateCreateTime is stored under
 * the DataValue name BeginCreateTime, the same name the template uses for its own first spawn
 * time. Unlike LevelConfig, the template implements ICopyable directly instead of deriving from
 * Copyable.
 */
using CSUtility.Data;
using CSUtility.Event.Attribute;
using CSUtility.Helper;
using CSUtility.Support;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GameData.Data
{
    /// <summary>
    /// 怪物生成模板
    /// </summary>
    [DataTemplateAttribute(".moncrt", "MonsterCreate", 65535)]
    public class MonsterCreateTemplate : IDataTemplateBase<ushort>, ICopyable
    {
        [DataValue("Id", true)]
        public ushort Id { get; set; }
        [DataValue("Name", true)]
        public string Name { get; set; }
        /// <summary>
        /// Version is read-only in the property grid but is still saved as a data value.
        /// </summary>
        [ReadOnly(true), DataValue("Version", true)]
        public uint Version { get; set; }
        /// <summary>
        /// Hidden from the property grid and given no DataValue attribute, so it is not one of the
        /// named data values.
        /// </summary>
        [Browsable(false)]
        public bool IsDirty { get; set; }

        /// <summary>
        /// 重载拷贝函数
        /// </summary>
        public bool CopyFrom(ICopyable src)
        {
            // Copies src into this object through the static helper, because this class has no
            // Copyable base to supply CopyFrom.
            return Copyable.CopyFrom(src, this);
        }

        /// <summary>
        /// Stores a string id rather than the text itself, and the property below only reads and
        /// writes this field.
        /// </summary>
        private ulong mShowHintCreateFirstId;//"xxx秒后显示召唤士兵"的字符串display
        [DataValue("ShowHintCreateFirstId", true)]
        [DisplayName("多少秒后显示召唤士兵所显示的字符串Id")]
        public ulong ShowHintCreateFirstId
        {
            get { return mShowHintCreateFirstId; }
            set
            {
                mShowHintCreateFirstId = value;
            }
        }

        /// <summary>
        /// 工程车加入战场后的字符串Id
        /// </summary>
        private ulong mFirstCreateCannonId;
        /// <summary>
        /// Like the other string-id properties here, the setter stores the value with no check or
        /// side effect.
        /// </summary>
        [DataValue("FirstCreateCannonId", true)]
        [DisplayName("工程车加入战场所显示的字符串Id")]
        public ulong FirstCreateCannonId
        {
            get { return mFirstCreateCannonId; }
            set
            {
                mFirstCreateCannonId = value;
            }
        }

        /// <summary>
        /// 双方进入战场后超一会的发言ID
        /// </summary>
        private ulong mBeginCreateMonsterId;
        [DataValue("BeginCreateMonsterId", true)]
        [DisplayName("初始出兵所显示的字符串Id")]
        public ulong BeginCreateMonsterId
        {
            get { return mBeginCreateMonsterId; }
            set
            {
                mBeginCreateMonsterId = value;
            }
        }

        /// <summary>
        /// 我方出超级兵的发言ID
        /// </summary>
        private ulong mOwnerCreateSuperMonsterId;
        [DataValue("OwnerCreateSuperMonsterId", true)]
        [DisplayName("我方出超级兵所显示的字符串Id")]
        public ulong OwnerCreateSuperMonsterId
        {
            get { return mOwnerCreateSuperMonsterId; }
            set
            {
                mOwnerCreateSuperMonsterId = value;
            }
        }

        /// <summary>
        /// 敌方出超级兵的发言ID
        /// </summary>
        private ulong mEnemyCreateSuperMonsterId;
        [DataValue("EnemyCreateSuperMonsterId", true)]
        [DisplayName("敌方出超级兵所显示的字符串Id")]
        public ulong EnemyCreateSuperMonsterId
        {
            get { return mEnemyCreateSuperMonsterId; }
            set
            {
                mEnemyCreateSuperMonsterId = value;
            }
        }

        /// <summary>
        /// 多少秒后显示召唤士兵，在多少秒后调用之前获取ID的方法
        /// </summary>
        [AllowMember("模板.多少秒后显示召唤士兵时间", enCSType.None, "多少秒后显示召唤士兵时间", enParameter.None)]
        [DataValue("ShowHintCreateFirstTime", true)]
        public float ShowHintCreateFirstTime { get; set; }

        /// <summary>
        /// 一次创建时间
        /// </summary>
        [AllowMember("模板.创建怪物间隔", enCSType.None,"创建怪物间隔",enParameter.None)]
        [DataValue("CreateTimeDruation", true)]
        public float CreateTimeDruation { get; set; }

        /// <summary>
        /// 初次创建时间
        /// </summary>
        [AllowMember("模板.初始创建怪物时间", enCSType.None, "初始创建怪物时间", enParameter.None)]
        [DataValue("BeginCreateTime", true)]
        public float BeginCreateTime { get; set; }


        /// <summary>
        /// 获取模板
        /// </summary>
        [AllowMember("Template.MonsterCreateTemplate.获取模板", enCSType.None, "获取模板", enParameter.None)]
        public static MonsterCreateTemplate GetMonsterCreateTemp(ushort id)
        {
            // Looks the id up in the DataTemplateManager singleton for this template type and
            // returns what GetDataTemplate gives back, passing false as its second argument.
            return CSUtility.Data.DataTemplateManager<ushort, MonsterCreateTemplate>.Instance.GetDataTemplate(id, false);
        }

        /// <summary>
        /// 创建怪物列表
        /// </summary>
        [DataValue("MonsterCreateList", true)]
        [AllowMember("模板.创建怪物列表", enCSType.None,"创建怪物列表",enParameter.None)]
        public List<CreateInfo> MonsterCreateList { get; set; } = new List<CreateInfo>();
    }

    /// <summary>
    /// 刷怪生成配置
    /// </summary>
    public class CreateInfo
    {
        /// <summary>
        /// 怪物生成时间
        /// </summary>
        [DataValue("BeginCreateTime", true)]
        [AllowMember("模板.怪物刷新时间", enCSType.None, "怪物刷新时间", enParameter.None)]
        public float UptateCreateTime { get; set; }

        /// <summary>
        /// 是否是超级兵：影响出兵外表显示
        /// </summary>
        [DataValue("IsSupperMonster", true)]
        [AllowMember("模板.是否超级兵", enCSType.None, "是否超级兵", enParameter.None)]
        public bool IsSupperMonster { get; set; }

        /// <summary>
        /// 怪物配置
        /// </summary>
        [DataValue("MonsterList", true)]
        public List<MonsterInfo> MonsterList { get; set; } = new List<MonsterInfo>();
    }

    /// <summary>
    /// 怪物生成配置
    /// </summary>
    public class MonsterInfo
    {
        /// <summary>
        /// Backing field for RoleTemplateId, which together with RoleNum says which role template
        /// to spawn and how many of it.
        /// </summary>
        private ushort mRoleTemplateId;

        /// <summary>
        ///角色Id
        /// </summary>
        [AllowMember("模板.怪物模板Id", enCSType.None, "怪物模板Id", enParameter.None)]
        [DataValue("RoleTemplateId", true)]
        public ushort RoleTemplateId
        {
            get { return mRoleTemplateId; }
            set
            {
                mRoleTemplateId = value;
            }
        }

        /// <summary>
        /// 生怪数量
        /// </summary>
        [DataValue("RoleNum", true)]
        public int RoleNum { get; set; }
    }
}
