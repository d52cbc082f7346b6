/*
 * Holds one NPC skill entry: skill id and level, rune id and level, and an affix string, each
 * stored under the key its DataValue attribute names. Both levels start at 1 and both ids at 0.
 * CopyFrom copies all five values from another NpcSkillInfo.
 */
using System;
using System.ComponentModel;
using CSUtility.Support;
using CSUtility.Data;

namespace Logic.Player
{
    /// <summary>
    /// NPC技能信息
    /// </summary>
    [TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class NpcSkillInfo : Copyable
    {
        /// <summary>
        /// NPC技能Id
        /// </summary>
        [DataValue("NpcSkillId")]
        public UInt16 NpcSkillId
        {
            get { return mNpcSkillId; }
            set { mNpcSkillId = value; }
        }
        private UInt16 mNpcSkillId;

        /// <summary>
        /// NPC技能等级
        /// </summary>
        [DataValue("NpcSkillLevel")]
        public Byte NpcSkillLevel
        {
            get { return mNpcSkillLevel; }
            set { mNpcSkillLevel = value; }
        }
        private Byte mNpcSkillLevel = 1;

        /// <summary>
        /// NPC技能符文Id
        /// </summary>
        [DataValue("NpcRuneId")]
        public UInt16 NpcRuneId
        {
            get { return mNpcRuneId; }
            set { mNpcRuneId = value; }
        }
        private UInt16 mNpcRuneId;

        /// <summary>
        /// NPC技能符文等级
        /// </summary>
        [DataValue("NpcRuneLevel")]
        public Byte NpcRuneLevel
        {
            get { return mNpcRuneLevel; }
            set { mNpcRuneLevel = value; }
        }
        private Byte mNpcRuneLevel = 1;

        [DataValue("NpcAffix")]
        public string NpcAffix
        {
            get { return mNpcAffix; }
            set { mNpcAffix = value; }
        }
        /// <summary>
        /// Starts as an empty string rather than null, unlike the notice text in FlowerData.
        /// </summary>
        private string mNpcAffix = "";

        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            // A source of any other type becomes null, and the first read below throws before any
            // field changes.
            var data = srcData as NpcSkillInfo;

            NpcSkillId = data.NpcSkillId;
            NpcSkillLevel = data.NpcSkillLevel;
            NpcRuneId = data.NpcRuneId;
            NpcRuneLevel = data.NpcRuneLevel;
            // The affix string is shared by reference, which has no effect on either object
            // because strings are immutable.
            NpcAffix = data.NpcAffix;

            return true;
        }
    } 
}
