/*
 * Pairs a byte value with a uint value in one Copyable object. Each value is saved under its own
 * DataValue name and appears under its own category in the expandable property grid entry.
 */
using CSUtility.Support;
using System.ComponentModel;

namespace GameData.Item
{
    [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
    public class TempByteUint32 : Copyable
    {
        /// <summary>
        /// Holds 0 to 255, so a wider value has to be narrowed by the caller before it is assigned.
        /// </summary>
        private byte mByteTemp;
        /// <summary>
        /// 存储byte的数值
        /// </summary>
        [Category("ByteTemp"), DisplayName("ByteTemp"), DataValue("ByteTemp", true)]
        public byte ByteTemp
        {
            get { return mByteTemp; }
            set
            {
                mByteTemp = value;
            }
        }

        private uint mUint32Temp;
        /// <summary>
        /// 存储uint值
        /// </summary>
        [Category("Uint32Temp"), DisplayName("Uint32Temp"), DataValue("Uint32Temp", true)]
        public uint Uint32Temp
        {
            get { return mUint32Temp; }
            set
            {
                mUint32Temp = value;
            }
        }
    }
}
