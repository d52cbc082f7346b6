/*
 * Holds one store item's ItemId, shown as an expandable object in property grids and copyable
 * through Copyable.
 */
using CSUtility.Support;
using CSUtility.Data;
using System.ComponentModel;

namespace GameData
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class StoreItemsData : Copyable
    {
        [DataValue("ItemId", true)]
        [Category("数据")]
        [DisplayName("物品模板Id")]
        [Description("此处填写物品的唯一Guid,此ID为自动生成禁止自己修改")]
        public ushort ItemId { get; set; }
    }
}
