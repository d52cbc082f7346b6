/*
 * Holds the minimum role level for each game function, one byte per function, with defaults set in
 * the field initializers. Each property is a plain get/set over its field and carries a DataValue
 * key, a Category and a Description; some also carry a DisplayName. The ExpandableObjectConverter
 * attribute lets a PropertyGrid show the object as an expandable node. No method in the class
 * compares a level against these values.
 */
namespace Logic.Player
{
    using CSUtility.Support;
    using System.ComponentModel;

    /// <summary>
    /// The converter is named by a string, so the type is resolved by name at run time rather than
    /// through a typeof reference.
    /// </summary>
    [TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class RoleLevelFuncLimite
    {
        /// <summary>
        /// In declaration order the defaults never decrease, running from 3 up to 60. Several
        /// functions share a level: Team and AddFrends at 5; EquipInherit, OpenRelic and Mount at
        /// 10; StarMap, LeaveNewProtect and Pitch at 15; Alliance and Enchanting at 20; Suit and
        /// Wanderd at 30.
        /// </summary>
        private byte mNewSkillOpenLimiteLv = 3;
        private byte mSkillLevelUpLimiteLv = 4;
        private byte mTeamLimiteLv = 5;
        private byte mAddFrendsLimiteLv = 5;
        private byte mGainNewRuneLimiteLv = 6;
        private byte mOpenStrenthLimiteLv = 7;
        private byte mDecomposesLimiteLv = 8;
        private byte mLifeSkillLimiteLv = 9;
        private byte mEquipInheritLimiteLv = 10;
        private byte mOpenRelicLimiteLv = 10;
        private byte mMountLimiteLv = 10;
        private byte mGemlimiteLv = 12;
        private byte mStarMaplimiteLv = 15;
        private byte mLeaveNewProtectlimiteLv = 15;
        private byte mPitchlimiteLv = 15;
        private byte mAlliancelimiteLv = 20;
        private byte mEnchantinglimiteLv = 20;
        /// <summary>
        /// Some defaults are written in hex. 0x15 is 21, 0x19 is 25, 0x1c is 28, 0x23 is 35 and
        /// 0x2d is 45, which keeps the ascending order of the list.
        /// </summary>
        private byte mEnchantRecastlimiteLv = 0x15;
        private byte mBlessedlimiteLv = 0x19;
        private byte mTarotlimiteLv = 0x1c;
        private byte mSuitlimiteLv = 30;
        private byte mWanderdlimiteLv = 30;
        private byte mGetMarriedlimiteLv = 0x23;
        private byte mGuardlimiteLv = 40;
        private byte mGrainedlimiteLv = 0x2d;
        /// <summary>
        /// The largest default is 60; the byte type caps any configured level at 255.
        /// </summary>
        private byte mWinglimiteLv = 60;

        /// <summary>
        /// The DataValue key strings are literal and spelled like their properties, so renaming a
        /// property does not change its key. The properties are declared in a different order from
        /// the fields.
        /// </summary>
        [Category("等级限制"), DataValue("AlliancelimiteLv", true), Description("战盟")]
        public byte AlliancelimiteLv
        {
            get => 
                this.mAlliancelimiteLv;
            set
            {
                this.mAlliancelimiteLv = value;
            }
        }

        /// <summary>
        /// This DisplayName is identical to the Description. Properties without a DisplayName
        /// appear under their property name in a PropertyGrid.
        /// </summary>
        [DisplayName("好友"), Category("等级限制"), Description("好友"), DataValue("AddFrendsLimiteLv", true)]
        public byte AddFrendsLimiteLv
        {
            get => 
                this.mAddFrendsLimiteLv;
            set
            {
                this.mAddFrendsLimiteLv = value;
            }
        }

        [Category("等级限制"), Description("宝石相关的镶嵌，合成，摘取"), DataValue("GemlimiteLv", true)]
        public byte GemlimiteLv
        {
            get => 
                this.mGemlimiteLv;
            set
            {
                this.mGemlimiteLv = value;
            }
        }

        [Category("等级限制"), DisplayName("获得新符文"), Description("获得新符文"), DataValue("GainNewRuneLimiteLv", true)]
        public byte GainNewRuneLimiteLv
        {
            get => 
                this.mGainNewRuneLimiteLv;
            set
            {
                this.mGainNewRuneLimiteLv = value;
            }
        }

        [Category("等级限制"), DataValue("GetMarriedlimiteLv", true), Description("通缉")]
        public byte GetMarriedlimiteLv
        {
            get => 
                this.mGetMarriedlimiteLv;
            set
            {
                this.mGetMarriedlimiteLv = value;
            }
        }

        [Category("等级限制"), Description("纹章"), DataValue("GrainedlimiteLv", true)]
        public byte GrainedlimiteLv
        {
            get => 
                this.mGrainedlimiteLv;
            set
            {
                this.mGrainedlimiteLv = value;
            }
        }

        /// <summary>
        /// Defaults to 4, one level above NewSkillOpenLimiteLv's 3.
        /// </summary>
        [Category("等级限制"), Description("技能升级"), DataValue("SkillLevelUpLimiteLv", true), DisplayName("技能升级")]
        public byte SkillLevelUpLimiteLv
        {
            get => 
                this.mSkillLevelUpLimiteLv;
            set
            {
                this.mSkillLevelUpLimiteLv = value;
            }
        }

        [Category("等级限制"), Description("开启强化"), DataValue("OpenStrenthLimiteLv", true)]
        public byte OpenStrenthLimiteLv
        {
            get => 
                this.mOpenStrenthLimiteLv;
            set
            {
                this.mOpenStrenthLimiteLv = value;
            }
        }

        [DataValue("OpenRelicLimiteLv", true), Category("等级限制"), Description("遗迹")]
        public byte OpenRelicLimiteLv
        {
            get => 
                this.mOpenRelicLimiteLv;
            set
            {
                this.mOpenRelicLimiteLv = value;
            }
        }

        [Category("等级限制"), Description("生活技能"), DataValue("LifeSkillLimiteLv", true)]
        public byte LifeSkillLimiteLv
        {
            get => 
                this.mLifeSkillLimiteLv;
            set
            {
                this.mLifeSkillLimiteLv = value;
            }
        }

        [Category("等级限制"), DataValue("BlessedlimiteLv", true), Description("神佑")]
        public byte BlessedlimiteLv
        {
            get => 
                this.mBlessedlimiteLv;
            set
            {
                this.mBlessedlimiteLv = value;
            }
        }

        [Category("等级限制"), Description("摆摊"), DataValue("PitchlimiteLv", true)]
        public byte PitchlimiteLv
        {
            get => 
                this.mPitchlimiteLv;
            set
            {
                this.mPitchlimiteLv = value;
            }
        }

        [DataValue("DecomposesLimiteLv", true), Category("等级限制"), Description("装备分解")]
        public byte DecomposesLimiteLv
        {
            get => 
                this.mDecomposesLimiteLv;
            set
            {
                this.mDecomposesLimiteLv = value;
            }
        }

        [Category("等级限制"), Description("装备传承"), DataValue("EquipInheritLimiteLv", true)]
        public byte EquipInheritLimiteLv
        {
            get => 
                this.mEquipInheritLimiteLv;
            set
            {
                this.mEquipInheritLimiteLv = value;
            }
        }

        /// <summary>
        /// Defaults to 20. EnchantRecastlimiteLv follows at 0x15, which is 21, one level later.
        /// </summary>
        [Category("等级限制"), DataValue("EnchantinglimiteLv", true), Description("附魔")]
        public byte EnchantinglimiteLv
        {
            get => 
                this.mEnchantinglimiteLv;
            set
            {
                this.mEnchantinglimiteLv = value;
            }
        }

        [DataValue("EnchantRecastlimiteLv", true), Description("附魔重铸"), Category("等级限制")]
        public byte EnchantRecastlimiteLv
        {
            get => 
                this.mEnchantRecastlimiteLv;
            set
            {
                this.mEnchantRecastlimiteLv = value;
            }
        }

        [DataValue("GuardlimiteLv", true), Category("等级限制"), Description("通缉")]
        public byte GuardlimiteLv
        {
            get => 
                this.mGuardlimiteLv;
            set
            {
                this.mGuardlimiteLv = value;
            }
        }

        /// <summary>
        /// Defaults to 15, the same level as StarMaplimiteLv and PitchlimiteLv.
        /// </summary>
        [Category("等级限制"), Description("离开新手保护"), DataValue("LeaveNewProtectlimiteLv", true)]
        public byte LeaveNewProtectlimiteLv
        {
            get => 
                this.mLeaveNewProtectlimiteLv;
            set
            {
                this.mLeaveNewProtectlimiteLv = value;
            }
        }
        /// <summary>
        /// Holds the lowest default, 3. The setter accepts any byte, including 0, with no check
        /// against the other limits.
        /// </summary>
        [Category("等级限制"), Description("新技能开放"), DataValue("NewSkillOpenLimiteLv", true), DisplayName("新技能开放")]
        public byte NewSkillOpenLimiteLv
        {
            get => 
                this.mNewSkillOpenLimiteLv;
            set
            {
                this.mNewSkillOpenLimiteLv = value;
            }
        }

        /// <summary>
        /// Shares its default of 5 with AddFrendsLimiteLv.
        /// </summary>
        [Description("组队"), DataValue("TeamLimiteLv", true), Category("等级限制"), DisplayName("组队")]
        public byte TeamLimiteLv
        {
            get => 
                this.mTeamLimiteLv;
            set
            {
                this.mTeamLimiteLv = value;
            }
        }

        [Category("等级限制"), DataValue("MountLimiteLv", true), Description("坐骑")]
        public byte MountLimiteLv
        {
            get => 
                this.mMountLimiteLv;
            set
            {
                this.mMountLimiteLv = value;
            }
        }

        [Category("等级限制"), Description("星图"), DataValue("StarMaplimiteLv", true)]
        public byte StarMaplimiteLv
        {
            get => 
                this.mStarMaplimiteLv;
            set
            {
                this.mStarMaplimiteLv = value;
            }
        }

        [Category("等级限制"), Description("塔罗牌"), DataValue("TarotlimiteLv", true)]
        public byte TarotlimiteLv
        {
            get => 
                this.mTarotlimiteLv;
            set
            {
                this.mTarotlimiteLv = value;
            }
        }

        [Category("等级限制"), DataValue("SuitlimiteLv", true), Description("构装")]
        public byte SuitlimiteLv
        {
            get => 
                this.mSuitlimiteLv;
            set
            {
                this.mSuitlimiteLv = value;
            }
        }

        /// <summary>
        /// Returns 60 unless changed, the highest default in the class.
        /// </summary>
        [Category("等级限制"), Description("翅膀"), DataValue("WinglimiteLv", true)]
        public byte WinglimiteLv
        {
            get => 
                this.mWinglimiteLv;
            set
            {
                this.mWinglimiteLv = value;
            }
        }

        [DataValue("WanderdlimiteLv", true), Description("通缉"), Category("等级限制")]
        public byte WanderdlimiteLv
        {
            get => 
                this.mWanderdlimiteLv;
            set
            {
                this.mWanderdlimiteLv = value;
            }
        }
    }
}
