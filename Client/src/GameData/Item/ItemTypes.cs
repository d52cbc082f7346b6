/*
 * Item option enums for binding, quality, damage kind and gem holes, plus enHitType in the
 * GameData namespace. All of them follow declaration order.
 */
using CSUtility.AISystem;
using CSUtility.Editor;
using CSUtility.Event.Attribute;
using CSUtility.Support.Fiber;
namespace GameData.Item
{
    public enum enBindType
    {
        EquipBind,
        PickupBind,
        UnBind
    }
    public enum ItemQuality
    {
        Common,
        Preferably,
        Exquisite,
        Excellent,
        Immortal,
        Legend,
        Gods,
        Group,
        Garbage
    }
    public enum ItemActType
    {
        Attrack,
        Cabala,
        Fire,
        Ice,
        Poison,
        Lightning,
        Nature,
        Shadow,
        Holy
    }
    public enum ItemHoleType
    {
        Fire,
        Ice,
        Storm,
        Thunder,
        Shadow,
        Poison,
        Holy,
        /// <summary>
        /// HoleTypeCount is 7, the number of hole elements before it; None comes after it as 8,
        /// outside the counted range.
        /// </summary>
        HoleTypeCount,
        None
    }
    public enum PromotionMarked
    {
        None,
        DisCountl,
        Popularity,
        Hot,
        New
    }
}
namespace GameData
{
    /// <summary>
    /// AllowEnum registers enHitType under a display name as Common type; Count is 8, one past
    /// State.
    /// </summary>
    [AllowEnum("GameData.伤害类型", CSUtility.Helper.enCSType.Common, "伤害类型", (byte)0)]
    public enum enHitType
    {
        PhysicalNormal,
        PhysicalCrit,
        MagicNormal,
        MagicCrit,
        RealHurt,
        ReplyHp,
        GainGod,
        State,
        Count
    }
}
