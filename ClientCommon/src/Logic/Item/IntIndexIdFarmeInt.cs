/*
 * Stores a pair of 16-bit numbers, an id and an odds value, shown under one shared property-grid
 * category. CopyFrom copies both from another instance.
 */
using System;
using CSUtility.Support;
using System.ComponentModel;
namespace Logic.Item
{   
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class IntIndexIdFarmeInt : Copyable
    {

        private UInt16 mIntIndexId;
        [DataValue("IntIndexId", true)]
        [System.ComponentModel.Category("物品必有属性")][DisplayName("物品必有id")]
        public UInt16 IntIndexId
        {
            set { mIntIndexId = value; }
            get { return mIntIndexId; }
        }

        private UInt16 mIntIndexIdOdds;
        /// <summary>
        /// Uses the same category string as IntIndexId, so a property grid lists the two together.
        /// Both are UInt16, with range 0..65535.
        /// </summary>
        [DataValue("IntIndexIdOdds", true)]
        [System.ComponentModel.Category("物品必有属性")]
        [DisplayName("物品必有index")]
        public UInt16 IntIndexIdOdds
        {
            set { mIntIndexIdOdds = value; }
            get { return mIntIndexIdOdds; }
        }
       [AutoCode_CopyFrom]
       public override bool CopyFrom(ICopyable srcData)
        {
           // srcData must be this type, or the null cast result throws on the next line.
           IntIndexIdFarmeInt _source = srcData as IntIndexIdFarmeInt;
           IntIndexId = _source.IntIndexId;
           IntIndexIdOdds = _source.IntIndexIdOdds;
           return true;
        }

    }
}
