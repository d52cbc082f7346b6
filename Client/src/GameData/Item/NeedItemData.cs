/*
 * Names one required item by id, together with the count needed. WingStageData uses this pair as
 * entries in its list of evolution requirements.
 */
using CSUtility.Support;
using System.ComponentModel;
using SlimDX;

namespace GameData.Item
{
    public class NeedItemData
    {
        ushort mNeedItemId = new ushort();
        [DataValue("NeedItemId", true), DisplayName("道具Id"), Category("数据")]
        public ushort NeedItemId
        {
            get { return mNeedItemId; }
            set { mNeedItemId = value; }
        }
        /// <summary>
        /// Both the id and the count default to 0 until they are set.
        /// </summary>
        ushort mNeedItemNums = new ushort();
        [DataValue("NeedItemNums", true), DisplayName("道具数量"), Category("数据")]
        public ushort NeedItemNums
        {
            get { return mNeedItemNums; }
            set { mNeedItemNums = value; }
        }
    }
}
