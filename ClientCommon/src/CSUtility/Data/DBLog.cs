/*
 * Database log codes: the operation kind, the server part that sent the entry, and byte-sized
 * comparison kinds.
 */
namespace CSUtility.Data
{
    /// <summary>
    /// Operations sit in blocks starting at 0, 20, 40, 60 and 80 that count up by one, so ItemDrop
    /// is 43 and GainRMB is 86. Inserting a member in the middle of a block shifts every later code
    /// in that block.
    /// </summary>
    public enum DBLogOpPrimary
    {
        RoleDelete = 0,
        RoleLevelUp,
        RoleEnterMap,
        RoleLeaveMap,
        PlayerInit,

        Gold = 20,
        PrivateGold,
        Rmb,
        PrivateRmb,
        GiftCertificate,
        ExpandBagSize,
        RmbShopping,
        RmbShoppingCart,

        ItemCreate = 40,
        ItemDestroy,
        ItemExchange,
        ItemDrop,
        ItemEnterBag,
        ItemLeaveBag,

        Guild = 60,
        GuildAskEnter,
        GuildInviteEnter,
        GuildKickOut,
        GuildLeave,
        GuildDonateMoney,
        GuildDonateItem,
        GuildConvert,
        GuildAppoint,

        TaskFinish = 80,
        GuideStepChange,
        roleEnterLine,
        roleOffLine,
        SameTimeOnlineUserNum,
        ConsumeRMB,
        GainRMB,
    }

    public enum DBLogSender
    {
        Gate,
        Halls,
        Data,
        Com,
    }

    public enum DBUndefinedType : byte
    {
        GreaterThan,
        LessThan,
        EqualTo,
        UnEqualTo,
        IncludeType,
    }
}
