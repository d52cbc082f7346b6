/*
 * Describes configuration data and saved state in three classes. MagicPourInfo holds one named
 * entry: its unlock level, point count, gold cost and success odds, a list of MagicInfo, and two
 * lists of RaiseAtt attributes. MagicInfo holds four per-entry numbers. Both classes carry
 * DataValue keys for the CSUtility data system. MagicData stands apart: it implements
 * IAutoSaveAndLoad and stores a state, a poured count and a bless value, with no DataValue
 * attributes.
 */
namespace Logic.Player
{
    using CSUtility.Support;
    using RPC;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Reference fields start non-null (an empty string and empty lists), and numeric fields start
    /// at zero. No setter here checks that MagicPoint matches StarPourInfo.Count, so whoever fills
    /// the data must keep the two consistent.
    /// </summary>
    public class MagicPourInfo
    {
        private string mMagicName = "";
        private List<MagicInfo> mStarPourInfo = new List<MagicInfo>();
        private List<RaiseAtt> mRoleRaiseAtt = new List<RaiseAtt>();
        private List<RaiseAtt> mMagicBlessAtt = new List<RaiseAtt>();
        private int mUnlockLevel;
        private int mMagicPoint;
        private int mGold;
        private float mSuccessOdds;

        [DataValue("MagicName", true), DisplayName("幻阵名字")]
        public string MagicName
        {
            get => 
                this.mMagicName;
            set
            {
                this.mMagicName = value;
            }
        }

        [DisplayName("幻阵解锁等级"), DataValue("UnlockLevel", true)]
        public int UnlockLevel
        {
            get => 
                this.mUnlockLevel;
            set
            {
                this.mUnlockLevel = value;
            }
        }

        [DataValue("MagicPoint", true), DisplayName("幻阵点个数")]
        public int MagicPoint
        {
            get => 
                this.mMagicPoint;
            set
            {
                this.mMagicPoint = value;
            }
        }

        [DisplayName("幻阵点信息"), DataValue("StarPourInfo", true)]
        public List<MagicInfo> StarPourInfo
        {
            get => 
                this.mStarPourInfo;
            set
            {
                this.mStarPourInfo = value;
            }
        }

        [DisplayName("幻阵点属性"), DataValue("RoleRaiseAtt", true)]
        public List<RaiseAtt> RoleRaiseAtt
        {
            get => 
                this.mRoleRaiseAtt;
            set
            {
                this.mRoleRaiseAtt = value;
            }
        }

        [DisplayName("幻阵祝福属性"), DataValue("MagicBlessAtt", true)]
        public List<RaiseAtt> MagicBlessAtt
        {
            get => 
                this.mMagicBlessAtt;
            set
            {
                this.mMagicBlessAtt = value;
            }
        }

        [DataValue("Gold", true), DisplayName("点燃所需金币")]
        public int Gold
        {
            get => 
                this.mGold;
            set
            {
                this.mGold = value;
            }
        }

        /// <summary>
        /// The setter stores any float as given; this class applies no range to the odds.
        /// </summary>
        [DisplayName("点燃成功几率"), DataValue("SuccessOdds", true)]
        public float SuccessOdds
        {
            get => 
                this.mSuccessOdds;
            set
            {
                this.mSuccessOdds = value;
            }
        }
    }

    /// <summary>
    /// Element type of MagicPourInfo.StarPourInfo. All four values default to zero, and unlike
    /// MagicPourInfo its properties carry only DataValue keys, with no DisplayName.
    /// </summary>
    public class MagicInfo
    {
        private int mExistPower;
        private int mNeedLevel;
        private float mSuccessOdds;
        private int mBlessValue;

        [DataValue("ExistPower", true)]
        public int ExistPower
        {
            get => 
                this.mExistPower;
            set
            {
                this.mExistPower = value;
            }
        }

        [DataValue("NeedLevel", true)]
        public int NeedLevel
        {
            get => 
                this.mNeedLevel;
            set
            {
                this.mNeedLevel = value;
            }
        }

        [DataValue("SuccessOdds", true)]
        public float SuccessOdds
        {
            get => 
                this.mSuccessOdds;
            set
            {
                this.mSuccessOdds = value;
            }
        }

        [DataValue("BlessValue", true)]
        public int BlessValue
        {
            get => 
                this.mBlessValue;
            set
            {
                this.mBlessValue = value;
            }
        }
    }

    /// <summary>
    /// Holds mutable state through IAutoSaveAndLoad rather than DataValue keys. Its counters are
    /// ushort, so they range from 0 to 65535, and assigning an int to them needs an explicit cast.
    /// </summary>
    public class MagicData : IAutoSaveAndLoad
    {
        private EMagicState mMagicState;
        private ushort mPouredNum;
        private ushort mBlessValue;

        /// <summary>
        /// The attribute names byte as the size to use for this enum property.
        /// </summary>
        [EnumSize(typeof(byte))]
        public EMagicState MagicState
        {
            get => 
                this.mMagicState;
            set
            {
                this.mMagicState = value;
            }
        }

        public ushort PouredNum
        {
            get => 
                this.mPouredNum;
            set
            {
                this.mPouredNum = value;
            }
        }

        /// <summary>
        /// This BlessValue is ushort, while MagicInfo.BlessValue is int, so copying between them
        /// needs a cast. Under the default unchecked context, 70000 cast to ushort gives 4464.
        /// </summary>
        public ushort BlessValue
        {
            get => 
                this.mBlessValue;
            set
            {
                this.mBlessValue = value;
            }
        }
    }
}
