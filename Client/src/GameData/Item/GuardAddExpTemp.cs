/*
 * Maps an equipment quality to the amount of experience it supplies, as an editable record grouped
 * into quality and data categories.
 */
using System.ComponentModel;
using CSUtility.Support;
using SlimDX;

namespace GameData.Item
{
    public class GuardAddExpTemp
    {
        ItemQuality mEquipQuality;
        [DataValue("EquipQuality", true), Category("品质"), DisplayName("装备品质")]
        public ItemQuality EquipQuality
        {
            get { return mEquipQuality; }
            set { mEquipQuality = value; }
        }

        /// <summary>
        /// Defaults to 1, and the ushort type caps the amount at 65535.
        /// </summary>
        ushort mExp = 1;
        [DataValue("Exp", true), DisplayName("可以提供的经验"), Category("数据")]
        public ushort Exp
        {
            get { return mExp; }
            set { mExp = value; }
        }
    }
}
