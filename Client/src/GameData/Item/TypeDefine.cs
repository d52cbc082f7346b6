/*
 * Small role, item and shop enums; the RoleSex members carry Description texts.
 */
using CSUtility.Editor;
using System.ComponentModel;
namespace GameData.Item
{
    public enum Visibility
    {
        Visible,
        Hidden,
        Collapsed
    }
    public enum Vocation
    {
        Warrior,
        Magic,
        Hunter
    }
    public enum RoleSex
    {
        [Description("男")]
        Men,
        [Description("女")]
        Women
    }
    /// <summary>
    /// Values are explicit, so declaration order does not matter. Helmet 0, Chest 2, Pants 8 and
    /// NeckLace 11 equal the EBagInfo slot numbers, while Weapon is 1 and Other is 3.
    /// </summary>
    public enum GemLocation
    {
        Helmet,
        Chest = 2,
        Pants = 8,
        Weapon = 1,
        NeckLace = 11,
        Other = 3
    }
    public enum HandsWeapon
    {
        None,
        LSingleHand,
        RSingleHand,
        LRSingleHand,
        DoubleHand
    }
    public enum ShopGoodType
    {
        Common,
        Fashion,
        Consumables,
        GiftBag,
        Noble,
        LimitedTime
    }
}
