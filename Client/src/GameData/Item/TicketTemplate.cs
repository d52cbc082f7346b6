/*
 * Defines ticket synthesis data: a TicketTemplate carries a ticket type and a list of TicketData
 * recipes. Each recipe has three ingredient slots, each an item id with a count, plus the id of
 * the ticket produced and a success odds value. Every member is a plain property over a backing
 * field with no checks, tagged for storage and for the property grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CSUtility.Support;
using CSUtility.Data;

namespace GameData.Item
{
    public class TicketTemplate
    {	
        /// <summary>
        /// The ETicketType that this template's recipes belong to.
        /// </summary>
        private ETicketType mType;
        [Category("数据"),DisplayName("门票类型")]
        [DataValue("Type", true)]
        public ETicketType Type
        {
            get { return mType; }
            set 
            { 
                mType = value; 
            }
        }
        /// <summary>
        /// Starts empty, so a template may hold any number of recipes, including none.
        /// </summary>
        private List<TicketData> mTicketDatas=new List<TicketData>();
        [Category("数据"),DisplayName("门票合成数据")]
        [DataValue("TicketDatas", true)]
        public List<TicketData> TicketDatas
        {
            get { return mTicketDatas; }
            set
            {
                mTicketDatas = value;
            }
        }
    }

    public class TicketData
    {
        /// <summary>
        /// Ingredient slot one keeps its item id here and its required count in
        /// SynthesisTocketNeedItemOneNums, and slots two and three follow the same pattern.
        /// </summary>
        [Category("数据"), DisplayName("合成门票所需道具1Id"), Description("合成门票所需道具1Id")]
        [DataValue("SynthesisTocketNeedItemOneId", true)]
        public ushort SynthesisTocketNeedItemOneId
        {
            get { return mSynthesisTocketNeedItemOneId; }
            set
            {
                mSynthesisTocketNeedItemOneId = value;
            }
        }
        /// <summary>
        /// In this class the backing fields come after their properties, and C# declaration order
        /// does not change behaviour.
        /// </summary>
        private ushort mSynthesisTocketNeedItemOneId;

        /// <summary>
        /// Counts are ushorts, so each ingredient amount lies between 0 and 65535.
        /// </summary>
        [Category("数据"), DisplayName("合成门票所需道具1数量"), Description("合成门票所需道具1数量")]
        [DataValue("SynthesisTocketNeedItemOneNums", true)]
        public ushort SynthesisTocketNeedItemOneNums
        {
            get { return mSynthesisTocketNeedItemOneNums; }
            set
            {
                mSynthesisTocketNeedItemOneNums = value;
            }
        }
        private ushort mSynthesisTocketNeedItemOneNums;

        /// <summary>
        /// Slot two, with the same shape as slot one.
        /// </summary>
        [Category("数据"), DisplayName("合成门票所需道具2Id"), Description("合成门票所需道具2Id")]
        [DataValue("SynthesisTocketNeedItemTwoId", true)]
        public ushort SynthesisTocketNeedItemTwoId
        {
            get { return mSynthesisTocketNeedItemTwoId; }
            set
            {
                mSynthesisTocketNeedItemTwoId = value;
            }
        }
        private ushort mSynthesisTocketNeedItemTwoId;

        [Category("数据"), DisplayName("合成门票所需道具2数量"), Description("合成门票所需道具2数量")]
        [DataValue("SynthesisTocketNeedItemTwoNums", true)]
        public ushort SynthesisTocketNeedItemTwoNums
        {
            get { return mSynthesisTocketNeedItemTwoNums; }
            set
            {
                mSynthesisTocketNeedItemTwoNums = value;
            }
        }
        private ushort mSynthesisTocketNeedItemTwoNums;

        [Category("数据"), DisplayName("合成门票所需道具3Id"), Description("合成门票所需道具3Id")]
        [DataValue("SynthesisTocketNeedItemThreeId", true)]
        public ushort SynthesisTocketNeedItemThreeId
        {
            get { return mSynthesisTocketNeedItemThreeId; }
            set
            {
                mSynthesisTocketNeedItemThreeId = value;
            }
        }
        private ushort mSynthesisTocketNeedItemThreeId;
        /// <summary>
        /// Slot three is the last one, so a recipe has no room for a fourth ingredient.
        /// </summary>
        [Category("数据"), DisplayName("合成门票所需道具3数量"), Description("合成门票所需道具3数量")]
        [DataValue("SynthesisTocketNeedItemThreeNums", true)]
        public ushort SynthesisTocketNeedItemThreeNums
        {
            get { return mSynthesisTocketNeedItemThreeNums; }
            set
            {
                mSynthesisTocketNeedItemThreeNums = value;
            }
        }
        private ushort mSynthesisTocketNeedItemThreeNums;

        /// <summary>
        /// The ticket item that the recipe produces.
        /// </summary>
        [Category("数据"), DisplayName("合成门票Id"), Description("合成门票Id")]
        [DataValue("SynthesisTocketId", true)]
        public ushort SynthesisTocketId
        {
            get { return mSynthesisTocketId; }
            set
            {
                mSynthesisTocketId = value;
            }
        }
        private ushort mSynthesisTocketId ;

        /// <summary>
        /// Stored as a float with no range check, and this class does not say whether it is a
        /// fraction or a percentage.
        /// </summary>
        [Category("数据"), DisplayName("合成门票成功几率"), Description("合成门票成功几率")]
        [DataValue("SynthesisTocketOdds", true)]
        public float SynthesisTocketOdds
        {
            get { return mSynthesisTocketOdds; }
            set
            {
                mSynthesisTocketOdds = value;
            }
        }
        /// <summary>
        /// Defaults to 0 until it is set.
        /// </summary>
        private float mSynthesisTocketOdds;
    }
}
