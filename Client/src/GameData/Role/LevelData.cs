/*
 * Per-level values: respawn time and two rewards, RewardExp and RewardGod. Each is a plain
 * property, marked DataValue and edited in a property grid.
 */
using CSUtility.Support;
using System.ComponentModel;
using CSUtility.Editor;

namespace GameData.Role
{
    public class LevelData
    {
        /// <summary>
        /// Held as a long, the same type that GameFormula.GetReLifeTickTime returns.
        /// </summary>
        private long mRelifeTime;
        [DataValue("RelifeTime", true)]
        [DisplayName("复活时间")]
        [Category("属性")]
        public long RelifeTime
        {
            get { return mRelifeTime; }
            set { mRelifeTime = value; }
        }
                
        /// <summary>
        /// Rewards are unsigned, so negative amounts cannot be stored.
        /// </summary>
        private uint mRewardExp;
        [DataValue("RewardExp", true)]
        [DisplayName("奖励exp")]
        [Category("属性")]
        public uint RewardExp
        {
            get { return mRewardExp; }
            set { mRewardExp = value; }
        }

        private uint mRewardGod;

        [DataValue("RewardGod", true)]
        [DisplayName("奖励金钱")]
        [Category("属性")]
        public uint RewardGod
        {
            get { return mRewardGod; }
            set { mRewardGod = value; }
        }
    }
}
