/*
 * These classes are configuration records for maps and for the rules that award experience and
 * gold, and they are edited as nested expandable objects. MapInfo identifies a map by a numeric
 * id, a matching mode and a map resource Guid. HeroKillAddExpGold is the root of the hero reward
 * settings: it owns lists of per-level, level-difference and kill-streak rows, plus its own
 * SecondlyAttInfo and NearbyShare objects. MonsterShareInfo pairs a monster type with two
 * NearbyShare objects of its own. Every class only stores values with defaults and computes
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CSUtility;
using CSUtility.Support;
using Logic.Player;
using CSUtility.Data;

namespace Logic.Player
{
    /// <summary>
    /// The display names mark the id, matching mode and resource Guid as required (必填). Name and
    /// MapDescrip stay null until set.
    /// </summary>
    public class MapInfo
    {
        ushort mMapInfoId;
        [DataValue("MapInfoId", true)]
        [DisplayName("唯一的id（必填）")]
        [Description("唯一的id")]
        public ushort MapInfoId
        {
            get { return mMapInfoId; }
            set { mMapInfoId = value; }
        }

        /// <summary>
        /// The matching mode defaults to EHallType.Single when it is not set.
        /// </summary>
        EHallType mMatchingHallType = EHallType.Single;
        [DataValue("MatchingHallType", true)]
        [Description("匹配方式")]
        [DisplayName("匹配方式（必填）")]
        public EHallType MatchingHallType
        {
            get { return mMatchingHallType; }
            set { mMatchingHallType = value; }
        }

        Guid mMapSourceid;
        [DataValue("MapSourceid", true)]
        [DisplayName("地图资源id（必填）")]
        [Description("地图资源id")]
        public Guid MapSourceid
        {
            get { return mMapSourceid; }
            set { mMapSourceid = value; }
        }

        string mName;
        [DataValue("Name", true)]
        [DisplayName("地图名称")]
        [Description("地图名称")]
        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        string mMapDescrip;
        [DataValue("MapDescrip", true)]
        [DisplayName("地图描述")]
        [Description("地图描述")]
        public string MapDescrip
        {
            get { return mMapDescrip; }
            set { mMapDescrip = value; }
        }
    }

    /// <summary>
    /// The TypeConverter is given as a type-name string. ExpandableObjectConverter lets a property
    /// grid open this object's members inline. Both NearbyShare members start as separate
    /// instances, so on a new object they are never null and editing one does not change the other.
    /// </summary>
    [TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class MonsterShareInfo
    {
        [DataValue("MonsterType", true)]
        [DisplayName("怪物类型")]
        [Description("怪物类型")]
        public MonsterType MonsterType { get; set; }

        [DataValue("KillMonsterShareExp", true)]
        [DisplayName("杀死野怪给附近的分享经验")]
        [Description("杀死野怪给附近的分享经验")]
        public NearbyShare KillMonsterShareExp { get; set; } = new NearbyShare();

        [DataValue("KillMonsterShareGold", true)]
        [DisplayName("杀死野怪给附近的分享金币")]
        [Description("杀死野怪给附近的分享金币")]
        public NearbyShare KillMonsterShareGold { get; set; } = new NearbyShare();
    }

    /// <summary>
    /// Defaults are AllShare false, ShareLength 10 and ShareRate 0.3. Nothing clamps ShareRate to
    /// the range 0 to 1 or keeps ShareLength positive.
    /// </summary>
    [TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class NearbyShare
    {
        [DataValue("AllShare", true)]
        [DisplayName("全部友军分享")]
        [Description("全部友军分享")]
        public bool AllShare { get; set; }

        [DataValue("ShareLength", true)]
        [DisplayName("分享范围")]
        [Description("分享范围")]
        public float ShareLength { get; set; } = 10;

        [DataValue("ShareRate", true)]
        [DisplayName("分享比例")]
        [Description("分享比例")]
        public float ShareRate { get; set; } = 0.3f;
    }

    [TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class SecondlyAttInfo
    {
        /// <summary>
        /// Written as 20 * 1000, so the default is 20000. SecondlyAttShare defaults to 0.5.
        /// </summary>
        [DataValue("AfterAttTime", true)]
        [DisplayName("助攻持续时间")]
        [Description("助攻持续时间")]
        public int AfterAttTime { get; set; } = 20 * 1000;

        [DataValue("SecondlyAttShare", true)]
        [DisplayName("助攻分享比例")]
        [Description("助攻分享比例")]
        public float SecondlyAttShare { get; set; } = 0.5f;
    }

    /// <summary>
    /// One row of the per-level table in HeroKillAddExpGold.HeroLevelInfo. A new row defaults to
    /// level 1 with 10 experience and 10 gold.
    /// </summary>
    [TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class HeroLevelAddInfo
    {
        [DataValue("Level", true)]
        [DisplayName("英雄等级")]
        [Description("英雄等级")]
        public int Level { get; set; } = 1;

        [DataValue("AddExp", true)]
        [DisplayName("不同等级获得的经验")]
        [Description("不同等级获得的经验")]
        public int AddExp { get; set; } = 10;

        [DataValue("AddGold", true)]
        [DisplayName("不同等级获得金币")]
        [Description("不同等级获得金币")]
        public int AddGold { get; set; } = 10;
    }

    [TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class HeroLevelCorrectValue
    {
        /// <summary>
        /// According to its display name, LevelDeff is the target's level minus one's own level, so
        /// it can be negative: a level 8 target against a level 10 hero gives -2. Both rates
        /// default to 1.0.
        /// </summary>
        [DataValue("LevelDeff", true)]
        [DisplayName("英雄等级差（目标等级减去自己的等级）")]
        [Description("英雄等级")]
        public int LevelDeff { get; set; }

        [DataValue("GoldCorrectRate", true)]
        [DisplayName("获取的金币修正值")]
        [Description("获取的金币修正值")]
        public float GoldCorrectRate { get; set; } = 1.0f;

        [DataValue("ExpCorrectRate", true)]
        [DisplayName("获取的经验修正值")]
        [Description("获取的经验修正值")]
        public float ExpCorrectRate { get; set; } = 1.0f;
    }

    [TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class HeroSpercialStateValue
    {
        /// <summary>
        /// According to its display name, a positive KillNum counts consecutive kills and a
        /// negative one counts times killed, so -3 means killed three times. Both rates default to
        /// 1.0.
        /// </summary>
        [DataValue("KillNum", true)]
        [DisplayName("连续击杀数（负的为被杀数）")]
        [Description("连续击杀数")]
        public int KillNum { get; set; }

        [DataValue("GoldCorrectRate", true)]
        [DisplayName("获取的金币修正值")]
        [Description("获取的金币修正值")]
        public float GoldCorrectRate { get; set; } = 1.0f;

        [DataValue("ExpCorrectRate", true)]
        [DisplayName("获取的经验修正值")]
        [Description("获取的经验修正值")]
        public float ExpCorrectRate { get; set; } = 1.0f;
    }

    /// <summary>
    /// Defaults are 1 gold and 2 experience per second, and a first kill worth 400 experience and
    /// 100 gold.
    /// </summary>
    [TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class HeroKillAddExpGold
    {
        [DataValue("AddGoldPerSecond", true)]
        [DisplayName("每秒获得的金币数")]
        [Description("每秒获得的金币数")]
        public int AddGoldPerSecond { get; set; } = 1;

        [DataValue("AddExpPerSecond", true)]
        [DisplayName("每秒获得的经验")]
        [Description("每秒获得的经验")]
        public int AddExpPerSecond { get; set; } = 2;

        [DataValue("FirstBloodAddExp", true)]
        [DisplayName("首杀经验")]
        [Description("首杀经验")]
        public int FirstBloodAddExp { get; set; } = 400;

        [DataValue("FirstBloodAddGold", true)]
        [DisplayName("首杀金币")]
        [Description("首杀金币")]
        public int FirstBloodAddGold { get; set; } = 100;

        /// <summary>
        /// The three lists start empty and keep rows in the order they are added. Nothing here
        /// sorts them or rejects duplicate Level, LevelDeff or KillNum values.
        /// </summary>
        [DataValue("HeroLevelInfo", true)]
        [DisplayName("英雄等级数据")]
        [Description("英雄等级数据")]
        public List<HeroLevelAddInfo> HeroLevelInfo { get; set; } = new List<HeroLevelAddInfo>();

        [DataValue("HeroLevelCorrect", true)]
        [DisplayName("英雄等级差修正数据")]
        [Description("英雄等级差修正数据")]
        public List<HeroLevelCorrectValue> HeroLevelCorrect { get; set; } = new List<HeroLevelCorrectValue>();

        [DataValue("HeroSerialKill", true)]
        [DisplayName("英雄连续击杀修正数据")]
        [Description("英雄连续击杀修正数据")]
        public List<HeroSpercialStateValue> HeroSerialKill { get; set; } = new List<HeroSpercialStateValue>();

        /// <summary>
        /// The experience and gold assist settings, like the kill-share settings below, are
        /// distinct instances, so each one can be tuned on its own.
        /// </summary>
        [DataValue("HeroSecondlyAttExp", true)]
        [DisplayName("英雄助攻获取经验")]
        [Description("英雄助攻获取经验")]
        public SecondlyAttInfo HeroSecondlyAttExp { get; set; } = new SecondlyAttInfo();

        [DataValue("HeroSecondlyAttGold", true)]
        [DisplayName("英雄助攻获取金币")]
        [Description("英雄助攻获取金币")]
        public SecondlyAttInfo HeroSecondlyAttGold { get; set; } = new SecondlyAttInfo();

        [DataValue("KillHeroShareExp", true)]
        [DisplayName("杀死英雄给附近的经验分享")]
        [Description("杀死英雄给附近的经验分享")]
        public NearbyShare KillHeroShareExp { get; set; } = new NearbyShare();

        [DataValue("KillHeroShareGold", true)]
        [DisplayName("杀死英雄给附近的金币分享")]
        [Description("杀死英雄给附近的金币分享")]
        public NearbyShare KillHeroShareGold { get; set; } = new NearbyShare();
    }
}
