/*
 * Holds one affix entry: its attribute type, a 16-bit value and a float odds figure. CopyFrom
 * copies all three from another GemValue.
 */
using System;
using CSUtility.Support;
using System.ComponentModel;
namespace Logic.Item
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class GemValue : Copyable
    {
        private AffixAttribute mAffixType;
        /// <summary>
        /// UInt16 limits the value to 0..65535.
        /// </summary>
        private UInt16 mAffixValue;
        private float mPreAffixOdd;
        [DataValue("AffixType", true)]
        public AffixAttribute AffixType
        {
            set{mAffixType = value;}
            get { return mAffixType; }
        }
        [DataValue("AffixValue", true)]
        public UInt16 AffixValue
        {
            set { mAffixValue = value; }
            get { return mAffixValue; }
        }
        [DataValue("PreAffixOdd", true)]
        public float PreAffixOdd
        {
            set { mPreAffixOdd = value; }
            get { return mPreAffixOdd; }
        }
       [AutoCode_CopyFrom]
       public override bool CopyFrom(ICopyable srcData)
       {
           // Requires srcData to be a GemValue; any other type leaves _source null and the first
           // read throws.
           GemValue _source = srcData as GemValue;
           AffixType = _source.AffixType;
           AffixValue = _source.AffixValue;
           PreAffixOdd = _source.PreAffixOdd;
           return true;
       }
    }
}
