/*
 * Holds one day's business statistics in the DailyPaper log table. It covers activations,
 * registrations, conversion, active users, payment totals and counts, first-time and new-player
 * payments, per-user averages, retention, online counts, and play counts and times. Every member
 * is a stored value, and no rate or average is computed here, so the derived figures match the raw
 * counts only if callers fill them that way. Date, ActivateNum, RegisterNum and ConvertRate are
 * the only members not marked FieldDontAutoSingleSaveLoad.
 */
using RPC;
using System;

namespace CSUtility.Data
{
    [DBBindTable("DailyPaper", EDBType.DBLog)]
    public class DailyPaper : IAutoSaveAndLoad
    {
        /// <summary>
        /// Unless assigned, this holds the construction instant with its time of day, not midnight.
        /// </summary>
        DateTime mDate = DateTime.UtcNow;
        [EditorBindName("日期")]
        [DBBindField("Date", false, 50)]
        public DateTime Date
        {
            get { return mDate; }
            set { mDate = value; }
        }

        /// <summary>
        /// 激活
        /// </summary>
        int mActivateNum;
        /// <summary>
        /// Activations and registrations are plain int counts, and ConvertRate is not derived from
        /// them here.
        /// </summary>
        [DBBindField("ActivateNum", false, 50)]
        [EditorBindName("激活")]
        public int ActivateNum
        {
            get { return mActivateNum; }
            set { mActivateNum = value; }
        }

        /// <summary>
        /// 注册
        /// </summary>
        int mRegisterNum;
        [EditorBindName("注册")]
        [DBBindField("RegisterNum", false, 50)]
        public int RegisterNum
        {
            get { return mRegisterNum; }
            set { mRegisterNum = value; }
        }

        /// <summary>
        /// 转换率
        /// </summary>
        float mConvertRate;
        /// <summary>
        /// The editor label marks this as a percentage, so a value of 12.5 reads as 12.5% rather
        /// than as a 0-1 fraction.
        /// </summary>
        [DBBindField("ConvertRate", false, 50)]
        [EditorBindName("转换率(%)")]
        public float ConvertRate
        {
            get { return mConvertRate; }
            set { mConvertRate = value; }
        }
        /// <summary>
        /// 活跃人数
        /// </summary>
        int mActiveRoleNum;
        /// <summary>
        /// From here on, every metric is marked FieldDontAutoSingleSaveLoad.
        /// </summary>
        [DBBindField("ActiveRoleNum", false, 50)]
        [EditorBindName("活跃人数")]
        [FieldDontAutoSingleSaveLoad]
        public int ActiveRoleNum
        {
            get { return mActiveRoleNum; }
            set { mActiveRoleNum = value; }
        }

        /// <summary>
        ///付费总额
        /// </summary>
        float mChargeMoneyNum;
        /// <summary>
        /// A float total; ChargeRoleNum holds the matching payer count, and neither is updated when
        /// the other changes.
        /// </summary>
        [FieldDontAutoSingleSaveLoad]
        [EditorBindName("付费金额")]
        [DBBindField("ChargeMoneyNum", false, 50)]
        public float ChargeMoneyNum
        {
            get { return mChargeMoneyNum; }
            set { mChargeMoneyNum = value; }
        }

        /// <summary>
        /// 付费人数
        /// </summary>
        int mChargeRoleNum;
        [DBBindField("ChargeRoleNum", false, 50)]
        [FieldDontAutoSingleSaveLoad]
        [EditorBindName("付费人数")]
        public int ChargeRoleNum
        {
            get { return mChargeRoleNum; }
            set { mChargeRoleNum = value; }
        }

        /// <summary>
        /// 首充人数
        /// </summary>
        int mFirstChargeRoleNum;
        /// <summary>
        /// First-time payers and their total form a separate pair from NewAddChargeRoleNum and
        /// NewAddChargeMoneyNum, and the class links none of these values.
        /// </summary>
        [FieldDontAutoSingleSaveLoad]
        [EditorBindName("首付人数")]
        [DBBindField("FirstChargeRoleNum", false, 50)]
        public int FirstChargeRoleNum
        {
            get { return mFirstChargeRoleNum; }
            set { mFirstChargeRoleNum = value; }
        }

        /// <summary>
        /// 首充总额
        /// </summary>
        float mFirstChargeMoneyNum;
        /// <summary>
        /// The first-time money total is a float, while FirstDayMoneyNum below is an int.
        /// </summary>
        [FieldDontAutoSingleSaveLoad]
        [EditorBindName("首付金额")]
        [DBBindField("FirstChargeMoneyNum", false, 50)]
        public float FirstChargeMoneyNum
        {
            get { return mFirstChargeMoneyNum; }
            set { mFirstChargeMoneyNum = value; }
        }

        /// <summary>
        /// 首次充值当日总额
        /// </summary>
        int mFirstDayMoneyNum;
        /// <summary>
        /// An int, unlike the other money fields, so a first-day total such as 99.5 can only be
        /// kept as a whole number.
        /// </summary>
        [DBBindField("FirstDayMoneyNum", false, 50)]
        [EditorBindName("首付当日总额")]
        [FieldDontAutoSingleSaveLoad]
        public int FirstDayMoneyNum
        {
            get { return mFirstDayMoneyNum; }
            set { mFirstDayMoneyNum = value; }
        }

        /// <summary>
        /// 新发起充值的人数
        /// </summary>
        int mNewAddChargeRoleNum;
        /// <summary>
        /// Pairs with NewAddChargeMoneyNum: an int head count and a float money total.
        /// </summary>
        [DBBindField("NewAddChargeRoleNum", false, 50)]
        [EditorBindName("新增即付费人数")]
        [FieldDontAutoSingleSaveLoad]
        public int NewAddChargeRoleNum
        {
            get { return mNewAddChargeRoleNum; }
            set { mNewAddChargeRoleNum = value; }
        }

        /// <summary>
        /// 新发起充值人物所充金额
        /// </summary>
        float mNewAddChargeMoneyNum;
        [FieldDontAutoSingleSaveLoad]
        [DBBindField("NewAddChargeMoneyNum", false, 50)]
        [EditorBindName("新增即付费总额")]
        public float NewAddChargeMoneyNum
        {
            get { return mNewAddChargeMoneyNum; }
            set { mNewAddChargeMoneyNum = value; }
        }
        /// <summary>
        /// 付费率
        /// </summary>
        float mChargeRate;
        /// <summary>
        /// Stored as given. Nothing here ties it to ChargeRoleNum or ActiveRoleNum, and the code
        /// fixes no scale, fraction or percent.
        /// </summary>
        [EditorBindName("付费率")]
        [DBBindField("ChargeRate", false, 50)]
        [FieldDontAutoSingleSaveLoad]
        public float ChargeRate
        {
            get { return mChargeRate; }
            set { mChargeRate = value; }
        }

        /// <summary>
        /// ARPU_所有注册用户的付费(统计当日付费)
        /// </summary>
        float mARPU;
        /// <summary>
        /// ARPU and ARPPU are floats set by callers. A zero payer count causes no error here,
        /// because no division happens in this class.
        /// </summary>
        [EditorBindName("ARPU")]
        [FieldDontAutoSingleSaveLoad]
        [DBBindField("ARPU", false, 50)]
        public float ARPU
        {
            get { return mARPU; }
            set { mARPU = value; }
        }

        /// <summary>
        /// ARPPU_付费玩家的平均付费(统计当日付费)
        /// </summary>
        float mARPPU;
        /// <summary>
        /// Kept separate from ARPU rather than derived from it, so a row may hold one without the
        /// other.
        /// </summary>
        [FieldDontAutoSingleSaveLoad]
        [DBBindField("ARPPU", false, 50)]
        [EditorBindName("ARPPU")]
        public float ARPPU
        {
            get { return mARPPU; }
            set { mARPPU = value; }
        }

        /// <summary>
        /// 昨日注册人群的留存
        /// </summary>
        float mDayLevelAndKeep;
        /// <summary>
        /// Three retention figures follow, for one day, three days and a week; each is a float
        /// stored as given.
        /// </summary>
        [EditorBindName("日留存")]
        [FieldDontAutoSingleSaveLoad]
        [DBBindField("DayLevelAndKeep", false, 50)]
        public float DayLevelAndKeep
        {
            get { return mDayLevelAndKeep; }
            set { mDayLevelAndKeep = value; }
        }

        /// <summary>
        /// 3日之内注册人群的留存
        /// </summary>
        float mThreeDayLevelAndKeep;
        [EditorBindName("三日留存")]
        [DBBindField("ThreeDayLevelAndKeep", false, 50)]
        [FieldDontAutoSingleSaveLoad]
        public float ThreeDayLevelAndKeep
        {
            get { return mThreeDayLevelAndKeep; }
            set { mThreeDayLevelAndKeep = value; }
        }

        /// <summary>
        /// 7日之内注册人群的留存
        /// </summary>
        float mWeekDayLevelAndKeep;
        [EditorBindName("周留存")]
        [DBBindField("WeekDayLevelAndKeep", false, 50)]
        [FieldDontAutoSingleSaveLoad]
        public float WeekDayLevelAndKeep
        {
            get { return mWeekDayLevelAndKeep; }
            set { mWeekDayLevelAndKeep = value; }
        }

        /// <summary>
        /// 平均在线人数_当日
        /// </summary>
        float mAverageOnlineNumber;
        /// <summary>
        /// AverageOnlineNumber is a float, while PCU below is an int.
        /// </summary>
        [EditorBindName("平均在线人数")]
        [DBBindField("AverageOnlineNumber", false, 50)]
        [FieldDontAutoSingleSaveLoad]
        public float AverageOnlineNumber
        {
            get { return mAverageOnlineNumber; }
            set { mAverageOnlineNumber = value; }
        }

        /// <summary>
        /// 日游戏次数
        /// </summary>
        int mGameTimes;
        /// <summary>
        /// GameTimes is an int total, and AverageGameTimes and AverageGameTime are floats that are
        /// not computed from it here.
        /// </summary>
        [FieldDontAutoSingleSaveLoad]
        [DBBindField("GameTimes", false, 50)]
        [EditorBindName("游戏次数")]
        public int GameTimes
        {
            get { return mGameTimes; }
            set { mGameTimes = value; }
        }

        /// <summary>
        /// 日平均游戏时长
        /// </summary>
        float mAverageGameTime;
        /// <summary>
        /// The code fixes no time unit for this average.
        /// </summary>
        [EditorBindName("日平均游戏时长")]
        [DBBindField("AverageGameTime", false, 50)]
        [FieldDontAutoSingleSaveLoad]
        public float AverageGameTime
        {
            get { return mAverageGameTime; }
            set { mAverageGameTime = value; }
        }

        /// <summary>
        /// 平均游戏次数
        /// </summary>
        float mAverageGameTimes;
        [DBBindField("AverageGameTimes", false, 50)]
        [EditorBindName("平均游戏次数")]
        [FieldDontAutoSingleSaveLoad]
        public float AverageGameTimes
        {
            get { return mAverageGameTimes; }
            set { mAverageGameTimes = value; }
        }

        /// <summary>
        /// APA
        /// </summary>
        int mAPA;
        /// <summary>
        /// APA and PCU are ints, while ACU and TS are floats; all four are stored as given.
        /// </summary>
        [DBBindField("APA", false, 50)]
        [EditorBindName("APA")]
        [FieldDontAutoSingleSaveLoad]
        public int APA
        {
            get { return mAPA; }
            set { mAPA = value; }
        }

        /// <summary>
        /// ACU
        /// </summary>
        float mACU;
        [EditorBindName("ACU")]
        [FieldDontAutoSingleSaveLoad]
        [DBBindField("ACU", false, 50)]
        public float ACU
        {
            get { return mACU; }
            set { mACU = value; }
        }

        /// <summary>
        /// PCU
        /// </summary>
        int mPCU;
        [EditorBindName("PCU")]
        [DBBindField("PCU", false, 50)]
        [FieldDontAutoSingleSaveLoad]
        public int PCU
        {
            get { return mPCU; }
            set { mPCU = value; }
        }

       
        /// <summary>
        /// TS
        /// </summary>
        float mTS;
        /// <summary>
        /// The last stored figure; like the others after ConvertRate, it is skipped by single save
        /// and load.
        /// </summary>
        [FieldDontAutoSingleSaveLoad]
        [DBBindField("TS", false, 50)]
        [EditorBindName("TS")]
        public float TS
        {
            get { return mTS; }
            set { mTS = value; }
        }
    }
}
