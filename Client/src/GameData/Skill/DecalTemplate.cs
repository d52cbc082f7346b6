/*
 * Template for a skill's ground decal, keyed by a ushort Id and edited in a property grid as an
 * expandable object. It names the decal mesh template by Guid and stores the shape type plus the
 * length and width used when an attack decal is shown. Every property passes straight through to a
 * private field, so values set in the editor are stored unchanged.
 */
using System;
using System.ComponentModel;
using CSUtility.Data;
using CSUtility.Support;
using CSUtility.Editor;
using Logic.Skill;

namespace GameData.Skill
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [CSUtility.Data.DataTemplate(".decal")]
    public class DecalTemplate : Copyable, IDataTemplateBase<ushort>
    {                
        #region IDataTemplateBase
        private ushort mId;
        /// <summary>
        /// Id is shown read-only in the grid, so editors cannot change it there.
        /// </summary>
        [DataValue("Id", true)]
        [Category("基础信息")]
        [ReadOnly(true)]
        public ushort Id
        {
            get { return mId; }
            set { mId = value; }
        }
        
        private string mName;
        [DataValue("Name", true)]
        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }
        
        /// <summary>
        /// Read-only in the grid, like Id.
        /// </summary>
        [ReadOnly(true)]
        [DataValue("Version", true)]
        public UInt32 Version { get; set; }
        /// <summary>
        /// IsDirty is hidden from the property grid.
        /// </summary>
        [Browsable(false)]
        public bool IsDirty { get; set; }
        #endregion

        #region 属性
        /// <summary>
        /// Starts as Guid.Empty until a mesh template is assigned.
        /// </summary>
        private Guid mMeshTemplateId = Guid.Empty;
        [DataValue("MeshTemplateId", true)]
        [ResourcePublish(CSUtility.Support.enResourceType.DecalMesh)]
        [CSUtility.Editor.Editor_PropertyGridDataTemplate("MeshSet")]
        [DisplayName("Decal模型模板Id")]
        [Description("Decal模型模板Id")]
        [Category("属性")]
        public Guid MeshTemplateId
        {
            get { return mMeshTemplateId; }
            set { mMeshTemplateId = value; }
        }

        private ESkillDecalType mSkillDecal;
        [DataValue("SkillDecal", true)]
        [DisplayName("技能释放decal显示形状")]
        [Description("技能释放decal显示形状")]
        [Category("属性")]
        public ESkillDecalType SkillDecal
        {
            get { return mSkillDecal; }
            set { mSkillDecal = value; }
        }

        /// <summary>
        /// Length and width have no unit or range checks; any float, including a negative one, is
        /// accepted.
        /// </summary>
        private float mAttackDecalLength;
        [DataValue("AttackDecalLength", true)]
        [DisplayName("技能攻击Decal显示长度")]
        [Category("属性")]
        public float AttackDecalLength
        {
            get { return mAttackDecalLength; }
            set { mAttackDecalLength = value; }
        }

        private float mAttackDecalWidth;
        [DataValue("AttackDecalWidth", true)]
        [DisplayName("技能攻击Decal显示宽度")]
        [Category("属性")]
        public float AttackDecalWidth
        {
            get { return mAttackDecalWidth; }
            set { mAttackDecalWidth = value; }
        }
        #endregion

    }
    
}
