/*
 * Ties an item quality to a frame icon Guid and to an effect's visibility and colour, so each
 * quality's display settings are edited as one record.
 */
using System;
using CSUtility.Support;
using System.ComponentModel;
using SlimDX;
using System.Runtime.InteropServices;

namespace GameData.Item
{
    public class ItemQualityHolderUV
    {
        ItemQuality mQuality;
        [DataValue("Quality", true), DisplayName("物品品质")]
        public ItemQuality Quality
        {
            get { return mQuality; }
            set { mQuality = value; }
        }

        Guid mQualityIconUV = Guid.Empty;
        [DataValue("QualityIconUV", true), DisplayName("框图标")]
        public Guid QualityIconUV
        {
            get { return mQualityIconUV; }
            set { mQualityIconUV = value; }
        }

        /// <summary>
        /// Collapsed by default, so the effect is off until a record sets it to another Visibility
        /// value.
        /// </summary>
        Visibility mVisible = Visibility.Collapsed;
        [DataValue("Visible", true), DisplayName("特效是否开启")]
        public Visibility Visible
        {
            get { return mVisible; }
            set { mVisible = value; }
        }

        /// <summary>
        /// There is no initializer, so the colour holds its type's default until it is assigned.
        /// </summary>
        CSUtility.Support.Color mColor;
        [DataValue("Color", true), DisplayName("特效颜色")]
        public CSUtility.Support.Color Color
        {
            get { return mColor; }
            set { mColor = value; }
        }
    }
}
