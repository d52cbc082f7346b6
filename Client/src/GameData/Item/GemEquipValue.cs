/*
 * Pairs an equipment slot, given as a GemLocation, with a list of IntIndexIdFarmeInt entries. It
 * also maps the slot to a Chinese display label. It derives from Copyable, and
 * ExpandableObjectConverter lets a property grid expand it inline.
 */
using System.Collections.Generic;
using System.ComponentModel;
using CSUtility.Support;

namespace GameData.Item
{
	[TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class GemEquipValue : Copyable
    {
        /// <summary>
        /// Starts as an empty list. It becomes null only if a caller assigns null through the
        /// setter.
        /// </summary>
        List<IntIndexIdFarmeInt> mGemValueInfo = new List<IntIndexIdFarmeInt>();
        [DataValue("GemValueInfo", true)]
        public List<IntIndexIdFarmeInt> GemValueInfo
        {
            get { return mGemValueInfo; }
            set { mGemValueInfo = value; }
        }

        GemLocation mEquipType;
        [DataValue("EquipType", true)]
        public GemLocation EquipType
        {
            get { return mEquipType; }
            set { mEquipType = value; }
        }

        /// <summary>
        /// Returns a label for EquipType: helmet, weapon, chest, other, pants or necklace. Obi,
        /// Ring, Shose and any other value fall through to the initial empty string. Callers
        /// therefore get "" for those slots, not an exception.
        /// </summary>
        public string GetGemTypeName()
        {
            string ret = "";
            switch (EquipType)
            {
                case GemLocation.Helmet:
                    ret = "头盔";
                    break;
                case GemLocation.Weapon:
                    ret = "武器";
                    break;
                case GemLocation.Chest:
                    ret = "胸甲";
                    break;
                case GemLocation.Other:
                    ret = "其他";
                    break;
                case GemLocation.Pants:
                    ret = "裤子";
                    break;
                case GemLocation.NeckLace:
                    ret = "项链";
                    break;
                case GemLocation.Obi:
                    break;
                case GemLocation.Ring:
                    break;
                case GemLocation.Shose:
                    break;
                default:
                    break;
            }
            return ret;
        }
    }
}
