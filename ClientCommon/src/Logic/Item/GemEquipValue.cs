/*
 * Describes the gems for one equipment slot: a list of id/odds pairs plus the slot kind, which
 * GetGemTypeName turns into a display label. CopyFrom takes both values from another instance. The
 * ExpandableObjectConverter lets a property grid expand the object in place.
 */
using CSUtility.Support;
using System.ComponentModel;
using System.Collections.Generic;
namespace Logic.Item
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class GemEquipValue: Copyable
    {
        /// <summary>
        /// Starts as an empty list, so a new instance has a usable list until the setter is given
        /// something else.
        /// </summary>
        List<IntIndexIdFarmeInt> mGemValueInfo = new List<IntIndexIdFarmeInt>();
        [DataValue("GemValueInfo", true)]
        public List<IntIndexIdFarmeInt> GemValueInfo
        {
            set{mGemValueInfo = value;}
            get { return mGemValueInfo; }
        }
        private GemLocation mEquipType;
        [DataValue("EquipType", true)]  
        public GemLocation EquipType
        {
            set { mEquipType = value; }
            get { return mEquipType; }
        }
        /// <summary>
        /// Maps EquipType to a fixed label, e.g. Weapon gives "武器". Any value without a case falls
        /// through and returns the empty string.
        /// </summary>
        public string GetGemTypeName()
        {
            string str = "";
            switch (EquipType)
            {
                case GemLocation.Helmet:
                    {
                        str =  "头盔";
                        break;
                    }
                case GemLocation.Weapon:
                    {
                        str = "武器";
                        break;
                    }
                case GemLocation.Chest:
                    {
                        str = "胸甲";
                        break;
                    }
                case GemLocation.Other:
                    {
                        str = "其他";
                        break;
                    }
                case GemLocation.Pants:
                    {
                        str = "裤子";
                        break;
                    }
                case GemLocation.NeckLace:
                    {
                        str = "项链";
                        break;
                    }
            }
            return str;
        }
       [AutoCode_CopyFrom]
       public override bool CopyFrom(ICopyable srcData)
        {
           // srcData must be a GemEquipValue or a subclass; otherwise the as-cast yields null and
           // the next line throws. The list reference is shared, not cloned, so edits through
           // either object show in both.
           GemEquipValue _source = srcData as GemEquipValue;
           GemValueInfo = _source.GemValueInfo;
           EquipType = _source.EquipType;
           return true;
        }

    }
}
