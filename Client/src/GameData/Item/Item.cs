/*
 * Defines the item synthesis data template, stored with the .itsy extension, as a list of
 * ItemSyntheticItem entries. Each entry keys an item id to two lists of ushort ids, ItemSynthetics
 * and ItemFormulas, which this code only stores.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CSUtility.Data;
using CSUtility.Support;

namespace GameData.Item
{
    public class ItemSyntheticItem
    {
        [DataValue("ItemId", true)]
        public ushort ItemId { get; set; }
        /// <summary>
        /// Initialized to an empty list, so entries can be added without a null check.
        /// </summary>
        private List<ushort> mItemSynthetics = new List<ushort>();
        [DataValue("ItemSynthetics", true)]
        public List<ushort> ItemSynthetics
        {
            get { return mItemSynthetics; }
            set
            {
                mItemSynthetics = value;
            }
        }

        private List<ushort> mItemFormulas = new List<ushort>();
        [DataValue("ItemFormulas", true)]
        public List<ushort> ItemFormulas
        {
            get { return mItemFormulas; }
            set
            {
                mItemFormulas = value;
            }
        }
    }

    [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
    [DataTemplate(".itsy", "synthetic", 65535)]
    public class ItemSynthetic: Copyable, IDataTemplateBase<ushort>
    {
        ushort mId;
        [ReadOnly(true), Browsable(true)]
        [DataValue("Id", true)]
        public ushort Id 
        { 
            get { return mId; }
            set
            {
                mId = value;
            }
        }

        /// <summary>
        /// Hidden and given no DataValue attribute, unlike Id and Version.
        /// </summary>
        [Browsable(false)]
        public string Name { get; set; }

        [ReadOnly(true)]
        [DataValue("Version", true)]
        public uint Version { get; set; }

        /// <summary>
        /// This Browsable(false) attaches to the mIsDirty field, not to the IsDirty property below,
        /// so the property stays visible.
        /// </summary>
        [Browsable(false)]
        bool mIsDirty = true;
        public bool IsDirty 
        { 
            get { return mIsDirty;} 
            set
            {
                mIsDirty = value;
            }
        }

        private List<ItemSyntheticItem> mItemSynthetics = new List<ItemSyntheticItem>();
        [DataValue("ItemSynthetics", true)]
        public List<ItemSyntheticItem> ItemSynthetics
        {
            get { return mItemSynthetics; }
            set
            {
                mItemSynthetics = value;
            }
        }
    }
}
