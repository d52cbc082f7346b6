/*
 * Defines one shop table entry: a ushort id and a list of StoreItemsData naming what the shop
 * sells, plus name, version and dirty-flag properties hidden from the property grid. Entries are
 * fetched by id through the DataTemplateManager singleton for the UInt16 and StoreTemplate pair.
 * ExpandableObjectConverter lets a property grid expand an entry in place. None of the setters
 * raise PropertyChanged.
 */
using System;
using System.Collections.Generic;
using CSUtility;
using CSUtility.Data;
using CSUtility.Support;
using System.ComponentModel;

namespace GameData
{
    #region StoreTemplate

    /// <summary>
    /// 配置表（708）——商店数据表，数据结构
    /// </summary>
    [Serializable]
    [DataTemplateAttribute(".store", null, 65535UL)]
    [TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class StoreTemplate : Copyable, INotifyPropertyChanged, IDataTemplateBase<UInt16>
    {
        #region 表属性
        /// <summary>
        /// Backing field for Id; the grid shows Id as read-only, but code can still assign any
        /// ushort through the setter, which does no checking.
        /// </summary>
        ushort mId;
        
        /// <summary>
        /// 数据模板ID
        /// </summary>
        [ReadOnly(true)]
        [DataValue("Id", true)]
        [Category("基础信息")]
        public UInt16 Id
        {
            get
            {
                return mId;
            }
            set
            {
                mId = value;
            }
        }
        /// <summary>
        /// 物品ID
        /// </summary>
        [DataValue("ItemId", true)]
        [DisplayName("物品id列表")]
        [Category("商店出售的物品ID")]
        [Description("此处填写物品的唯一Guid,此ID为自动生成禁止自己修改")]
        public List<StoreItemsData> ArrStoreTemplateID { get; set; } = new List<StoreItemsData>();

        #region 新属性
        /// <summary>
        /// 模板显示名称
        /// </summary>
        [Browsable(false)]
        public string Name { get; set; }

        /// <summary>
        /// 初始版本号,表示这份数据被创建出来时的初始版本；
        /// </summary>
        [Browsable(false)]
        public uint Version { get; set; }

        /// <summary>
        /// 当前数据是否被修改过的标记；
        /// </summary>
        [Browsable(false)]
        public bool IsDirty { get; set; }
        #endregion

        #endregion
        #region 静态方法

        /// <summary>
        /// 根据id获取StoreTemplate,没有的话返回空
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static StoreTemplate GetStoreTemplate(ushort id)
        {
            // The lookup is left entirely to the shared manager for this key and type pair; this
            // wrapper adds no caching or checks of its own.
            return DataTemplateManager<UInt16, StoreTemplate>.Instance.GetDataTemplate(id, false);
        }
        #endregion

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate into a local before the null test means a handler removed
            // between the test and the call cannot cause a NullReferenceException.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#endregion
