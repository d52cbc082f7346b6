/*
 * Holds the effects attached at one socket: a socket name, a list of effects, a hit sound template
 * id and a hit callback chosen by Guid. Setting BeAttack also looks up the matching FBeAttack
 * callee through the event callback manager, so after each assignment BeAttackCB matches the
 * current Guid. CopyFrom relies on this and copies only the Guid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CSUtility.Data;
using CSUtility.Support;
using CSUtility.Editor;
using CSUtility.Helper;
using Logic.Skill;

namespace Logic.Skill
{
[TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public partial class SocketEffect : Copyable
    {
           #region MetaData
        public string mSocketName;
        public List<SkillTemplate.Effect> mEffects = new List<SkillTemplate.Effect>();
        ushort mBeAttackSoundId;
        /// <summary>
        /// The field starts as Guid.Empty through its initializer, which skips the setter, so
        /// mBeAttackCB stays null until BeAttack is first assigned.
        /// </summary>
        private Guid mBeAttack = Guid.Empty;
        CSUtility.Helper.EventCallBack mBeAttackCB;
        
        [AutoCode_CopyFrom]
         public override bool CopyFrom(ICopyable srcData)
         {
             var _src = srcData as SocketEffect;
             SocketName = _src.SocketName;
             // The effect list is duplicated, so the copy has its own list.
             Effects = _src.Effects == null ? null : new List<SkillTemplate.Effect>(_src.Effects);
             BeAttackSoundId = _src.BeAttackSoundId;
             // Assigning through the property rather than the field runs the callee lookup again,
             // so the copy gets its own BeAttackCB.
             BeAttack = _src.BeAttack;
             return true;
         }
        #endregion
        
        [DataValue("SocketName", true)]
        [DisplayName("Socket名")]
        public string SocketName
        {
            get { return mSocketName; }
            set { mSocketName = value; }
        }
        [DataValue("Effects", true)]
        [DisplayName("特效列表")]
        public List<SkillTemplate.Effect> Effects
        {
            get { return mEffects; }
            set { mEffects = value; }
        }
        [DataValue("ThrowRoleCount", true)]
        [DisplayName("被击音效模板ID")]
        public ushort BeAttackSoundId
        {
            get { return mBeAttackSoundId; }
            set { mBeAttackSoundId = value; }
        }
            [Browsable(false)]
        public CSUtility.Helper.EventCallBack BeAttackCB
        {
            get
            {
                return mBeAttackCB;
            }
        }
        [Description("被击回掉")]
          [DisplayName("被击回掉")]
        [DataValue("BeAttack", true)]
        [Editor_PropertyGridDataTemplate("EventSet", typeof(FBeAttack))]
        public System.Guid BeAttack
        {
            get { return mBeAttack; }
            set
            {
                mBeAttack = value;
                mBeAttackCB = CSUtility.Helper.EventCallBackManager.Instance.GetCallee(typeof(FBeAttack), value);
            }
        }
    }
}
