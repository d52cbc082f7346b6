/*
 * Declares the item callback signatures, each tagged "Item" or "ItemCom" by its attribute. The
 * five "Item" ones take the state host, an item template or item data, and an event context; the
 * three "ItemCom" ones take only the host and the item. All but FOnDropItemCom return bool.
 */
using CSUtility.AISystem;
using CSUtility.Editor;
using CSUtility.Support.Fiber;
namespace GameData.Item
{
    [DelegateMethodEditor_AllowedDelegate("Item")]
    public delegate bool FOnAdd2Bag(IStateHost host, ItemTemplate item, EventContext context);
    [DelegateMethodEditor_AllowedDelegate("Item")]
    public delegate bool FCanUsed(IStateHost host, ItemData item, EventContext context);
    [DelegateMethodEditor_AllowedDelegate("Item")]
    public delegate bool FOnUsed(IStateHost host, ItemData item, EventContext context);
    [DelegateMethodEditor_AllowedDelegate("Item")]
    public delegate bool FOnDelete(IStateHost host, ItemData item, EventContext context);
    /// <summary>
    /// splitNum is a ushort, so a split amount ranges from 0 to 65535.
    /// </summary>
    [DelegateMethodEditor_AllowedDelegate("Item")]
    public delegate bool FOnSplit(IStateHost host, ItemData item, ushort splitNum, EventContext context);
    [DelegateMethodEditor_AllowedDelegate("ItemCom")]
    public delegate bool FOnAddItem2ItemBag(IStateHost host, ItemTemplate item);
    [DelegateMethodEditor_AllowedDelegate("ItemCom")]
    public delegate void FOnDropItemCom(IStateHost host, ItemData item);
    [DelegateMethodEditor_AllowedDelegate("ItemCom")]
    public delegate bool FOnIntensifySucess(IStateHost host, ItemData item);

}
