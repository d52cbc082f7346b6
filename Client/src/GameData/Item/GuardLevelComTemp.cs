/*
 * Records, for one guard level, how much experience is needed to reach the next level. Per its
 * label, GuardLevel is the level exactly as shown to the player.
 */
using System.ComponentModel;
using CSUtility.Support;
using SlimDX;

namespace GameData.Item
{
    public class GuardLevelComTemp
    {
        ushort mGuardLevel;
        [DataValue("GuardLevel", true), DisplayName("等级（实际看到的等级，是几就是几）"), Category("数据")]
        public ushort GuardLevel
        {
            get { return mGuardLevel; }
            set { mGuardLevel = value; }
        }

        /// <summary>
        /// new ushort() is zero, so the requirement starts at 0 until it is set.
        /// </summary>
        ushort mLevelUpNeedExp = new ushort();
        [DataValue("LevelUpNeedExp", true), DisplayName("升到下一级所需的经验"), Category("数据")]
        public ushort LevelUpNeedExp
        {
            get { return mLevelUpNeedExp; }
            set { mLevelUpNeedExp = value; }
        }
    }
}
