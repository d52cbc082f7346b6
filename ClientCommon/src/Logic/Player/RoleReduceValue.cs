/*
 * Defines a damage-reduction template with integer tuning values for physical, fire, ice, storm,
 * thunder, toxin, light, shadow and all-school damage, plus critical resistance, parry and block,
 * and two clamped floats for critical damage and dodge. Each instance is a data template keyed by
 * a UInt16 id, with ".reval" passed to its DataTemplate attribute, and GetItemTemp fetches one
 * from the DataTemplateManager instance. DataValue gives each stored key, ComponentModel
 * attributes group values in a property grid, and CopyFrom copies every property through its
 * setter.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using CSUtility.Data;
using CSUtility.Support;

namespace Logic.Player
{
    /// <summary>
    /// ExpandableObjectConverter lets a property grid show this object's values as a nested,
    /// expandable entry.
    /// </summary>
    [TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    [DataTemplateAttribute(".reval")]
    public class RoleReduceValue : Copyable, IDataTemplateBase<UInt16>
    {
        /// <summary>
        /// This is the template key that IDataTemplateBase&lt;UInt16&gt; requires and the id
        /// GetItemTemp looks up. Browsable(false) hides it from the property grid, and it has no
        /// DataValue key of its own.
        /// </summary>
        [Browsable(false)]
        public UInt16 Id { get; set; }

        /// <summary>
        /// Hidden from the property grid and, like Id, carries no DataValue key.
        /// </summary>
        [Browsable(false)]
        public string Name { get; set; }

        /// <summary>
        /// Shown in the property grid but not editable there, and stored under the "Version" key.
        /// </summary>
        [ReadOnly(true)]
        [DataValue("Version")]
        public UInt32 Version { get; set; }

        /// <summary>
        /// Hidden bookkeeping flag; CopyFrom copies it too, so a copy starts with the source's
        /// dirty state rather than a cleared one.
        /// </summary>
        [Browsable(false)]
        public bool IsDirty { get; set; }

        /// <summary>
        /// The physical triple starts at 0, 0, 0. This one value is stored under "mPhyCn", with the
        /// prefix, while the other values use their property names as keys.
        /// </summary>
        [Category("物理减伤"), DisplayName("物理减伤Cn")]
        [Description("物理减伤Cn")]
        [DataValue("mPhyCn")]
        public int PhyCn
        {
            get { return mPhyCn; }
            // Like every int setter in this class, this stores any value, negative included, with
            // no range check; only the two float setters further down clamp.
            set { mPhyCn = value; }
        }
        int mPhyCn = 0;
        [DataValue("PhyBn")]
        [DisplayName("物理减伤Bn")]
        [Description("物理减伤Bn")]
        [Category("物理减伤")]
        public int PhyBn
        {
            get { return mPhyBn; }
            set { mPhyBn = value; }
        }
        int mPhyBn = 0;
        [Category("物理减伤")]
        [DisplayName("物理减伤Dn")]
        [DataValue("PhyDn")]
        [Description("物理减伤Dn")]
        public int PhyDn
        {
            get { return mPhyDn; }
            set { mPhyDn = value; }
        }
        int mPhyDn = 0;
        #region 火焰减伤
        /// <summary>
        /// 火焰减伤Cn
        /// </summary>
        [Category("火焰减伤"), DisplayName("火焰减伤FCn")]
        [Description("火焰减伤Cn")]
        [DataValue("FireCn")]
        public int FireCn
        {
            get { return mFireCn; }
            set { mFireCn = value; }
        }
        /// <summary>
        /// Fire starts at Cn 1, Bn 5, Dn 2, and the ice, storm, thunder, toxin, light, shadow and
        /// all-school groups below repeat that same 1, 5, 2 pattern.
        /// </summary>
        int mFireCn = 1;

        [Category("火焰减伤"), DisplayName("火焰减伤Bn")]
        [DataValue("FireBn")]
        [Description("火焰减伤Bn")]
        public int FireBn
        {
            get { return mFireBn; }
            set { mFireBn = value; }
        }
        int mFireBn = 5;
        [Category("火焰减伤")]
        [DataValue("FireDn")]
        [DisplayName("火焰减伤Bn")]
        [Description("火焰减伤Bn")]
        public int FireDn
        {
            get { return mFireDn; }
            set { mFireDn = value; }
        }
        int mFireDn = 2;
        #endregion 火焰减伤

        #region 冰寒减伤
        /// <summary>
        /// 冰寒减伤Cn
        /// </summary>
        [Category("冰寒减伤"), DisplayName("冰减伤Cn")]
        [Description("冰寒减伤Cn")]
        [DataValue("IceCn")]
        public int IceCn
        {
            get { return mIceCn; }
            set { mIceCn = value; }
        }
        int mIceCn = 1;

        [Category("冰寒减伤"), DisplayName("冰减伤Bn")]
        [DataValue("IceBn")]
        [Description("冰寒减伤Bn")]
        public int IceBn
        {
            get { return mIceBn; }
            set { mIceBn = value; }
        }
        int mIceBn = 5;
        [Category("冰寒减伤"),DisplayName("冰减伤Dn")]
        [DataValue("IceDn")]
        [Description("冰寒减伤Dn")]
        public int IceDn
        {
            get { return mIceDn; }
            set { mIceDn = value; }
        }
        int mIceDn = 2;
        #endregion 冰寒减伤

        #region 风暴减伤
        /// <summary>
        /// 风暴减伤Cn
        /// </summary>
        [Category("风暴减伤"), DisplayName("风暴减伤Cn")]
        [Description("风暴减伤Cn")]
        [DataValue("StormCn")]
        public int StormCn
        {
            get { return mStormCn; }
            set { mStormCn = value; }
        }
        int mStormCn = 1;

        [Category("风暴减伤"), DisplayName("风暴减伤Bn")]
        [DataValue("StormBn")]
        [Description("风暴减伤Bn")]
        public int StormBn
        {
            get { return mStormBn; }
            set { mStormBn = value; }
        }
        int mStormBn = 5;
        [Category("风暴减伤"), DisplayName("风暴减伤Dn")]
        [DataValue("StormDn")]
        [Description("风暴减伤Dn")]
        public int StormDn
        {
            get { return mStormDn; }
            set { mStormDn = value; }
        }
        int mStormDn = 2;
        #endregion 风暴减伤

        #region 雷电减伤
        /// <summary>
        /// 雷电减伤Cn
        /// </summary>
        [Category("雷电减伤"), DisplayName("雷电减伤Cn")]
        [Description("雷电减伤Cn")]
        [DataValue("ThunderCn")]
        public int ThunderCn
        {
            get { return mThunderCn; }
            set { mThunderCn = value; }
        }
        int mThunderCn = 1;
        [Category("雷电减伤"), DisplayName("雷电减伤Bn")]
        [DataValue("ThunderBn")]
        [Description("雷电减伤Bn")]
        public int ThunderBn
        {
            get { return mThunderBn; }
            set { mThunderBn = value; }
        }
        int mThunderBn = 5;
        [Category("雷电减伤"), DisplayName("雷电减伤Dn")]
        [DataValue("ThunderDn")]
        [Description("雷电减伤Dn")]
        public int ThunderDn
        {
            get { return mThunderDn; }
            set { mThunderDn = value; }
        }
        int mThunderDn = 2;
        #endregion 雷电减伤

        #region 毒素减伤
        /// <summary>
        /// 毒素减伤Cn
        /// </summary>
        [Category("毒素减伤"), DisplayName("毒素减伤Cn")]
        [Description("毒素减伤Cn")]
        [DataValue("ToxinCn")]
        public int ToxinCn
        {
            get { return mToxinCn; }
            set { mToxinCn = value; }
        }
        int mToxinCn = 1;
        [Category("毒素减伤"), DisplayName("毒素减伤Bn")]
        [DataValue("ToxinBn")]
        [Description("毒素减伤Bn")]
        public int ToxinBn
        {
            get { return mToxinBn; }
            set { mToxinBn = value; }
        }
        int mToxinBn = 5;
        [Category("毒素减伤"), DisplayName("毒素减伤Dn")]
        [DataValue("ToxinDn")]
        [Description("毒素减伤Dn")]
        public int ToxinDn
        {
            get { return mToxinDn; }
            set { mToxinDn = value; }
        }
        int mToxinDn = 2;
        #endregion 毒素减伤

        #region 圣光减伤
        /// <summary>
        /// 圣光减伤Cn
        /// </summary>
        [Category("圣光减伤"), DisplayName("圣光减伤Cn")]
        [Description("圣光减伤Cn")]
        [DataValue("LightCn")]
        public int LightCn
        {
            get { return mLightCn; }
            set { mLightCn = value; }
        }
        int mLightCn = 1;
        [Category("圣光减伤"), DisplayName("圣光减伤Bn")]
        [DataValue("LightBn")]
        [Description("圣光减伤Bn")]
        public int LightBn
        {
            get { return mLightBn; }
            set { mLightBn = value; }
        }
        int mLightBn = 5;
        [Category("圣光减伤"), DisplayName("圣光减伤Dn")]
        [DataValue("LightDn")]
        [Description("圣光减伤Dn")]
        public int LightDn
        {
            get { return mLightDn; }
            set { mLightDn = value; }
        }
        int mLightDn = 2;
        #endregion 圣光减伤

        #region 暗影减伤
        /// <summary>
        /// 暗影减伤Cn
        /// </summary>
        [Category("暗影减伤"), DisplayName("暗影减伤Cn")]
        [Description("暗影减伤Cn")]
        [DataValue("ShadowCn")]
        public int ShadowCn
        {
            get { return mShadowCn; }
            set { mShadowCn = value; }
        }
        int mShadowCn = 1;
        [Category("暗影减伤"), DisplayName("暗影减伤Bn")]
        [DataValue("ShadowBn")]
        [Description("暗影减伤Bn")]
        public int ShadowBn
        {
            get { return mShadowBn; }
            set { mShadowBn = value; }
        }
        int mShadowBn = 5;
        [Category("暗影减伤"), DisplayName("暗影减伤Dn")]
        [DataValue("ShadowDn")]
        [Description("暗影减伤Dn")]
        public int ShadowDn
        {
            get { return mShadowDn; }
            set { mShadowDn = value; }
        }
        int mShadowDn = 2;
        #endregion 暗影减伤

        #region 全属性减伤
        /// <summary>
        /// 全属性减伤Cn
        /// </summary>
        [Category("全属性减伤"), DisplayName("全属性减伤Cn")]
        [Description("全属性减伤Cn")]
        [DataValue("WholeCn")]
        public int WholeCn
        {
            get { return mWholeCn; }
            set { mWholeCn = value; }
        }
        /// <summary>
        /// The all-school group is three more independent fields; nothing in this class adds them
        /// to, or combines them with, the per-school values.
        /// </summary>
        int mWholeCn = 1;
        [Category("全属性减伤"), DisplayName("全属性减伤Bn")]
        [DataValue("WholeBn")]
        [Description("全属性减伤Bn")]
        public int WholeBn
        {
            get { return mWholeBn; }
            set { mWholeBn = value; }
        }
        int mWholeBn = 5;
        [Category("全属性减伤"), DisplayName("全属性减伤Dn")]
        [DataValue("WholeDn")]
        [Description("全属性减伤Dn")]
        public int WholeDn
        {
            get { return mWholeDn; }
            set { mWholeDn = value; }
        }
        int mWholeDn = 2;
        #endregion 全属性减伤

        #region 暴击抵抗
        /// <summary>
        /// 暴击抵抗Cn
        /// </summary>
        [Category("暴击抵抗"), DisplayName("暴击抵抗Cn")]
        [Description("暴击抵抗Cn")]
        [DataValue("CriticalDefendCn")]
        public int CriticalDefendCn
        {
            get { return mCriticalDefendCn; }
            set { mCriticalDefendCn = value; }
        }
        /// <summary>
        /// Critical resistance has only a Cn and a Bn, no Dn, so CopyFrom copies just two values
        /// for this group; they default to 1 and 25.
        /// </summary>
        int mCriticalDefendCn = 1;
        [Category("暴击抵抗"), DisplayName("暴击抵抗Bn")]
        [DataValue("CriticalDefendBn")]
        [Description("暴击抵抗Bn")]
        public int CriticalDefendBn
        {
            get { return mCriticalDefendBn; }
            set { mCriticalDefendBn = value; }
        }
        int mCriticalDefendBn = 25;
        #endregion 暴击抵抗

        #region 暴击增伤系数

        /// <summary>
        /// 暴击增伤系数
        /// </summary>
        [Category("暴击增伤系数"), DisplayName("暴击增伤系数")]
        [DataValue("CriticalAddDamageValue")]
        [Description("暴击后，伤害计算式用的百分比系数  如：（技能攻击输出×（(暴击增伤系数(150%)+装备提供报价增伤系数)）+暴击伤害加成）*(1-暴击抵抗系数)")]
        public float CriticalAddDamageValue
        {
            get { return mCriticalAddDamageValue; }
            set 
            {
                // Raises anything below 1 to 1, so 0.5 is stored as 1, while 1.5 or 3 are kept as
                // given.
                if (value < 1)
                    value = 1;
                mCriticalAddDamageValue = value; 
            }
        }
        /// <summary>
        /// Set to 2.0 directly on the field, which bypasses the setter; the value already meets the
        /// at-least-1 rule.
        /// </summary>
        float mCriticalAddDamageValue = 2.0f;
        #endregion

        #region 闪避系数

        /// <summary>
        /// 闪避系数
        /// </summary>
        [Category("闪避系数"), DisplayName("闪避系数")]
        [DataValue("DodgeDamageValue")]
        [Description("闪避系数，闪避后又来计算伤害的闪避系数")]
        public float DodgeDamageValue
        {
            get { return mDodgeDamageValue; }
            set 
            {
                // Lowers anything above 1 to 1 and has no lower bound: 1.5 becomes 1, 0.3 stays
                // 0.3, and -0.2 is stored unchanged.
                if (value > 1)
                    value = 1;
                mDodgeDamageValue = value; 
            }
        }
        /// <summary>
        /// Starts at 0, which the setter's cap allows.
        /// </summary>
        float mDodgeDamageValue = 0;
        #endregion

        #region 格挡

        /// <summary>
        /// 格挡几率Cn
        /// </summary>
        [Category("格挡几率"), DisplayName("格挡几率Cn")]
        [DataValue("ProParryCn")]
        [Description("格挡几率Cn")]
        public int ProParryCn
        {
            get { return mProParryCn; }
            set { mProParryCn = value; }
        }
        /// <summary>
        /// Parry chance defaults to Cn 1, Bn 25, the same pair used for block chance.
        /// </summary>
        int mProParryCn = 1;
        [Category("格挡几率"), DisplayName("格挡几率Bn")]
        [DataValue("ProParryBn")]
        [Description("格挡几率Bn")]
        public int ProParryBn
        {
            get { return mProParryBn; }
            set { mProParryBn = value; }
        }
        int mProParryBn = 25;
        /// <summary>
        /// 格挡抵抗百分比Cn,该装备有50%的机率可以格挡败携带该装备的角色。且机率的衰减。
        /// 如：50%格挡100次是100次格挡   50%格挡50次是25次格挡  50%格挡20次是10次格挡
        /// </summary>
        [Category("格挡抵抗百分比"), DisplayName("格挡抵抗百分比Cn")]
        [DataValue("DefParryCn")]
        [Description("格挡抵抗百分比Cn")]
        public int DefParryCn
        {
            get { return mDefParryCn; }
            set { mDefParryCn = value; }
        }
        /// <summary>
        /// Parry resistance defaults to Cn 1, Bn 2; the summary's worked numbers (50% over 100, 50
        /// and 20 parries) are not computed anywhere in this class.
        /// </summary>
        int mDefParryCn = 1;
        [Category("格挡抵抗百分比"), DisplayName("格挡抵抗百分比Bn")]
        [DataValue("DefParryBn")]
        [Description("格挡抵抗百分比Bn")]
        public int DefParryBn
        {
            get { return mDefParryBn; }
            set { mDefParryBn = value; }
        }
        int mDefParryBn = 2;

        #endregion 格挡

        #region 招架



        /// <summary>
        /// 招架几率Cn
        /// </summary>
        [Category("格挡几率"), DisplayName("招架几率Cn")]
        [DataValue("ProBlockCn")]
        [Description("招架几率Cn")]
        public int ProBlockCn
        {
            get { return mProBlockCn; }
            set { mProBlockCn = value; }
        }
        /// <summary>
        /// Block chance mirrors the parry chance pair, defaulting to Cn 1, Bn 25.
        /// </summary>
        int mProBlockCn = 1;
        [Category("招架几率"), DisplayName("招架几率Bn")]
        [DataValue("ProBlockBn")]
        [Description("招架几率Bn")]
        public int ProBlockBn
        {
            get { return mProBlockBn; }
            set { mProBlockBn = value; }
        }
        int mProBlockBn = 25;
        /// <summary>
        /// 招架抵抗百分比Cn
        /// </summary>
        [Category("招架抵抗百分比"), DisplayName("招架抵抗百分比Cn")]
        [DataValue("DefBlockCn")]
        [Description("招架抵抗百分比Cn")]
        public int DefBlockCn
        {
            get { return mDefBlockCn; }
            set { mDefBlockCn = value; }
        }
        /// <summary>
        /// Block resistance mirrors parry resistance, defaulting to Cn 1, Bn 2.
        /// </summary>
        int mDefBlockCn = 1;
        [Category("招架抵抗百分比"), DisplayName("招架抵抗百分比Bn")]
        [DataValue("DefBlockBn")]
        [Description("招架抵抗百分比Bn")]
        public int DefBlockBn
        {
            get { return mDefBlockBn; }
            set { mDefBlockBn = value; }
        }
        int mDefBlockBn = 2;

        #endregion 招架

        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            // A source that is not a RoleReduceValue becomes null here, so the next line throws
            // before any field changes; no setter below can throw, so a partial copy cannot
            // happen.
            var data = srcData as RoleReduceValue;
            // Id, Name, Version and IsDirty are copied along with the tuning values, so the copy
            // also takes on the source's template identity.
            Id = data.Id;
            Name = data.Name;
            Version = data.Version;
            IsDirty = data.IsDirty;
            // The 27 per-school values follow. Each setter writes only its own field, so the order
            // of these assignments has no effect.
            PhyCn = data.PhyCn;
            PhyBn = data.PhyBn;
            PhyDn = data.PhyDn;
            FireCn = data.FireCn;
            FireBn = data.FireBn;
            FireDn = data.FireDn;
            IceCn = data.IceCn;
            IceBn = data.IceBn;
            IceDn = data.IceDn;
            StormCn = data.StormCn;
            StormBn = data.StormBn;
            StormDn = data.StormDn;
            ThunderCn = data.ThunderCn;
            ThunderBn = data.ThunderBn;
            ThunderDn = data.ThunderDn;
            ToxinCn = data.ToxinCn;
            ToxinBn = data.ToxinBn;
            ToxinDn = data.ToxinDn;
            LightCn = data.LightCn;
            LightBn = data.LightBn;
            LightDn = data.LightDn;
            ShadowCn = data.ShadowCn;
            ShadowBn = data.ShadowBn;
            ShadowDn = data.ShadowDn;
            WholeCn = data.WholeCn;
            WholeBn = data.WholeBn;
            WholeDn = data.WholeDn;
            // For the critical, parry and block groups, Bn is assigned before Cn. Because the
            // setters are independent, this gives the same result as the declared order.
            CriticalDefendBn = data.CriticalDefendBn;
            CriticalDefendCn = data.CriticalDefendCn;
            // Both floats pass through their clamping setters again. The source's own values were
            // set by the same setters or by in-range initialisers, so they come through unchanged.
            CriticalAddDamageValue = data.CriticalAddDamageValue;
            DodgeDamageValue = data.DodgeDamageValue;
            ProParryBn = data.ProParryBn;
            ProParryCn = data.ProParryCn;
            DefParryBn = data.DefParryBn;
            DefParryCn = data.DefParryCn;
            ProBlockBn = data.ProBlockBn;
            ProBlockCn = data.ProBlockCn;
            DefBlockBn = data.DefBlockBn;
            DefBlockCn = data.DefBlockCn;

            // Always returns true; a mismatched source ends in the exception from the cast
            // instead.
            return true;
        }

        /// <summary>
        /// Looks up id in the DataTemplateManager instance for UInt16 keys and RoleReduceValue
        /// templates. What comes back for an id with no template depends on that manager.
        /// </summary>
        static public RoleReduceValue GetItemTemp(UInt16 id)
        {
            return DataTemplateManager<UInt16, RoleReduceValue>.Instance.GetDataTemplate(id);
        }
    }
}
