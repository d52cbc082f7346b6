/*
 * Describes one equipment-chain entry: the equipment it covers, two required equipment entries, a
 * required level, and twenty-nine Int32 stat values that all start at zero. Every stat property is
 * tagged with the 基础属性 category, so a property grid groups them under one heading with their
 * Chinese display names. CopyFrom copies all thirty-three properties from another instance in
 * declaration order. Any property added to the class needs a matching line there, or copies will
 * leave it behind.
 */
using System;
using CSUtility.Support;
using System.ComponentModel;
namespace Logic.Item
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class IntensifyChainInfo : Copyable
    {
        /// <summary>
        /// These three EBagInfo fields and NeedLevel carry no Category attribute, unlike the stats
        /// below, so a property grid lists them outside the 基础属性 group.
        /// </summary>
        private EBagInfo mChainEquip;
        [DataValue("ChainEquip", true)]
        public EBagInfo ChainEquip
        {
            set { mChainEquip = value; }
            get { return mChainEquip; }
        }
        /// <summary>
        /// NeedEquip1 and NeedEquip2 are independent values; nothing in this class relates them to
        /// each other or to ChainEquip.
        /// </summary>
        private EBagInfo mNeedEquip1;
         [DataValue("NeedEquip1", true)]
        public EBagInfo NeedEquip1
        {
            set{mNeedEquip1 = value;}
            get { return mNeedEquip1; }
        }
        private EBagInfo mNeedEquip2;
         [DataValue("NeedEquip2", true)]
        public EBagInfo NeedEquip2
        {
            set{mNeedEquip2 = value;}
            get { return mNeedEquip2; }
        }
        /// <summary>
        /// Because it is a ushort, the level ranges from 0 to 65535 and cannot be negative.
        /// </summary>
        private ushort mNeedLevel;
         [DataValue("NeedLevel", true)]
        public ushort NeedLevel
        {
            set { mNeedLevel = value; }
            get { return mNeedLevel; }
        }
        
        /// <summary>
        /// Each stat below follows the same pattern: a zero-initialised Int32 field and a plain
        /// property with no range check, so negative values are stored as given.
        /// </summary>
        private Int32 mChainRecoverHP = 0;// 恢复血量
        [System.ComponentModel.Category("基础属性")] [DataValue("ChainRecoverHP", true)] [DisplayName("恢复血量")] [Description("恢复血量")]
        public Int32 ChainRecoverHP
        {
            set { mChainRecoverHP = value; }
            get { return mChainRecoverHP; }
        }
        
        /// <summary>
        /// Spelled Mp rather than MP. The DataValue name uses the same spelling, so any lookup by
        /// that string must match it exactly.
        /// </summary>
        private Int32 mChainRecoverMp = 0;// 恢复魔量
        [System.ComponentModel.Category("基础属性")] [DataValue("ChainRecoverMp", true)] [DisplayName("恢复魔量")] [Description("恢复魔量")]
        public Int32 ChainRecoverMp
        {
            set { mChainRecoverMp = value; }
            get { return mChainRecoverMp; }
        }
        
        /// <summary>
        /// Attack speed is an integer like the other stats; this class applies no unit or scaling
        /// to it.
        /// </summary>
        private Int32 mChainAttrackSpeed = 0;// 攻击速度
        [System.ComponentModel.Category("基础属性")] [DataValue("ChainAttrackSpeed", true)] [DisplayName("攻击速度")] [Description("攻击速度")]
        public Int32 ChainAttrackSpeed
        {
            set { mChainAttrackSpeed = value; }
            get { return mChainAttrackSpeed; }
        }
        /// <summary>
        /// Min and Max form a range, but each setter stores its value independently and the class
        /// never compares the two. A caller that needs Min ≤ Max must check it itself.
        /// </summary>
        private Int32 mChainPhysicsAttrackMin = 0;// 物理min攻击
        [System.ComponentModel.Category("基础属性")] [DataValue("ChainPhysicsAttrackMin", true)] [DisplayName("物理min攻击")] [Description("物理min攻击")]
        public Int32 ChainPhysicsAttrackMin
        {
            set { mChainPhysicsAttrackMin = value; }
            get { return mChainPhysicsAttrackMin; }
        }
        /// <summary>
        /// Its DisplayName capitalises Max while the Description keeps lower case, so the grid
        /// label and help text differ slightly.
        /// </summary>
        private Int32 mChainPhysicsAttrackMax = 0;// 物理max攻击
        [System.ComponentModel.Category("基础属性")] [DataValue("ChainPhysicsAttrackMax", true)] [DisplayName("物理Max攻击")] [Description("物理max攻击")]
        public Int32 ChainPhysicsAttrackMax
        {
            set { mChainPhysicsAttrackMax = value; }
            get { return mChainPhysicsAttrackMax; }
        }
        /// <summary>
        /// The DataValue name is ChainShadowsAttrack, with an extra s that the property name lacks.
        /// The poison, holy and four element attack entries that follow do the same, so code
        /// matching these strings must use the DataValue spelling.
        /// </summary>
        private Int32 mChainShadowAttrack = 0;// 暗影攻击
        [System.ComponentModel.Category("基础属性")] [DataValue("ChainShadowsAttrack", true)] [DisplayName("暗影攻击")] [Description("暗影攻击")]
        public Int32 ChainShadowAttrack
        {
            set { mChainShadowAttrack = value; }
            get { return mChainShadowAttrack; }
        }
        /// <summary>
        /// The DataValue name ChainPoisonsAttrack differs from the property name
        /// ChainPoisonAttrack.
        /// </summary>
        private Int32 mChainPoisonAttrack = 0;// 毒素攻击
        [System.ComponentModel.Category("基础属性")] [DataValue("ChainPoisonsAttrack", true)] [DisplayName("毒素攻击")] [Description("毒素攻击")]
        public Int32 ChainPoisonAttrack
        {
            set { mChainPoisonAttrack = value; }
            get { return mChainPoisonAttrack; }
        }
        /// <summary>
        /// The DataValue name is ChainHolysAttrack, again not the property name.
        /// </summary>
        private Int32 mChainHolyAttrack = 0;// 神圣攻击
         [System.ComponentModel.Category("基础属性")] [DataValue("ChainHolysAttrack", true)] [DisplayName("神圣攻击")] [Description("神圣攻击")]
        public Int32 ChainHolyAttrack
        {
            set { mChainHolyAttrack = value; }
            get { return mChainHolyAttrack; }
        }
        /// <summary>
        /// The four element attacks each use a plural Elements in their DataValue name, e.g.
        /// ChainFireElementsAttrack for the property ChainFireElementAttrack.
        /// </summary>
        private Int32 mChainFireElementAttrack = 0;// 火属性攻击
         [System.ComponentModel.Category("基础属性")] [DataValue("ChainFireElementsAttrack", true)] [DisplayName("火属性攻击")] [Description("火属性攻击")]
        public Int32 ChainFireElementAttrack
        {
            set { mChainFireElementAttrack = value; }
            get { return mChainFireElementAttrack; }
        }
        private Int32 mChainWindElementAttrack = 0;// 风属性攻击
         [System.ComponentModel.Category("基础属性")] [DataValue("ChainWindElementsAttrack", true)] [DisplayName("风属性攻击")] [Description("风属性攻击")]
        public Int32 ChainWindElementAttrack
        {
            set { mChainWindElementAttrack = value; }
            get { return mChainWindElementAttrack; }
        }
        private Int32 mChainIceElementAttrack = 0;// 水属性攻击
         [System.ComponentModel.Category("基础属性")] [DataValue("ChainIceElementsAttrack", true)] [DisplayName("水属性攻击")] [Description("水属性攻击")]
        public Int32 ChainIceElementAttrack
        {
            set { mChainIceElementAttrack = value; }
            get { return mChainIceElementAttrack; }
        }
        /// <summary>
        /// Thurder is spelled the same way in the field, the property and the DataValue name, so a
        /// search for Thunder will not find it.
        /// </summary>
        private Int32 mChainThurderElementAttrack = 0;// 雷属性攻击
         [System.ComponentModel.Category("基础属性")] [DataValue("ChainThurderElementsAttrack", true)] [DisplayName("雷属性攻击")] [Description("雷属性攻击")]
        public Int32 ChainThurderElementAttrack
        {
            set { mChainThurderElementAttrack = value; }
            get { return mChainThurderElementAttrack; }
        }
        /// <summary>
        /// From here on, the DataValue names match their property names exactly, unlike the attack
        /// entries above.
        /// </summary>
        private Int32 mChainPhysicsDefend = 0;// 物理防御
         [System.ComponentModel.Category("基础属性")] [DataValue("ChainPhysicsDefend", true)] [DisplayName("物理防御")] [Description("物理防御")]
        public Int32 ChainPhysicsDefend
        {
            set { mChainPhysicsDefend = value; }
            get { return mChainPhysicsDefend; }
        }
        private Int32 mChainShadowDefend = 0;// 暗影防御
         [System.ComponentModel.Category("基础属性")] [DataValue("ChainShadowDefend", true)] [DisplayName("暗影防御")] [Description("暗影防御")]
        public Int32 ChainShadowDefend
        {
            set { mChainShadowDefend = value; }
            get { return mChainShadowDefend; }
        }
        private Int32 mChainPoisonDefend = 0;// 毒素防御
         [System.ComponentModel.Category("基础属性")] [DataValue("ChainPoisonDefend", true)] [DisplayName("毒素防御")] [Description("毒素防御")]
        public Int32 ChainPoisonDefend
        {
            set { mChainPoisonDefend = value; }
            get { return mChainPoisonDefend; }
        }
        private Int32 mChainHolyDefend = 0;// 神圣防御
         [System.ComponentModel.Category("基础属性")] [DataValue("ChainHolyDefend", true)] [DisplayName("神圣防御")] [Description("神圣防御")]
        public Int32 ChainHolyDefend
        {
            set { mChainHolyDefend = value; }
            get { return mChainHolyDefend; }
        }
        /// <summary>
        /// The four element defences pair one for one with the four element attacks above: fire,
        /// wind, ice, thurder.
        /// </summary>
        private Int32 mChainFireElementDefend = 0;// 火属性防御
         [System.ComponentModel.Category("基础属性")] [DataValue("ChainFireElementDefend", true)] [DisplayName("火属性防御")] [Description("火属性防御")]
        public Int32 ChainFireElementDefend
        {
            set { mChainFireElementDefend = value; }
            get { return mChainFireElementDefend; }
        }
        private Int32 mChainWindElementDefend = 0;// 风属性防御
         [System.ComponentModel.Category("基础属性")] [DataValue("ChainWindElementDefend", true)] [DisplayName("风属性防御")] [Description("风属性防御")]
        public Int32 ChainWindElementDefend
        {
            set { mChainWindElementDefend = value; }
            get { return mChainWindElementDefend; }
        }
        private Int32 mChainIceElementDefend = 0;// 水属性防御
         [System.ComponentModel.Category("基础属性")] [DataValue("ChainIceElementDefend", true)] [DisplayName("水属性防御")] [Description("水属性防御")]
        public Int32 ChainIceElementDefend
        {
            set { mChainIceElementDefend = value; }
            get { return mChainIceElementDefend; }
        }
        private Int32 mChainThurderElementDefend = 0;// 雷属性防御
         [System.ComponentModel.Category("基础属性")] [DataValue("ChainThurderElementDefend", true)] [DisplayName("雷属性防御")] [Description("雷属性防御")]
        public Int32 ChainThurderElementDefend
        {
            set { mChainThurderElementDefend = value; }
            get { return mChainThurderElementDefend; }
        }
        /// <summary>
        /// BloodUp and MagicUp are the upper-limit stats. They are kept separate from the RecoverHP
        /// and RecoverMp values at the top.
        /// </summary>
        private Int32 mChainBloodUp = 0;// 此的气血上限
         [System.ComponentModel.Category("基础属性")] [DataValue("ChainBloodUp", true)] [DisplayName("此的气血上限")] [Description("此的气血上限")]
        public Int32 ChainBloodUp
        {
            set { mChainBloodUp = value; }
            get { return mChainBloodUp; }
        }
        private Int32 mChainMagicUp = 0;// 此的魔法上限
         [System.ComponentModel.Category("基础属性")] [DataValue("ChainMagicUp", true)] [DisplayName("此的魔法上限")] [Description("此的魔法上限")]
        public Int32 ChainMagicUp
        {
            set { mChainMagicUp = value; }
            get { return mChainMagicUp; }
        }
        /// <summary>
        /// From ChainShotValue down, the DisplayName and Description drop the leading 此 that the
        /// field comments keep, so the grid labels are shorter than those comments.
        /// </summary>
        private Int32 mChainShotValue = 0;// 此的命中
         [System.ComponentModel.Category("基础属性")] [DataValue("ChainShotValue", true)] [DisplayName("的命中")] [Description("的命中")]
        public Int32 ChainShotValue
        {
            set { mChainShotValue = value; }
            get { return mChainShotValue; }
        }
        private Int32 mChainDodgeValue = 0;// 此的闪避
         [System.ComponentModel.Category("基础属性")] [DataValue("ChainDodgeValue", true)] [DisplayName("的闪避")] [Description("的闪避")]
        public Int32 ChainDodgeValue
        {
            set { mChainDodgeValue = value; }
            get { return mChainDodgeValue; }
        }
        private Int32 mChainCriticalValue = 0;// 此的暴击
         [System.ComponentModel.Category("基础属性")] [DataValue("ChainCriticalValue", true)] [DisplayName("的暴击")] [Description("的暴击")]
        public Int32 ChainCriticalValue
        {
            set { mChainCriticalValue = value; }
            get { return mChainCriticalValue; }
        }
        private Int32 mChainParryValue = 0;// 此的格挡
         [System.ComponentModel.Category("基础属性")] [DataValue("ChainParryValue", true)] [DisplayName("的格挡")] [Description("的格挡")]
        public Int32 ChainParryValue
        {
            set { mChainParryValue = value; }
            get { return mChainParryValue; }
        }
        private Int32 mChainBlockValue = 0;// 此的招架
         [System.ComponentModel.Category("基础属性")] [DataValue("ChainBlockValue", true)] [DisplayName("的招架")] [Description("的招架")]
        public Int32 ChainBlockValue
        {
            set { mChainBlockValue = value; }
            get { return mChainBlockValue; }
        }
        private Int32 mChainTrueHurtValue = 0;// 此的真实伤害
         [System.ComponentModel.Category("基础属性")] [DataValue("ChainTrueHurtValue", true)] [DisplayName("的真实伤害")] [Description("的真实伤害")]
        public Int32 ChainTrueHurtValue
        {
            set { mChainTrueHurtValue = value; }
            get { return mChainTrueHurtValue; }
        }
        /// <summary>
        /// This is the last stat declared and the last one copied in CopyFrom. New stats need a
        /// matching assignment appended there.
        /// </summary>
        private Int32 mChainCriticalResistValue = 0;// 暴击抵抗
         [System.ComponentModel.Category("基础属性")] [DataValue("ChainCriticalResistValue", true)] [DisplayName("暴击抵抗")] [Description("暴击抵抗")]
        public Int32 ChainCriticalResistValue
        {
            set { mChainCriticalResistValue = value; }
            get { return mChainCriticalResistValue; }
        }
       [AutoCode_CopyFrom]
       public override bool CopyFrom(ICopyable srcData)
       {
           // srcData must be an IntensifyChainInfo. Any other type makes _source null, and the
           // first read below throws before anything is copied.
           IntensifyChainInfo _source = srcData as IntensifyChainInfo;
           // The equipment and level fields are copied first, then the 29 stats in the order they
           // are declared.
           ChainEquip = _source.ChainEquip;
           NeedEquip1 = _source.NeedEquip1;
           NeedEquip2 = _source.NeedEquip2;
           NeedLevel = _source.NeedLevel;
	       // Each stat is copied through its property setter, which stores the value unchanged.
	       ChainRecoverHP=_source.ChainRecoverHP;
	       ChainRecoverMp=_source.ChainRecoverMp;
	       ChainAttrackSpeed=_source.ChainAttrackSpeed;
	       ChainPhysicsAttrackMin=_source.ChainPhysicsAttrackMin;
	       ChainPhysicsAttrackMax=_source.ChainPhysicsAttrackMax;
	       ChainShadowAttrack=_source.ChainShadowAttrack;
	       ChainPoisonAttrack=_source.ChainPoisonAttrack;
	       ChainHolyAttrack=_source.ChainHolyAttrack;
	       ChainFireElementAttrack=_source.ChainFireElementAttrack;
	       ChainWindElementAttrack=_source.ChainWindElementAttrack;
	       ChainIceElementAttrack=_source.ChainIceElementAttrack;
	       ChainThurderElementAttrack=_source.ChainThurderElementAttrack;
	       ChainPhysicsDefend=_source.ChainPhysicsDefend;
	       ChainShadowDefend=_source.ChainShadowDefend;
	       ChainPoisonDefend=_source.ChainPoisonDefend;
	       ChainHolyDefend=_source.ChainHolyDefend;
	       ChainFireElementDefend=_source.ChainFireElementDefend;
	       ChainWindElementDefend=_source.ChainWindElementDefend;
	       ChainIceElementDefend=_source.ChainIceElementDefend;
	       ChainThurderElementDefend=_source.ChainThurderElementDefend;
	       ChainBloodUp=_source.ChainBloodUp;
	       ChainMagicUp=_source.ChainMagicUp;
	       ChainShotValue=_source.ChainShotValue;
	       ChainDodgeValue=_source.ChainDodgeValue;
	       ChainCriticalValue=_source.ChainCriticalValue;
	       ChainParryValue=_source.ChainParryValue;
	       ChainBlockValue=_source.ChainBlockValue;
	       ChainTrueHurtValue=_source.ChainTrueHurtValue;
	       ChainCriticalResistValue=_source.ChainCriticalResistValue;
           // Always reports success; a failed cast surfaces as an exception above, never as false.
           return true;
       }
    }
}
