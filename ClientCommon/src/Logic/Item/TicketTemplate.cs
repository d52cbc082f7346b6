/*
 * Ticket template data: a ticket type plus a list of TicketData synthesis entries. Each TicketData
 * has three ingredient slots, each an item id with a count. It also holds the id of the ticket
 * produced and a float success chance. Every property is a plain field-backed accessor with a
 * DataValue key and property-grid labels. No getter or setter checks or changes the value it
 * passes through.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CSUtility;
using CSUtility.Data;
using CSUtility.Support;

namespace Logic.Item
{
    // 门票模板数据
    public class TicketTemplate
    {
        /// <summary>
        /// Backing field for Type, stored and read under the DataValue key "Type".
        /// </summary>
        ETicketType mType;
        [CategoryAttribute("数据"), DisplayName("门票类型")]
        [DataValue("Type", true)]
        public ETicketType Type
        {
            get { return mType; }
            set { mType = value; }
        }
        /// <summary>
        /// Starts empty. One template can hold several synthesis entries, each a separate
        /// TicketData.
        /// </summary>
        List<TicketData> mTicketDatas = new List<TicketData>();
        [CategoryAttribute("数据"), DisplayName("门票合成数据")]
        [DataValue("TicketDatas", true)]
        public List<TicketData> TicketDatas
        {
            get { return mTicketDatas; }
            set { mTicketDatas = value; }
        }
    }
    // 门票合成数据
    public class TicketData
    {
        /// <summary>
        /// Ingredient slot one: an item id field followed by its count field, both defaulting to 0.
        /// Slots two and three repeat the same pattern.
        /// </summary>
        ushort mSynthesisTocketNeedItemOneId = 0;
        [CategoryAttribute("数据"), DisplayName("合成门票所需道具1Id"), DescriptionAttribute("合成门票所需道具1Id")]
        [DataValue("SynthesisTocketNeedItemOneId", true)]
        public ushort SynthesisTocketNeedItemOneId
        {
            get { return mSynthesisTocketNeedItemOneId; }
            set { mSynthesisTocketNeedItemOneId = value; }
        }
        ushort mSynthesisTocketNeedItemOneNums = 0;
        [CategoryAttribute("数据"), DisplayName("合成门票所需道具1数量"), DescriptionAttribute("合成门票所需道具1数量")]
        [DataValue("SynthesisTocketNeedItemOneNums", true)]
        public ushort SynthesisTocketNeedItemOneNums
        {
            get{ return mSynthesisTocketNeedItemOneNums;}
            set{ mSynthesisTocketNeedItemOneNums = value; }
        }

        /// <summary>
        /// Ingredient slot two, laid out exactly like slot one.
        /// </summary>
        ushort mSynthesisTocketNeedItemTwoId = 0;
        [CategoryAttribute("数据"), DisplayName("合成门票所需道具2Id"), DescriptionAttribute("合成门票所需道具2Id")]
        [DataValue("SynthesisTocketNeedItemTwoId", true)]
        public ushort SynthesisTocketNeedItemTwoId
        {
            get { return mSynthesisTocketNeedItemTwoId; }
            set { mSynthesisTocketNeedItemTwoId = value; }
        }
        ushort mSynthesisTocketNeedItemTwoNums = 0;
        [CategoryAttribute("数据"), DisplayName("合成门票所需道具2数量"), DescriptionAttribute("合成门票所需道具2数量")]
        [DataValue("SynthesisTocketNeedItemTwoNums", true)]
        public ushort SynthesisTocketNeedItemTwoNums
        {
            get { return mSynthesisTocketNeedItemTwoNums; }
            set { mSynthesisTocketNeedItemTwoNums = value; }
        }

        /// <summary>
        /// Ingredient slot three, the last slot; there is no fourth.
        /// </summary>
        ushort mSynthesisTocketNeedItemThreeId = 0;
        [CategoryAttribute("数据"), DisplayName("合成门票所需道具3Id"), DescriptionAttribute("合成门票所需道具3Id")]
        [DataValue("SynthesisTocketNeedItemThreeId", true)]
        public ushort SynthesisTocketNeedItemThreeId
        {
            get { return mSynthesisTocketNeedItemThreeId; }
            set { mSynthesisTocketNeedItemThreeId = value; }
        }
        ushort mSynthesisTocketNeedItemThreeNums = 0;
        [CategoryAttribute("数据"), DisplayName("合成门票所需道具3数量"), DescriptionAttribute("合成门票所需道具3数量")]
        [DataValue("SynthesisTocketNeedItemThreeNums", true)]
        public ushort SynthesisTocketNeedItemThreeNums
        {
            get { return mSynthesisTocketNeedItemThreeNums; }
            set { mSynthesisTocketNeedItemThreeNums = value; }
        }
        /// <summary>
        /// Id of the ticket this entry produces, defaulting to 0 like the ingredient fields.
        /// </summary>
        ushort mSynthesisTocketId = 0;
        [CategoryAttribute("数据"), DisplayName("合成门票Id"), DescriptionAttribute("合成门票Id")]
        [DataValue("SynthesisTocketId", true)]
        public ushort SynthesisTocketId
        {
            get { return mSynthesisTocketId; }
            set { mSynthesisTocketId = value; }
        }
        /// <summary>
        /// Success chance, stored as given with no range check and defaulting to 0.
        /// </summary>
        float mSynthesisTocketOdds = 0;
        [CategoryAttribute("数据"), DisplayName("合成门票成功几率"), DescriptionAttribute("合成门票成功几率")]
        [DataValue("SynthesisTocketOdds", true)]
        public float SynthesisTocketOdds
        {
            get { return mSynthesisTocketOdds; }
            set { mSynthesisTocketOdds = value; }
        }
    }
}
