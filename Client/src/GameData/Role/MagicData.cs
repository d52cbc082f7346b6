/*
 * State of one magic array, marked IAutoSaveAndLoad: its EMagicState, how many points have been
 * poured and the bless value gathered so far.
 */
using CSUtility;
using CSUtility.Support;
using CSUtility.Data;
using RPC;

 
namespace GameData.Role
{
    public class MagicData : IAutoSaveAndLoad
    {
        private EMagicState mMagicState;
        [RPC.EnumSize(typeof(byte))]
        public EMagicState MagicState
        {
            get { return mMagicState; }
            set { mMagicState = value; }
        }
        /// <summary>
        /// As a ushort, PouredNum holds 0 to 65535.
        /// </summary>
        private ushort mPouredNum;
        public ushort PouredNum
        {
            get { return mPouredNum; }
            set { mPouredNum = value; }
        }
        /// <summary>
        /// A ushort here, while MagicInfo.BlessValue is an int, so values above 65535 do not fit.
        /// </summary>
        private ushort mBlessValue;
        public ushort BlessValue
        {
            get { return mBlessValue; }
            set { mBlessValue = value; }
        }
    }
}
