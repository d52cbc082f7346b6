/*
 * Describes, for one guard item, which item synthesis produces and the odds of success. The target
 * is either a single default id or a separate id per vocation. GetSynthesisItemId reads
 * LimiteVocation to choose between these two paths. The per-vocation ids matter only when the flag
 * is set, and SynthesisItemId matters only when it is clear.
 */
using CSUtility.Support;
using System.ComponentModel;
using SlimDX;

namespace GameData.Item
{
    public class GuardTemplateData
    {
        ushort mItemId = new ushort();
        [DataValue("ItemId", true), DisplayName("道具Id"), Category("数据")]
        public ushort ItemId
        {
            get { return mItemId; }
            set { mItemId = value; }
        }
        /// <summary>
        /// False by default, so GetSynthesisItemId returns SynthesisItemId until this flag is
        /// enabled.
        /// </summary>
        bool mLimiteVocation = false;
        [DataValue("LimiteVocation", true), DisplayName("根据玩家职业创建守护"), Category("数据")]
        public bool LimiteVocation
        {
            get { return mLimiteVocation; }
            set { mLimiteVocation = value; }
        }
        ushort mSynthesisItemId = new ushort();
        [DataValue("SynthesisItemId", true), DisplayName("默认合成守护Id"), Category("数据")]
        public ushort SynthesisItemId
        {
            get { return mSynthesisItemId; }
            set { mSynthesisItemId = value; }
        }
        ushort mWarriorSynthesisItemId = new ushort();
        [DataValue("WarriorSynthesisItemId", true), DisplayName("战士合成守护Id"), Category("数据")]
        public ushort WarriorSynthesisItemId
        {
            get { return mWarriorSynthesisItemId; }
            set { mWarriorSynthesisItemId = value; }
        }
        ushort mMagicSynthesisItemId = new ushort();
        [DataValue("MagicSynthesisItemId", true), DisplayName("法师合成守护Id"), Category("数据")]
        public ushort MagicSynthesisItemId
        {
            get { return mMagicSynthesisItemId; }
            set { mMagicSynthesisItemId = value; }
        }
        ushort mHunderSynthesisItemId = new ushort();
        [DataValue("HunderSynthesisItemId", true), DisplayName("猎人合成守护Id"), Category("数据")]
        public ushort HunderSynthesisItemId
        {
            get { return mHunderSynthesisItemId; }
            set { mHunderSynthesisItemId = value; }
        }
        /// <summary>
        /// When LimiteVocation is false, the vocation argument is ignored. Otherwise Warrior, Magic
        /// and Hunter map to their own ids, and any other Vocation value falls back to
        /// WarriorSynthesisItemId. For example, LimiteVocation true with voc set to Magic returns
        /// MagicSynthesisItemId.
        /// </summary>
        public ushort GetSynthesisItemId(Vocation voc)
        {
            if (LimiteVocation == false)
            {
                return SynthesisItemId;
            }
            else
            {
                switch (voc)
                {
                    case Vocation.Warrior:
                        return WarriorSynthesisItemId;
                    case Vocation.Magic:
                        return MagicSynthesisItemId;
                    case Vocation.Hunter:
                        return HunderSynthesisItemId;
                    default:
                        return WarriorSynthesisItemId;
                }
            }
        }
        /// <summary>
        /// Defaults to 0. The value is returned unchanged, with no clamp to any range.
        /// </summary>
        float mSynthesisGuardOdds = new float();
        [DataValue("SynthesisGuardOdds", true), DisplayName("合成守护成功几率"), Category("数据")]
        public float SynthesisGuardOdds
        {
            get { return mSynthesisGuardOdds; }
            set { mSynthesisGuardOdds = value; }
        }
    }
}
