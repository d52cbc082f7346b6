/*
 * Pairs a byte with a 32-bit unsigned value as an editable, copyable record. CopyFrom copies both
 * values from another TempByteUint32.
 */
using System;
using CSUtility.Support;
using System.ComponentModel;

namespace Logic.Player
{
    #region 编辑器
    [TypeConverter(typeof(ExpandableObjectConverter))]
    #endregion
    public class TempByteUint32 : CSUtility.Support.Copyable
    {
        /// <summary>
        /// A byte holds only 0 through 255, while Uint32Temp below spans 0 through 4294967295.
        /// </summary>
        byte mByteTemp;
        [DataValue("ByteTemp", true)]
        [DisplayName("ByteTemp")]
        [Category("ByteTemp")]
        public byte ByteTemp
        {
            get { return mByteTemp; }
            set { mByteTemp = value; }
        }

        UInt32 mUint32Temp;
        [DataValue("Uint32Temp", true)]
        [DisplayName("Uint32Temp")]
        [Category("Uint32Temp")]
        public UInt32 Uint32Temp
        {
            get { return mUint32Temp; }
            set { mUint32Temp = value; }
        }

        [CSUtility.Support.AutoCode_CopyFrom()]
        public override bool CopyFrom(CSUtility.Support.ICopyable srcData)
        {
            // srcData must be a TempByteUint32. The as-cast gives null for anything else, and the
            // next line then throws NullReferenceException.
            TempByteUint32 src = srcData as TempByteUint32;
            ByteTemp = src.ByteTemp;
            Uint32Temp = src.Uint32Temp;
            return true;
        }
    }
}
