/*
 * Defines the numeric codes for item attributes, item kinds, inventories, bag slots and related
 * item options. Most members take implicit values counting up from the member declared before
 * them, so inserting or reordering members shifts every later code. Several enums set explicit
 * values: EnhanceEquipType reuses the EBagInfo slot numbers, and EItemInventory places Unknown
 * outside its counted range.
 */
namespace GameData.Item
{
    public enum AffixAttribute
    {
        /// <summary>
        /// Values run from 0 for Strengt to 67 for TenacityBaseValue, in declaration order.
        /// </summary>
        Strengt,
        Intell,
        Physical,
        Dexterity,
        Tenacity,
        MinAttak,
        MaxAttak,
        TrueHurt,
        Defend,
        MaxHp,
        MaxMp,
        Dodge,
        Parry,
        Block,
        Shot,
        Critical,
        AttackSpeed,
        AttackSpeedBaseVlue,
        FireHurt,
        IceHurt,
        StormHurt,
        ThunderHurt,
        ToxinHurt,
        HolyHurt,
        ShadowHurt,
        FireResist,
        IceResist,
        StormResist,
        ThunderResist,
        ToxinResist,
        HolyResist,
        ShadowResist,
        ShotBaseValue,
        DodgeBaseValue,
        BlockBaseValue,
        CriticalBaseVlue,
        CriticalHurtBaseValue,
        FixFreeHurt,
        FixFreeBaseHurt,
        AttackAddHp,
        AttackAddHpBaseValue,
        AttackAddMp,
        AttackAddMpBaseValue,
        AttackBaseValue,
        DefendBaseValue,
        MaxHpBaseValue,
        MaxMpValue,
        FireHurtBaseValue,
        IceHurtBaseValue,
        StormHurtBaseValue,
        ThunderHurtBaseValue,
        ToxinHurtBaseValue,
        HolyHurtBaseValue,
        ShadowHurtBaseValue,
        FireResistBaseValue,
        IceResistBaseValue,
        StormResistBaseValue,
        ThunderResistBaseValue,
        ToxinResistBaseValue,
        HolyResistBaseValue,
        ShadowResistBaseValue,
        AllResist,
        AllResistBaseValue,
        StrengtBaseValue,
        IntellBaseValue,
        PhysicalBaseValue,
        DexterityBaseValue,
        TenacityBaseValue
    }
    public enum EGMType
    {
        Exp,
        Money,
        Evil,
        VoidEnergy,
        TP,
        Evil_CleanUp,
        GuardReform,
        GuardSkillBock
    }
    public enum EItemType
    {
        /// <summary>
        /// Unknow is 0, and Package reaches 10 implicitly. Ring = 11 is the value it would get
        /// anyway, so the numbering stays continuous up to End at 63.
        /// </summary>
        Unknow,
        Point,
        TaskItem,
        IBItem,
        VIPItem,
        Gem,
        Resource,
        Material,
        stuff,
        Box,
        Package,
        Ring = 11,
        NeckLace,
        Guard,
        Wing,
        Fashion,
        MagicArmor,
        Helmet,
        Hair,
        Shoulder,
        Chest,
        Cloak,
        Gloves,
        Belt,
        Pants,
        Shoes,
        RighthandSword,
        RighthandHammer,
        RighthandRod,
        RighthandSickle,
        RighthandWand,
        RighthandDagger,
        RighthandAxe,
        RighthandBroadsword,
        RightCrossbow,
        Shield,
        Dorlach,
        LefthandTalisman,
        LefthandSword,
        LefthandHammer,
        LefthandRod,
        LefthandSickle,
        LefthandWand,
        LefthandDagger,
        LefthandAxe,
        LefthandBroadsword,
        LefthandCrossbow,
        BothhandSword,
        BothhandHammer,
        BothhandStaff,
        BothhandLance,
        BothhandBow,
        Crossbow,
        HorseArmor,
        Saddle,
        Stirrup,
        GM,
        Other,
        Money,
        Inscription,
        Garbage,
        BOXmap,
        Flower,
        /// <summary>
        /// End is one past Flower (62), so its value 63 equals the number of members before it.
        /// </summary>
        End
    }
    public enum EItemInventory
    {
        /// <summary>
        /// Unknown is listed first but set to 255. ItemBag restarts the count at 0, so EquipBag is
        /// 1 and Purchase is 8.
        /// </summary>
        Unknown = 255,
        ItemBag = 0,
        EquipBag,
        StoreBag,
        Mail,
        TavernTaskReward,
        TradeBag,
        VendorBag,
        AbroadBag,
        Purchase
    }
    public enum EItemGatherType
    {
        None,
        HerbCollect,
        HerbComp,
        MineralCollect,
        MineralComp,
        TreeCollect,
        TreeComp,
        Fish,
        WeaonComp,
        Dressmake,
        Fodrging,
        Alchemist,
        Other
    }
    public enum CurrenceType
    {
        Unknow,
        Gold,
        PrivateGold,
        Rmb,
        PrivateRmb,
        GiftCertificate
    }
    public enum EBagInfo
    {
        Helmet,
        Shoulder,
        Chest,
        Cloak,
        Gloves,
        FirstHand,
        Guard,
        Belt,
        Pants,
        Shoes,
        Ring,
        NeckLace,
        SecondHand,
        MagicArmor,
        Wing,
        Fashion1,
        Fashion2,
        Fashion3,
        /// <summary>
        /// EquipmentCount is 18, the number of slots from Helmet (0) to Fashion3 (17); Other is
        /// pinned at 19, one past the count.
        /// </summary>
        EquipmentCount,
        Other = 19
    }
    public enum EnhanceEquipType
    {
        /// <summary>
        /// Each value copies the matching EBagInfo slot number: Shoulder 1, Chest 2 (implicit),
        /// Gloves 4, FirstHan 5, Pants 8, Shoes 9 (implicit after Pants), SecondH 12 and Wing 14.
        /// None is 65535, the largest ushort value.
        /// </summary>
        Shoulder = 1,
        Chest,
        FirstHan = 5,
        Gloves = 4,
        Pants = 8,
        Shoes,
        Wing = 14,
        SecondH = 12,
        None = 65535
    }
    public enum ERoleHidePos
    {
        None,
        Hair,
        Face
    }
    /// <summary>
    /// Common is 0, and the sockets after it are numbered 1 to 11 in declaration order.
    /// </summary>
    public enum ERoleSockerPoint
    {
        Common,
        HP_Socket_helmet,
        HP_Socket_shield_L,
        HP_Socket_shoulderPad_L,
        HP_Socket_handweapon_R,
        HP_Socket_handweapon_L,
        HP_Socket_shieldback,
        HP_Socket_quiver_l,
        HP_Socket_sheathback_02,
        HP_Socket_sheathback,
        HP_Socket_wing,
        hp_fixsocket_orbs
    }
    public enum EWingStage
    {
        PrimaryWing,
        IntermediateWing,
        SeniorWing
    }
    public enum EOtherItemType
    {
        Common,
        FishingBait,
        FishingPole
    }
    public enum ETicketType
    {
        TransparentCloak,
        DemonSquare
    }
    public enum StoreItemListType
    {
        UseDay,
        Count
    }
    public enum ELifeSkillFunction
    {
        Collent,
        Compound,
        CollentCom
    }
}
