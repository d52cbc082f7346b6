/*
 * Describes guard item configuration records: how much experience equipment of each quality
 * supplies, the gold needed per level when reforming by quality, and each guard item's synthesis
 * settings. Each record is a set of plain properties tagged with display and DataValue attributes.
 * GetSynthesisItemId is the only logic: it turns the synthesis fields into one target item id for
 * a given player vocation.
 */
using System.Collections.Generic;
using System.ComponentModel;
using CSUtility;
using CSUtility.Data;
using CSUtility.Support;

namespace Logic.Item
{
    // 守护增加经验的模板
    public class GuardAddExpTemp
    {
        /// <summary>
        /// Records start at Common quality until a loaded or edited value replaces it.
        /// </summary>
        private Item.ItemQuality mEquipQuality = ItemQuality.Common;
        [CategoryAttribute("品质"), DisplayName("装备品质")]
        [DataValue("EquipQuality", true)]
        public Item.ItemQuality EquipQuality
        {
            get { return mEquipQuality; }
            set { mEquipQuality = value; }
        }

        /// <summary>
        /// A ushort caps the experience value at 65535; new records default to 1.
        /// </summary>
        ushort mExp = 1;
        [CategoryAttribute("数据"), DisplayName("可以提供的经验")]
        [DataValue("Exp", true)]
        public ushort Exp
        {
            get { return mExp; }
            set { mExp = value; }
        }
    }

    // 修炼金币模板数据
    public class GuardReformGold
    {
        private Item.ItemQuality mEquipQuality = ItemQuality.Common;
        [CategoryAttribute("品质"), DisplayName("装备品质")]
        [DataValue("EquipQuality", true)]
        public Item.ItemQuality EquipQuality
        {
            get { return mEquipQuality; }
            set { mEquipQuality = value; }
        }

        /// <summary>
        /// The list starts empty rather than null, but the setter stores whatever is assigned.
        /// </summary>
        List<TempByteUint32> mLevelGold = new List<TempByteUint32>();
        [CategoryAttribute("数据"), DisplayName("等级对应的金币")]
        [DataValue("LevelGold", true)]
        public List<TempByteUint32> LevelGold
        {
            get { return mLevelGold; }
            set { mLevelGold = value; }
        }
    }

    // 守护模板数据
    public class GuardTemplateData
    {
        private ushort mItemId;
        [CategoryAttribute("数据"), DisplayName("道具Id")]
        [DataValue("ItemId", true)]
        public ushort ItemId
        {
            get { return mItemId; }
            set { mItemId = value; }
        }
		
        /// <summary>
        /// While false, the three vocation-specific ids below are ignored and SynthesisItemId is
        /// used for every vocation.
        /// </summary>
        bool mLimiteVocation = false;
        [CategoryAttribute("数据"), DisplayName("根据玩家职业创建守护")]
        [DataValue("LimiteVocation", true)]
        public bool LimiteVocation
        {
            get { return mLimiteVocation; }
            set { mLimiteVocation = value; }
        }

        ushort mSynthesisItemId;
        [CategoryAttribute("数据"), DisplayName("默认合成守护Id")]
        [DataValue("SynthesisItemId", true)]
        public ushort SynthesisItemId
        {
            get { return mSynthesisItemId; }
            set { mSynthesisItemId = value; }
        }

        ushort mWarriorSynthesisItemId;
        [CategoryAttribute("数据"), DisplayName("战士合成守护Id")]
        [DataValue("WarriorSynthesisItemId", true)]
        public ushort WarriorSynthesisItemId
        {
            get { return mWarriorSynthesisItemId; }
            set { mWarriorSynthesisItemId = value; }
        }

        ushort mMagicSynthesisItemId;
        [CategoryAttribute("数据"), DisplayName("法师合成守护Id")]
        [DataValue("MagicSynthesisItemId", true)]
        public ushort MagicSynthesisItemId
        {
            get { return mMagicSynthesisItemId; }
            set { mMagicSynthesisItemId = value; }
        }

        ushort mHunderSynthesisItemId;
        [CategoryAttribute("数据"), DisplayName("猎人合成守护Id")]
        [DataValue("HunderSynthesisItemId", true)]
        public ushort HunderSynthesisItemId
        {
            get { return mHunderSynthesisItemId; }
            set { mHunderSynthesisItemId = value; }
        }

        /// <summary>
        /// For example, with LimiteVocation true and voc Magic, this returns MagicSynthesisItemId;
        /// with LimiteVocation false it returns SynthesisItemId whatever voc is.
        /// </summary>
        public ushort GetSynthesisItemId(Logic.Player.Vocation voc)
        {
	        if(LimiteVocation == false)
	        {
		        return SynthesisItemId;
	        }
	
	        switch(voc)
	        {
	        case Logic.Player.Vocation.Warrior:
		        return WarriorSynthesisItemId;
	        case Logic.Player.Vocation.Magic:
		        return MagicSynthesisItemId;
	        case Logic.Player.Vocation.Hunter:
		        return HunderSynthesisItemId;
	        // Any vocation other than the three listed falls back to the warrior id instead of
	        // SynthesisItemId.
	        default:
		        return WarriorSynthesisItemId;
	        }
        }
        /// <summary>
        /// The odds are stored as given; no range is enforced here.
        /// </summary>
        float mSynthesisGuardOdds;
        [CategoryAttribute("数据"), DisplayName("合成守护成功几率")]
        [DataValue("SynthesisGuardOdds", true)]
        public float SynthesisGuardOdds
        {
            get { return mSynthesisGuardOdds; }
            set { mSynthesisGuardOdds = value; }
        }
    }
}
