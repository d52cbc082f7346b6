/*
 * Holds one buff entry as a copyable record: a UInt16 id, a byte level that starts at 1, and a
 * float fraction that starts at 1. Each value is stored under the key its DataValue attribute
 * names.
 */
using System;
using System.ComponentModel;
using CSUtility.Support;
using CSUtility.Data;

namespace Logic.Player
{
    [TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class BuffInfo : Copyable
    {
        /// <summary>
        /// BuffId
        /// </summary>
        [DataValue("BuffId")]
        public UInt16 BuffId
        {
            get { return mBuffId; }
            set { mBuffId = value; }
        }
        private UInt16 mBuffId;

        /// <summary>
        /// Buff等级
        /// </summary>
        [DataValue("BuffLevel")]
        public Byte BuffLevel
        {
            get { return mBuffLevel; }
            set { mBuffLevel = value; }
        }
        private Byte mBuffLevel = 1;

        /// <summary>
        /// Buff在技能中所占百分比，需要配合使用，晕眩继续，之后的伤害
        /// </summary>
        [DataValue("BuffPresent")]
        public float BuffPresent
        {
            get { return mBuffPresent; }
            set { mBuffPresent = value; }
        }
        private float mBuffPresent = 1;

        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            // The as-cast gives null for a source of any other type, so the first read below
            // throws instead of the method returning false.
            var data = srcData as BuffInfo;

            BuffId = data.BuffId;
            BuffLevel = data.BuffLevel;
            BuffPresent = data.BuffPresent;

            return true;
        }
    }
}
