/*
 * Pairs a consecutive-kill count with the Id of the hint text for it; both values are marked
 * DataValue and edited in a property grid.
 */
using CSUtility.Support;
using System.ComponentModel;
using CSUtility.Editor;

namespace GameData.Role
{
    public class KillData
    {
        private ulong mHintId;
        [DataValue("HintId", true)]
        [DisplayName("提示字符串Id")]
        [Category("属性")]
        public ulong HintId
        {
            get { return mHintId; }
            set { mHintId = value; }
        }
        /// <summary>
        /// Stored as a byte, so the count ranges from 0 to 255.
        /// </summary>
        private byte mContinuousKillCount;
        [DataValue("ContinuousKillCount", true)]
        [DisplayName("连续杀人个数")]
        [Category("属性")]
        public byte ContinuousKillCount
        {
            get { return mContinuousKillCount; }
            set { mContinuousKillCount = value; }
        }
    }
}
