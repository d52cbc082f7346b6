/*
 * Describes one default drop entry as a copyable record: an item id, a drop type and a drop rate,
 * each stored under the key its DataValue attribute names. CopyFrom copies all three values from
 * another DefaultDropsInfo.
 */
using System;
using System.ComponentModel;
using CSUtility.Support;
using CSUtility.Data;

namespace Logic.Player
{
    [TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class DefaultDropsInfo : Copyable
    {
        /// <summary>
        /// 掉落物Id
        /// </summary>
        [DataValue("DropItemId")]
        public UInt16 DropItemId
        {
            get { return mDropItemId; }
            set { mDropItemId = value; }
        }
        /// <summary>
        /// Starts at 0xFFFF, the largest UInt16, rather than at 0.
        /// </summary>
        private UInt16 mDropItemId = 0xFFFF;

		/// <summary>
		/// 掉落物类型
		/// </summary>
		[DataValue("DropType")]
		public EDropItemType DropType
		{
			get { return mDropType; }
			set { mDropType = value; }
		}
		private EDropItemType mDropType;

        /// <summary>
        /// 掉落概率（1-100）
        /// </summary>
        [DataValue("DropRate")]
        public UInt16 DropRate
        {
            get { return mDropRate; }
            set { mDropRate = value; }
        }
        /// <summary>
        /// The setter keeps any UInt16 it is given; the 1–100 range is not checked here.
        /// </summary>
        private UInt16 mDropRate;

        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            // A source that is not a DefaultDropsInfo becomes null here, and the next line throws.
            var data = srcData as DefaultDropsInfo;

            DropItemId = data.DropItemId;
			DropType = data.DropType;
            DropRate = data.DropRate;

            return true;
        }
    }
}
