/*
 * Holds the settings for one flower type: its id, the intimacy one flower adds, the flower count
 * needed before a scrolling notice is sent, and that notice's text. Category and DisplayName group
 * and label each value in a property grid, and DataValue names its stored key. CopyFrom copies all
 * four values from another FlowerData.
 */
using System;
using System.ComponentModel;
using CSUtility.Support;
using CSUtility.Data;

namespace Logic.Player
{
    [TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class FlowerData : Copyable
    {
        /// <summary>
        /// 鲜花Id:(唯一，END_ID等于整个机台的鲜花总数，配表工具没有实现，所以自行配置）
        /// </summary>
        [DataValue("FlowerId")]
        [Category("数据"), DisplayName("鲜花Id")]
        public UInt16 FlowerId
        {
            get { return mFlowerId; }
            set { mFlowerId = value; }
        }
        private UInt16 mFlowerId;
        /// <summary>
        /// 一朵鲜花增加的好友亲密度
        /// </summary>
        [DataValue("AddBuddiesValueFromFlower")]
        [Category("数据"), DisplayName("鲜花所得亲密值")]
        public UInt16 AddBuddiesValueFromFlower
        {
            get { return mAddBuddiesValueFromFlower; }
            set { mAddBuddiesValueFromFlower = value; }
        }
        private UInt16 mAddBuddiesValueFromFlower;
        /// <summary>
        /// 通知跑马灯鲜花数目限制
        /// </summary>
        [DataValue("CanNoticeNeedFlowerNum")]
        [Category("数据"), DisplayName("跑马灯所需鲜花个数")]
        public UInt32 CanNoticeNeedFlowerNum
        {
            get { return mCanNoticeNeedFlowerNum; }
            set { mCanNoticeNeedFlowerNum = value; }
        }
        private UInt32 mCanNoticeNeedFlowerNum;
        /// <summary>
        /// 跑马灯文本:{0}:赠送人昵称;{1}:被赠送人昵称;{2}:鲜花名字
        /// </summary>
        [DataValue("NoticeWithStrText")]
        [Category("数据"), DisplayName("跑马灯文本")]
        public string NoticeWithStrText
        {
            get { return mNoticeWithStrText; }
            set { mNoticeWithStrText = value; }
        }
        /// <summary>
        /// Starts as null, so a flower whose text was never set has no notice text at all.
        /// </summary>
        private string mNoticeWithStrText;

        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            // A source that is not a FlowerData becomes null here, and the next line throws before
            // any field changes.
            var data = srcData as FlowerData;
            FlowerId = data.FlowerId;
            AddBuddiesValueFromFlower = data.AddBuddiesValueFromFlower;
            CanNoticeNeedFlowerNum = data.CanNoticeNeedFlowerNum;
            // Copies the string reference; .NET strings are immutable, so the two objects cannot
            // affect each other through it.
            NoticeWithStrText = data.NoticeWithStrText;
            return true;
        }
    }
}
