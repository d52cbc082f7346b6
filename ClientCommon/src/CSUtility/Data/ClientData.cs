/*
 * Defines a per-level player template and a guest ID counter bound to a database table.
 * PlayerLevelAtttributeTemp holds the experience needed for a level, the experience and gold
 * granted on death, two final factors and a nested attribute template. Each of these members is
 * exposed to the event and AI systems under one display label. AccountGuestCounter hands out guest
 * IDs from two counters that start with different parity and step by two, so player and computer
 * guests draw from separate number series.
 */
using CSUtility;
using CSUtility.Data;
using CSUtility.Helper;
using CSUtility.Support;
using System;
using System.ComponentModel;

namespace CSUtility.Data
{
    public class HeroAIData
    {
        public HeroAIData() { }
    }

    /// <summary>
    /// Numeric defaults are 0 needed experience, 10 experience and 10 gold on death, and 1 for both
    /// final factors.
    /// </summary>
    public class PlayerLevelAtttributeTemp
    {
        int mNeedExp;
        [Event.Attribute.AllowMember("PlayerData.需要经验", enCSType.Common, "需要经验")]
        [AISystem.Attribute.AllowMember("PlayerData.需要经验", enCSType.Common, "需要经验")]
        [DataValue("NeedExp")]
        [DisplayName("需要经验")]
        public int NeedExp
        {
            get { return mNeedExp; }
            set { mNeedExp = value; }
        }
        int mDeathAddExp = 10;
        [DataValue("DeathAddExp")]
        [Event.Attribute.AllowMember("PlayerData.死亡给予经验", enCSType.Common, "死亡给予经验")]
        [AISystem.Attribute.AllowMember("PlayerData.死亡给予经验", enCSType.Common, "死亡给予经验")]
        [DisplayName("死亡给予经验")]
        public int DeathAddExp
        {
            get { return mDeathAddExp; }
            set { mDeathAddExp = value; }
        }

        int mDeathAddGold = 10;
        [AISystem.Attribute.AllowMember("PlayerData.死亡给予金币", enCSType.Common, "死亡给予金币")]
        [DataValue("DeathAddGold")]
        [DisplayName("死亡给予金币")]
        [Event.Attribute.AllowMember("PlayerData.死亡给予金币", enCSType.Common, "死亡给予金币")]
        public int DeathAddGold
        {
            get { return mDeathAddGold; }
            set { mDeathAddGold = value; }
        }

        /// <summary>
        /// Its DataValue key is FinalValueX rather than the property name, and FinalDefendY
        /// likewise uses FinalValueY.
        /// </summary>
        float mFinalAttackX = 1f;
        [DisplayName("最终攻击和治疗输出X")]
        [Event.Attribute.AllowMember("PlayerData.最终攻击和治疗输出X", enCSType.Common, "最终攻击和治疗输出X")]
        [DataValue("FinalValueX")]
        [AISystem.Attribute.AllowMember("PlayerData.最终攻击和治疗输出X", enCSType.Common, "最终攻击和治疗输出X")]
        public float FinalAttackX
        {
            get { return mFinalAttackX; }
            set { mFinalAttackX = value; }
        }

        float mFinalDefendY = 1f;
        [DisplayName("最终防御Y")]
        [Event.Attribute.AllowMember("PlayerData.最终防御Y", enCSType.Common, "最终防御Y")]
        [DataValue("FinalValueY")]
        [AISystem.Attribute.AllowMember("PlayerData.最终防御Y", enCSType.Common, "最终防御Y")]
        public float FinalDefendY
        {
            get { return mFinalDefendY; }
            set { mFinalDefendY = value; }
        }
        // 属性模板
        PlayerAttributeTemp mAttribeteTemp = new PlayerAttributeTemp();
        /// <summary>
        /// The template is created with the object, so the getter returns null only if a caller
        /// assigns null.
        /// </summary>
        [AISystem.Attribute.AllowMember("PlayerData.属性模板", enCSType.Common, "属性模板")]
        [DisplayName("属性模板")]
        [DataValue("AttribeteTemp")]
        [Event.Attribute.AllowMember("PlayerData.属性模板", enCSType.Common, "属性模板")]
        public PlayerAttributeTemp AttribeteTemp
        {
            get { return mAttribeteTemp; }
            set { mAttribeteTemp = value; }
        }

    }

    /// <summary>
    /// Every new instance starts with the same fixed Id, so instances built in code all carry one
    /// key.
    /// </summary>
    [DBBindTable("AccountGuestCounter", EDBType.DBData)]
    public class AccountGuestCounter
    {
        Guid mId = Guid.Parse("349b2e56-e929-4d40-a8a6-3b07d0f70c97");
        [DBBindField("Id", false, 50)]
        public Guid Id
        {
            get { return mId; }
            set { mId = value; }
        }

        //Guest玩家计数
        ulong mGuestPlayerID = 100000;
        [EditorBindName("Guest玩家计数")]
        [DBBindField("GuestPlayerID", false, 50)]
        public ulong GuestPlayerID{ 
            get { return mGuestPlayerID; }
            set { mGuestPlayerID = value;}
        }

        /// <summary>
        /// Player IDs start even at 100000 and step by 2, so they stay even; the first call returns
        /// 100002.
        /// </summary>
        public ulong AddGuestPlayerID()
        {
            GuestPlayerID += 2;
            return GuestPlayerID;
        }

        //Guest电脑计数
        ulong mGuestComputerID = 100001;
        [EditorBindName("Guest电脑计数")]
        [DBBindField("GuestComputerID", false, 50)]
        public ulong GuestComputerID
        {
            get { return mGuestComputerID; }
            set { mGuestComputerID = value; }
        }

        /// <summary>
        /// Computer IDs start odd at 100001 and step by 2, so they never meet the even player IDs;
        /// the first call returns 100003.
        /// </summary>
        public ulong AddGuestComputerID()
        {
            GuestComputerID += 2;
            return GuestComputerID;
        }

        /// <summary>
        /// Both counters keep their parity, so after a reset the next IDs are 100002 for a player
        /// and 100003 for a computer.
        /// </summary>
        public void Reset()
        {
            GuestComputerID = 100001;
            GuestPlayerID = 100000;
        }
    }
}
