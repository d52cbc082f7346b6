/*
 * Pairs a byte with a 32-bit unsigned value for property-grid editing and copying. CopyFrom takes
 * both values from another instance.
 */
using CSUtility.Support;
using System.ComponentModel;
namespace Logic.Item
{   
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class TempByteUint32 : Copyable
    {
        private byte mByteTemp;
        /// <summary>
        /// Each property sits in its own category named after itself, so a property grid shows two
        /// one-item groups.
        /// </summary>
        [System.ComponentModel.Category("ByteTemp")]
        [DataValue("ByteTemp", true)][DisplayName("ByteTemp")]
        
        public byte ByteTemp
        {
            set { mByteTemp = value; }
            get { return mByteTemp; }
        }

        private uint mUint32Temp;
        [System.ComponentModel.Category("Uint32Temp")]
        [DataValue("Uint32Temp", true)][DisplayName("Uint32Temp")]
        
        public uint Uint32Temp
        {
            set { mUint32Temp = value; }
            get { return mUint32Temp; }
        }
       [AutoCode_CopyFrom]
       public override bool CopyFrom(ICopyable srcData)
        {
           // srcData must be a TempByteUint32, or the null cast result throws on the next line.
           TempByteUint32 _source = srcData as TempByteUint32;
           ByteTemp = _source.ByteTemp;
           Uint32Temp = _source.Uint32Temp;
           return true;
        }

    }
}
