/*
 * Extends MonsterDataBase with a linked role Guid and a critical-strike value, and can be built
 * from any MonsterDataBase by copying its properties.
 */
using System;
using CSUtility.Support;
using CSUtility.Data;
using CSUtility.Editor;
using CSUtility.Animation;
using CSUtility;
using CSUtility.AISystem.Attribute;
using CSUtility.Event.Attribute;

namespace GameData.Role
{
    public class MonsterData : MonsterDataBase
    {
        public override string GetRoleInstanceTypeName()
        {
            return "Server.Hall.Role.Monster.MonsterInstance";
        }

        public RoleTemplate RoleTemplate
        {
            // Null when Template is not a RoleTemplate, because of the as cast.
            get { return Template as RoleTemplate; }
        }

        [AutoSaveLoad]
        [CSUtility.Event.Attribute.AllowMember("MonsterData.关联RoleID", CSUtility.Helper.enCSType.Client, "关联roleId")]
        public Guid NextLinkedRoleId { get; set; } = Guid.Empty;

        public MonsterData()
        {

        }

        public MonsterData(MonsterDataBase md) : this()
        {
            // Copies each readable and writable public property of MonsterDataBase from md by
            // reflection. NextLinkedRoleId and CriticalStrike are not base members, so they keep
            // their defaults.
            foreach (var pro in typeof(MonsterDataBase).GetProperties())
            {
                if (pro.CanRead && pro.CanWrite)
                {
                    pro.SetValue(this, pro.GetValue(md, null), null);
                }
            }
        }

        /// <summary>
        /// Defaults to 2.0 for both new and copied instances.
        /// </summary>
        private float mCriticalStrike = 2.0f;

        [CSUtility.Event.Attribute.AllowMember("MonsterData.暴击效果", CSUtility.Helper.enCSType.Client, "暴击效果")]
        [CSUtility.AISystem.Attribute.AllowMember("MonsterData.暴击效果", CSUtility.Helper.enCSType.Client, "暴击效果")]
        public float CriticalStrike
        {
            get { return mCriticalStrike; }
            set
            {
                mCriticalStrike = value;
            }
        }
    }
}
