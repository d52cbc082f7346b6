/*
 * Defines one item template: a flat record of item settings exposed as properties over private
 * fields, plus static helpers that turn enum values into display or socket strings, and a static
 * lookup that fetches a template by ushort id from the shared DataTemplateManager. Five script
 * hooks are stored as Guids. Each Guid setter asks the EventCallBackManager singleton for the
 * matching EventCallBack and caches it in a read-only companion property. Id and Name alias ItemId
 * and ItemName, so each pair shares one value. Apart from the hooks, every setter stores its value
 * as given, with no range or consistency checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace GameData.Item
{
    /// <summary>
    /// ExpandableObjectConverter lets a PropertyGrid show a property of this type as an expandable
    /// node with its own properties. The converter is named by string, so the type is resolved by
    /// name at runtime. The ushort type argument of IDataTemplateBase matches the type of Id,
    /// ItemId and the key that GetItemTemp passes to the manager.
    /// </summary>
    [TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    [CSUtility.Data.DataTemplateAttribute(".item", "Item", 65535uL)]
    public class ItemTemplate : CSUtility.Support.Copyable, CSUtility.Data.IDataTemplateBase<ushort>, CSUtility.Support.ICopyable
    {
        /// <summary>
        /// Cached callback for the can-use hook. It stays null until OnCanUsed is assigned through
        /// its setter, because the Guid field's initializer does not run that setter.
        /// </summary>
        private CSUtility.Helper.EventCallBack mCanUsedCB;
        /// <summary>
        /// Browsable(false) keeps the resolved callback out of the PropertyGrid, so the grid edits
        /// only the Guid. This property has no setter, so assigning OnCanUsed is the only way to
        /// change it.
        /// </summary>
        [Browsable(false)]
        public CSUtility.Helper.EventCallBack CanUsedCB
        {
            get
            {
                return this.mCanUsedCB;
            }
        }
        /// <summary>
        /// The EventSet editor attribute ties this Guid to the FCanUsed delegate type, and the same
        /// type is passed to GetCallee below. Its DataValue name is "CanUsedCB", which differs from
        /// the property name, so a rename of the property does not change that string.
        /// </summary>
        [DescriptionAttribute("此处填写物品的是否可以用使用的脚本函数"), DisplayName("否可以用使用调用脚本"), CategoryAttribute("脚本"), CSUtility.Editor.Editor_PropertyGridDataTemplateAttribute("EventSet", typeof(GameData.Item.FCanUsed)), CSUtility.Support.DataValue("CanUsedCB", true)]
        public Guid OnCanUsed
        {
            get
            {
                return this.mCannUsed;
            }
            set
            {
                // The Guid is stored before the lookup, so it is recorded even if the lookup call
                // throws.
                this.mCannUsed = value;
                // Resolves on every assignment, including a repeat of the same Guid or Guid.Empty;
                // whatever GetCallee returns is cached as is. Later changes inside the manager are
                // not seen until the Guid is assigned again.
                this.mCanUsedCB = CSUtility.Helper.EventCallBackManager.Instance.GetCallee(typeof(GameData.Item.FCanUsed), value, true);
            }
        }
        /// <summary>
        /// Starts at Guid.Empty without going through the setter, so a fresh template has an empty
        /// Guid and a null mCanUsedCB.
        /// </summary>
        private Guid mCannUsed = Guid.Empty;
        /// <summary>
        /// Cached callback for the after-use hook. It is filled only by the OnUsed setter and is
        /// null on a fresh instance.
        /// </summary>
        private CSUtility.Helper.EventCallBack mOnUsedCB;
        /// <summary>
        /// Read-only view of the after-use callback, hidden from the grid, and current only as of
        /// the last OnUsed assignment.
        /// </summary>
        [Browsable(false)]
        public CSUtility.Helper.EventCallBack OnUsedCB
        {
            get
            {
                return this.mOnUsedCB;
            }
        }
        /// <summary>
        /// Same pattern as OnCanUsed, but bound to the FOnUsed delegate type; here the DataValue
        /// name matches the property name.
        /// </summary>
        [DisplayName("使用后调用脚本"), DescriptionAttribute("此处填写物品的使用后调用的脚本函数"), CategoryAttribute("脚本"), CSUtility.Editor.Editor_PropertyGridDataTemplateAttribute("EventSet", typeof(GameData.Item.FOnUsed)), CSUtility.Support.DataValue("OnUsed", true)]
        public Guid OnUsed
        {
            get
            {
                return this.mOnUsed;
            }
            set
            {
                // Store first, then resolve. Both steps run on every set, so a template built by
                // assigning properties one by one ends with this callback already resolved.
                this.mOnUsed = value;
                // The type argument must match the delegate type named in the editor attribute
                // above; both are FOnUsed here.
                this.mOnUsedCB = CSUtility.Helper.EventCallBackManager.Instance.GetCallee(typeof(GameData.Item.FOnUsed), value, true);
            }
        }
        /// <summary>
        /// Initialized directly to Guid.Empty, bypassing the setter, so mOnUsedCB stays null until
        /// the first assignment.
        /// </summary>
        private Guid mOnUsed = Guid.Empty;
        /// <summary>
        /// Cached callback for the delete hook, set only by the OnDelete setter.
        /// </summary>
        private CSUtility.Helper.EventCallBack mOnDeleteCB;
        /// <summary>
        /// Hidden from the grid and get-only; change it by assigning OnDelete.
        /// </summary>
        [Browsable(false)]
        public CSUtility.Helper.EventCallBack OnDeleteCB
        {
            get
            {
                return this.mOnDeleteCB;
            }
        }
        /// <summary>
        /// Guid hook bound to the FOnDelete delegate type through both the editor attribute and the
        /// GetCallee call in the setter.
        /// </summary>
        [DisplayName("删除后调用脚本"), CategoryAttribute("脚本"), DescriptionAttribute("此处填写物品的删除后调用的脚本函数"), CSUtility.Editor.Editor_PropertyGridDataTemplateAttribute("EventSet", typeof(GameData.Item.FOnDelete)), CSUtility.Support.DataValue("OnDelete", true)]
        public Guid OnDelete
        {
            get
            {
                return this.mOnDelete;
            }
            set
            {
                // Guid stored before the lookup, matching the other hooks.
                this.mOnDelete = value;
                // Each assignment replaces the cached delete callback with the manager's current
                // answer for this Guid.
                this.mOnDeleteCB = CSUtility.Helper.EventCallBackManager.Instance.GetCallee(typeof(GameData.Item.FOnDelete), value, true);
            }
        }
        /// <summary>
        /// Field initializer, not the setter, so no lookup happens for the default empty Guid.
        /// </summary>
        private Guid mOnDelete = Guid.Empty;
        /// <summary>
        /// Cached callback for the split hook, filled by the OnSplit setter.
        /// </summary>
        private CSUtility.Helper.EventCallBack mOnSplitCB;
        /// <summary>
        /// The public name is OnSpliteCB while the field is mOnSplitCB and the Guid property is
        /// OnSplit; callers must use this exact spelling.
        /// </summary>
        [Browsable(false)]
        public CSUtility.Helper.EventCallBack OnSpliteCB
        {
            get
            {
                return this.mOnSplitCB;
            }
        }
        /// <summary>
        /// Guid hook bound to FOnSplit. Its display name and description are the same text as the
        /// delete hook's, so the two look alike in the grid even though they resolve against
        /// different delegate types.
        /// </summary>
        [DisplayName("删除后调用脚本"), CategoryAttribute("脚本"), DescriptionAttribute("此处填写物品的删除后调用的脚本函数"), CSUtility.Editor.Editor_PropertyGridDataTemplateAttribute("EventSet", typeof(GameData.Item.FOnSplit)), CSUtility.Support.DataValue("OnSplit", true)]
        public Guid OnSplit
        {
            get
            {
                return this.mOnSplit;
            }
            set
            {
                // Guid stored first, as in the other hook setters.
                this.mOnSplit = value;
                // Resolves against FOnSplit, the type named in the editor attribute, and caches
                // the result for OnSpliteCB.
                this.mOnSplitCB = CSUtility.Helper.EventCallBackManager.Instance.GetCallee(typeof(GameData.Item.FOnSplit), value, true);
            }
        }
        /// <summary>
        /// Starts empty without a lookup, so OnSpliteCB is null until OnSplit is assigned.
        /// </summary>
        private Guid mOnSplit = Guid.Empty;
        /// <summary>
        /// Cached callback for the add-to-bag hook, filled only by the OnAdd2Bag setter.
        /// </summary>
        private CSUtility.Helper.EventCallBack mOnAdd2BagCB;
        /// <summary>
        /// Hidden, get-only view of the add-to-bag callback.
        /// </summary>
        [Browsable(false)]
        public CSUtility.Helper.EventCallBack OnAdd2BagCB
        {
            get
            {
                return this.mOnAdd2BagCB;
            }
        }
        /// <summary>
        /// Guid hook bound to FOnAdd2Bag; the editor shows it under the same script category as the
        /// other four hooks.
        /// </summary>
        [DescriptionAttribute("此处填写物品的删除后调用的脚本函数"), DisplayName("添加到背包时"), CategoryAttribute("脚本"), CSUtility.Editor.Editor_PropertyGridDataTemplateAttribute("EventSet", typeof(GameData.Item.FOnAdd2Bag)), CSUtility.Support.DataValue("OnAdd2Bag", true)]
        public Guid OnAdd2Bag
        {
            get
            {
                return this.mOnAdd2Bag;
            }
            set
            {
                // Guid stored before resolving.
                this.mOnAdd2Bag = value;
                // Caches the FOnAdd2Bag callee for this Guid; reassigning refreshes it.
                this.mOnAdd2BagCB = CSUtility.Helper.EventCallBackManager.Instance.GetCallee(typeof(GameData.Item.FOnAdd2Bag), value, true);
            }
        }
        /// <summary>
        /// Default empty Guid set without the setter, so no callback is resolved up front.
        /// </summary>
        private Guid mOnAdd2Bag = Guid.Empty;
        /// <summary>
        /// Id is a hidden alias that reads and writes ItemId, so there is one stored value. For
        /// example, setting Id = 12 makes ItemId return 12, and the grid shows it only under
        /// ItemId.
        /// </summary>
        [Browsable(false)]
        public ushort Id
        {
            get
            {
                return this.ItemId;
            }
            set
            {
                this.ItemId = value;
            }
        }
        /// <summary>
        /// Hidden alias for ItemName. Both read and write mItemsName, so Name is "" on a fresh
        /// instance.
        /// </summary>
        [Browsable(false)]
        public string Name
        {
            get
            {
                return this.ItemName;
            }
            set
            {
                this.ItemName = value;
            }
        }
        /// <summary>
        /// Auto-property that starts at 0 and is read-only in the PropertyGrid. Nothing in this
        /// class changes it, so any increment happens outside.
        /// </summary>
        [CSUtility.Support.DataValue("Version", true), ReadOnly(true)]
        public uint Version
        {
            get;
            set;
        }
        /// <summary>
        /// Plain flag with no side effects. No other setter here touches it, so changing a property
        /// does not mark the template dirty. It has no Browsable(false), so the grid lists it.
        /// </summary>
        public bool IsDirty
        {
            get
            {
                return this.mIsDirty;
            }
            set
            {
                this.mIsDirty = value;
            }
        }
        /// <summary>
        /// Starts true, so a newly constructed template reads as dirty until something clears it.
        /// </summary>
        [Browsable(false)]
        private bool mIsDirty = true;
        /// <summary>
        /// Auto-property with no initializer, so it is 0 on a fresh instance. It is the same value
        /// that Id exposes.
        /// </summary>
        [DescriptionAttribute("此处填写物品的唯一Guid,此ID为自动生成禁止自己修改"), DisplayName("物品Id"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemId", true)]
        public ushort ItemId { get; set; }
        /// <summary>
        /// Backed by mItemsName. Name reads and writes the same field, so editing either changes
        /// both.
        /// </summary>
        [DescriptionAttribute("物品的名称，会显示在鼠标TIPS中，这一类物品的通用名称，最多6个汉字12个字节"), DisplayName("物品名字"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemName", true)]
        public string ItemName
        {
            get
            {
                return this.mItemsName;
            }
            set
            {
                this.mItemsName = value;
            }
        }
        /// <summary>
        /// Starts as "" rather than null, so ItemName and Name are non-null unless null is assigned
        /// explicitly.
        /// </summary>
        private string mItemsName = "";

        /// <summary>
        /// Plain string, stored as given; the length limits in the description are not enforced
        /// here.
        /// </summary>
        [DescriptionAttribute("用于显示在TIPS上的物品描述，最多支持32个汉字，64个字节"), DisplayName("物品描述"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemDesc", true)]
        public string ItemDesc
        {
            get
            {
                return this.mItemDesc;
            }
            set
            {
                this.mItemDesc = value;
            }
        }
        /// <summary>
        /// Starts empty, so an unedited description is "" rather than null.
        /// </summary>
        private string mItemDesc = "";

        /// <summary>
        /// The icon is stored as a Guid, not as a string, and nothing here checks that it refers to
        /// anything.
        /// </summary>
        [DescriptionAttribute("物品对应的图标资源的文件名称"), DisplayName("物品图标"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemIcon", true)]
        public Guid ItemIcon
        {
            get
            {
                return this.mItemIcon;
            }
            set
            {
                this.mItemIcon = value;
            }
        }
        /// <summary>
        /// Starts at Guid.Empty.
        /// </summary>
        private Guid mItemIcon = Guid.Empty;

        /// <summary>
        /// Second icon reference, also a Guid, independent of ItemIcon.
        /// </summary>
        [DescriptionAttribute("物品对应的图标资源的文件名称"), DisplayName("宝石图标"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("IntensifyGemIco", true)]
        public Guid IntensifyGemIco
        {
            get
            {
                return this.mIntensifyGemIco;
            }
            set
            {
                this.mIntensifyGemIco = value;
            }
        }
        /// <summary>
        /// Starts at Guid.Empty.
        /// </summary>
        private Guid mIntensifyGemIco = Guid.Empty;

        /// <summary>
        /// Auto-property with no initializer, so it holds the enum's zero value until set.
        /// </summary>
        [DescriptionAttribute("此物品是哪一类物品，物品的种类对应了物品的功能和相应的TIPS显示，以及对应的数据填写， Weapon武器 Armor防具  Accessories饰品 MagicKey法宝  Box宝箱  GiftBag礼包  SkillSpall技能碎片  MercenarySpall弟子碎片   Skill技能   Material材料   MagicMaterial法宝材料 formula装备配方  MagicSoul法宝法魂"), DisplayName("物品类型"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemType", true)]
        public EItemType ItemType { get; set; }
        /// <summary>
        /// Chooses the equipment slot. IsSocketEquip and IsMainbodyEquip read the backing field
        /// directly, so this setter decides their results.
        /// </summary>
        [DescriptionAttribute("如果此物品是装备则选择其装备类型否则选择Other"), DisplayName("装备类型"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("EquipBagType", true)]
        public EBagInfo EquipBagType
        {
            get
            {
                return this.mEquipBagType;
            }
            set
            {
                this.mEquipBagType = value;
            }
        }
        /// <summary>
        /// Defaults to EBagInfo.Other, which is in neither slot list of IsSocketEquip or
        /// IsMainbodyEquip, so both return false for an unedited template.
        /// </summary>
        private EBagInfo mEquipBagType = EBagInfo.Other;

        /// <summary>
        /// Auto-property holding a sub-category; it starts at the enum's zero value.
        /// </summary>
        [DescriptionAttribute("其他物品的物品类型，在其他物品类型的再进行细分"), DisplayName("其他物品的物品类型"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("OtherItemType", true)]
        public EOtherItemType OtherItemType { get; set; }
        /// <summary>
        /// Auto-property with no initializer, so unlike ItemName it is null on a fresh instance;
        /// callers must handle null.
        /// </summary>
        [DescriptionAttribute("非装备类物品在tips上的类型显示名称"), DisplayName("物品类型在tips上的显示名"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemTypeShowMassage", true)]
        public string ItemTypeShowMassage { get; set; }
        /// <summary>
        /// Task id stored as a ushort and not checked against anything here.
        /// </summary>
        [DescriptionAttribute("填写此物品对应的采集任务Id，非任务物品则不用填"), DisplayName("物品所属采集任务Id"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemFromTaskId", true)]
        public ushort ItemFromTaskId
        {
            get
            {
                return this.mItemFromTaskId;
            }
            set
            {
                this.mItemFromTaskId = value;
            }
        }
        /// <summary>
        /// Starts at 65535 (ushort.MaxValue) rather than 0, so an untouched template does not carry
        /// 0 here.
        /// </summary>
        private ushort mItemFromTaskId = 65535;
        /// <summary>
        /// Second task id, with the same storage and default as ItemFromTaskId.
        /// </summary>
        [DescriptionAttribute("填写此物品对应的使用物品任务Id，非任务物品则不用填"), DisplayName("物品所属使用物品任务Id"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemFromTaskId_Use", true)]
        public ushort ItemFromTaskId_Use
        {
            get
            {
                return this.mItemFromTaskId_Use;
            }
            set
            {
                this.mItemFromTaskId_Use = value;
            }
        }
        /// <summary>
        /// Starts at 65535 (ushort.MaxValue), like mItemFromTaskId.
        /// </summary>
        private ushort mItemFromTaskId_Use = 65535;
        /// <summary>
        /// Auto-property starting at the enum's zero value. GetItemQualityName turns it into a
        /// display label.
        /// </summary>
        [DescriptionAttribute("用于描述物品的品质级别, Common白色物品_普通的 Preferably绿色物品_优秀的 Exquisite蓝色物品_精良的 Excellent紫色物品_卓越的Immortal金色物品_不朽的  Legend橙色物品_传说的Gods红色物品_神铸的Group黄色物品_套装的  "), DisplayName("物品品质"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemQuality", true)]
        public ItemQuality ItemQuality { get; set; }
        /// <summary>
        /// Maps a quality value to its Chinese label through a switch over nine named members. For
        /// example, ItemQuality.Legend returns "传说".
        /// </summary>
        public static string GetItemQualityName(ItemQuality itemQuality)
        {
            // Starts empty so that any value with no case, including a cast integer outside the
            // enum, falls through and returns "".
            string itemQualityName = "";
            switch (itemQuality)
            {
                case ItemQuality.Garbage:
                    itemQualityName = "垃圾";
                    break;
                case ItemQuality.Common:
                    itemQualityName = "普通";
                    break;
                case ItemQuality.Preferably:
                    itemQualityName = "优秀";
                    break;
                case ItemQuality.Exquisite:
                    itemQualityName = "精良";
                    break;
                case ItemQuality.Excellent:
                    itemQualityName = "卓越";
                    break;
                case ItemQuality.Immortal:
                    itemQualityName = "不朽";
                    break;
                case ItemQuality.Legend:
                    itemQualityName = "传说";
                    break;
                case ItemQuality.Gods:
                    itemQualityName = "神铸";
                    break;
                case ItemQuality.Group:
                    itemQualityName = "套装";
                    break;
                // No case matched: the empty string set above is kept.
                default:
                    break;
            }
            // Always returns a non-null string.
            return itemQualityName;
        }
        /// <summary>
        /// sbyte, so the range is -128 to 127. An unchecked cast from a wider integer wraps, so
        /// (sbyte)200 becomes -56.
        /// </summary>
        [DescriptionAttribute("用于显示在TIPS上的物品的使用等级，有符号8位整数"), DisplayName("物品使用等级"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemUseLvl", true)]
        public sbyte ItemUseLvl
        {
            get
            {
                return this.mitemUseLvl;
            }
            set
            {
                this.mitemUseLvl = value;
            }
        }
        /// <summary>
        /// Defaults to 0.
        /// </summary>
        private sbyte mitemUseLvl;
        [DescriptionAttribute("用于显示在TIPS上的物品的等级，有符号8位整数"), DisplayName("物品等级"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemLvl", true)]
        public sbyte ItemLvl
        {
            get
            {
                return this.mitemLvl;
            }
            set
            {
                this.mitemLvl = value;
            }
        }
        private sbyte mitemLvl;
        /// <summary>
        /// The getter returns the live list, so adding to it changes the template itself. The
        /// setter stores whatever reference it is given, null included.
        /// </summary>
        [DescriptionAttribute("用于显示在TIPS上的物品使用物品的职业限制，    Warrior,战士  Mage,法师    Hunter,猎人 "), DisplayName("使用物品的职业限制"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemVocation", true)]
        public List<Vocation> ItemVocation
        {
            get
            {
                return this.mItemVocation;
            }
            set
            {
                this.mItemVocation = value;
            }
        }
        /// <summary>
        /// Starts as an empty list, so the getter is non-null until someone assigns null.
        /// </summary>
        private List<Vocation> mItemVocation = new List<Vocation>();

        /// <summary>
        /// Live list of model entries; same reference rules as ItemVocation.
        /// </summary>
        [DescriptionAttribute("物品的模型Id"), DisplayName("物品模型"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("MeshTemplateIds", true)]
        public List<ItemModel> MeshTemplateIds
        {
            get
            {
                return this.mMeshTemplateIds;
            }
            set
            {
                this.mMeshTemplateIds = value;
            }
        }
        private List<ItemModel> mMeshTemplateIds = new List<ItemModel>();

        /// <summary>
        /// Chooses the attach point. GetSocketName turns it into the socket name string.
        /// </summary>
        [DescriptionAttribute("物品模型挂在角色身上的位置"), DisplayName("物品挂点"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemSocketPoint", true)]
        public ERoleSockerPoint ItemSocketPoint
        {
            get
            {
                return this.mItemSocketPoint;
            }
            set
            {
                this.mItemSocketPoint = value;
            }
        }
        /// <summary>
        /// No initializer, so it holds the enum's zero value on a fresh instance.
        /// </summary>
        private ERoleSockerPoint mItemSocketPoint;

        /// <summary>
        /// Returns a fixed socket name for each listed member. Each string is written out rather
        /// than produced by ToString, so renaming an enum member does not change its result. For
        /// example, HP_Socket_wing returns "HP_Socket_wing".
        /// </summary>
        public static string GetSocketName(ERoleSockerPoint socketPot)
        {
            // Starts empty, so unlisted values also return "".
            string socketName = string.Empty;
            switch (socketPot)
            {
                // Common maps to an empty string, the same result as the default branch, so
                // callers cannot tell Common from an unlisted value by the string alone.
                case ERoleSockerPoint.Common:
                    socketName = string.Empty;
                    break;
                case ERoleSockerPoint.HP_Socket_helmet:
                    socketName = "HP_Socket_helmet";
                    break;
                case ERoleSockerPoint.HP_Socket_shield_L:
                    socketName = "HP_Socket_shield_L";
                    break;
                case ERoleSockerPoint.HP_Socket_shoulderPad_L:
                    socketName = "HP_Socket_shoulderPad_L";
                    break;
                case ERoleSockerPoint.HP_Socket_handweapon_R:
                    socketName = "HP_Socket_handweapon_R";
                    break;
                case ERoleSockerPoint.HP_Socket_handweapon_L:
                    socketName = "HP_Socket_handweapon_L";
                    break;
                case ERoleSockerPoint.HP_Socket_shieldback:
                    socketName = "HP_Socket_shieldback";
                    break;
                case ERoleSockerPoint.HP_Socket_quiver_l:
                    socketName = "HP_Socket_quiver_l";
                    break;
                case ERoleSockerPoint.HP_Socket_sheathback_02:
                    socketName = "HP_Socket_sheathback_02";
                    break;
                case ERoleSockerPoint.HP_Socket_sheathback:
                    socketName = "HP_Socket_sheathback";
                    break;
                case ERoleSockerPoint.HP_Socket_wing:
                    socketName = "HP_Socket_wing";
                    break;
                case ERoleSockerPoint.hp_fixsocket_orbs:
                    socketName = "hp_fixsocket_orbs";
                    break;
                // Unmatched value: returns the initial empty string.
                default:
                    break;
            }
            return socketName;
        }

        /// <summary>
        /// Maps an equipment slot to its Chinese label. Slots without a case, such as
        /// EBagInfo.Other, return "". For example, Fashion2 returns "时装2".
        /// </summary>
        public static string GetEuipBagPosName(EBagInfo pos)
        {
            // Starts empty, so the default branch and unlisted slots yield "".
            string posName = "";
            switch (pos)
            {
                case EBagInfo.Helmet:
                    posName = "头盔";
                    break;
                case EBagInfo.Shoulder:
                    posName = "肩甲";
                    break;
                case EBagInfo.FirstHand:
                    posName = "主手";
                    break;
                case EBagInfo.SecondHand:
                    posName = "副手";
                    break;
                case EBagInfo.Wing:
                    posName = "翅膀";
                    break;
                case EBagInfo.Guard:
                    posName = "守护";
                    break;
                case EBagInfo.Chest:
                    posName = "胸甲";
                    break;
                case EBagInfo.Cloak:
                    posName = "披风";
                    break;
                case EBagInfo.Gloves:
                    posName = "手套";
                    break;
                case EBagInfo.Pants:
                    posName = "裤子";
                    break;
                case EBagInfo.Shoes:
                    posName = "鞋子";
                    break;
                // NeckLace uses the label written here, which is not the same word as the enum
                // member name.
                case EBagInfo.NeckLace:
                    posName = "饰品";
                    break;
                case EBagInfo.Ring:
                    posName = "戒指";
                    break;
                case EBagInfo.MagicArmor:
                    posName = "幻甲";
                    break;
                case EBagInfo.Fashion1:
                    posName = "时装1";
                    break;
                case EBagInfo.Fashion2:
                    posName = "时装2";
                    break;
                case EBagInfo.Fashion3:
                    posName = "时装3";
                    break;
                // No case: the empty string is kept.
                default:
                    break;
            }
            return posName;
        }

        /// <summary>
        /// Holds one HideMeshInfo instance, which is replaced only through the setter.
        /// </summary>
        [DescriptionAttribute("物品隐藏的模型信息"), DisplayName("物品隐藏的模型信息"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemHideMeshInfo", true)]
        public HideMeshInfo ItemHideMeshInfo
        {
            get
            {
                return this.mItemHideMeshInfo;
            }
            set
            {
                this.mItemHideMeshInfo = value;
            }
        }
        /// <summary>
        /// Created up front, so the getter returns a value before any assignment.
        /// </summary>
        private HideMeshInfo mItemHideMeshInfo = new HideMeshInfo();
        /// <summary>
        /// Live list of strings; mutating the returned list edits the template, and the setter
        /// accepts any reference.
        /// </summary>
        [DescriptionAttribute("用于显示在TIPS上的物品获得方式，由多个字符串构成"), DisplayName("物品获得方式"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ObtainItem", true)]
        public List<string> ObtainItem
        {
            get
            {
                return this.mObtainItem;
            }
            set
            {
                this.mObtainItem = value;
            }
        }
        /// <summary>
        /// Starts as an empty list.
        /// </summary>
        private List<string> mObtainItem = new List<string>();

        /// <summary>
        /// sbyte, capped at 127. Larger values must be cast, and an unchecked cast wraps into the
        /// negative range.
        /// </summary>
        [DescriptionAttribute("用于显示在TIPS上的物品的物品耐久度上限，有符号8位整数"), DisplayName("物品耐久度上限"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemDurabilityTop", true)]
        public sbyte ItemDurabilityTop
        {
            get
            {
                return this.mItemDurabilityTop;
            }
            set
            {
                this.mItemDurabilityTop = value;
            }
        }
        private sbyte mItemDurabilityTop;
        /// <summary>
        /// Plain bool with default false; stored as given.
        /// </summary>
        [DescriptionAttribute("不损几率同一为  万分之3 "), DisplayName("物品是否是不损物品(true为不损)"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemCanbroken", true)]
        public bool ItemCanbroken
        {
            get
            {
                return this.mItemCanbroken;
            }
            set
            {
                this.mItemCanbroken = value;
            }
        }
        private bool mItemCanbroken;
        /// <summary>
        /// int with no lower bound enforced here, so 0 or a negative value can be stored.
        /// </summary>
        [DescriptionAttribute("物品在背包中可以堆叠的最大数量"), DisplayName("物品最大堆叠数量"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemMaxStackNum", true)]
        public int ItemMaxStackNum
        {
            get
            {
                return this.mItemMaxStackNum;
            }
            set
            {
                this.mItemMaxStackNum = value;
            }
        }
        /// <summary>
        /// Defaults to 1, so an unedited item stacks one per slot.
        /// </summary>
        private int mItemMaxStackNum = 1;
        /// <summary>
        /// Plain int, default 0. Its DataValue name is "ItemMaxStaceNum", not the property name, so
        /// that string must stay as written.
        /// </summary>
        [DescriptionAttribute("用于显示在TIPS上的物品保质期   "), DisplayName("物品保质期"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemMaxStaceNum", true)]
        public int ItemShelflife
        {
            get
            {
                return this.mItemShelflife;
            }
            set
            {
                this.mItemShelflife = value;
            }
        }
        private int mItemShelflife;
        /// <summary>
        /// Default Gold, set by the field initializer below; any CurrenceType value is accepted.
        /// </summary>
        [DescriptionAttribute("贩卖物品得到那种货币类型 Gold金币, PrivateGold绑定金币,特别提示：贩卖物品得到的货币类型不应有：Godgrace神恩,PrivateGodgrace绑定神恩，Ticket点券"), DisplayName("贩卖货币类型"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("SellCurrenceType", true)]
        public CurrenceType SellCurrenceType
        {
            get
            {
                return this.mSellCurrenceType;
            }
            set
            {
                this.mSellCurrenceType = value;
            }
        }
        /// <summary>
        /// CurrenceType.Gold resolves to the enum here even though the class also has a property
        /// named CurrenceType, because C# allows a member and its type to share a name.
        /// </summary>
        private CurrenceType mSellCurrenceType = CurrenceType.Gold;
        /// <summary>
        /// The setter accepts any int; the ordering against PurchasePrice in the description is not
        /// checked in this class.
        /// </summary>
        [DescriptionAttribute("出售物品得到对应多少货币，出售价格的数值必须小于购买价格的数值"), DisplayName("出售价格"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("SellingPrice", true)]
        public int SellingPrice
        {
            get
            {
                return this.mSellingPrice;
            }
            set
            {
                this.mSellingPrice = value;
            }
        }
        private int mSellingPrice;
        /// <summary>
        /// Currency for buying; defaults to Gold like the selling currency and the crafting
        /// currency.
        /// </summary>
        [DescriptionAttribute("购买物品需要消耗那种货币类型 Gold金币, PrivateGold绑定金币,Godgrace神恩,PrivateGodgrace绑定神恩,Ticket点券"), DisplayName("购买货币类型"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("BuyCurrenceType", true)]
        public CurrenceType BuyCurrenceType
        {
            get
            {
                return this.mBuyCurrenceType;
            }
            set
            {
                this.mBuyCurrenceType = value;
            }
        }
        private CurrenceType mBuyCurrenceType = CurrenceType.Gold;
        /// <summary>
        /// Plain int, default 0, with no check against SellingPrice.
        /// </summary>
        [DescriptionAttribute("购买物品需要消耗对应多少货币，购买价格的数值必须大于贩卖价格的数值"), DisplayName("购买价格"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("PurchasePrice", true)]
        public int PurchasePrice
        {
            get
            {
                return this.mPurchasePrice;
            }
            set
            {
                this.mPurchasePrice = value;
            }
        }
        private int mPurchasePrice;
        /// <summary>
        /// Live list of required items; same reference rules as the other list properties.
        /// </summary>
        [DescriptionAttribute("购买物品需要消耗对应道具"), DisplayName("购买所需道具"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("BuyNeedItemList", true)]
        public List<NeedItemData> BuyNeedItemList
        {
            get
            {
                return this.mBuyNeedItemList;
            }
            set
            {
                this.mBuyNeedItemList = value;
            }
        }
        /// <summary>
        /// Starts as an empty list.
        /// </summary>
        private List<NeedItemData> mBuyNeedItemList = new List<NeedItemData>();
        /// <summary>
        /// ushort id with no description attribute, so the grid shows only the display name.
        /// </summary>
        [DisplayName("物品传送点的id"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemTransfarID", true)]
        public ushort ItemTransfarID
        {
            get
            {
                return this.mItemTransfarID;
            }
            set
            {
                this.mItemTransfarID = value;
            }
        }
        /// <summary>
        /// Starts at 65535 (ushort.MaxValue), like the task id fields.
        /// </summary>
        private ushort mItemTransfarID = 65535;

        /// <summary>
        /// int id for drops, stored without checks.
        /// </summary>
        [DescriptionAttribute("物品对应的dropID"), DisplayName("物品对应DropId"), CategoryAttribute("物品掉落属性"), CSUtility.Support.DataValue("ItemDropId", true)]
        public int ItemDropId
        {
            get
            {
                return this.mItemDropId;
            }
            set
            {
                this.mItemDropId = value;
            }
        }
        /// <summary>
        /// Defaults to -1, not 0.
        /// </summary>
        private int mItemDropId = -1;
        /// <summary>
        /// ushort role id for the dropped-item display, default 0.
        /// </summary>
        [DescriptionAttribute("物品掉落在地上显示的角色的Id，这个地方用来控制显示的掉落物品的显示"), DisplayName("物品场景显示角色"), CategoryAttribute("物品掉落属性"), CSUtility.Support.DataValue("ItemDropedShowRoleId", true)]
        public ushort ItemDropedShowRoleId
        {
            get
            {
                return this.mItemDropedShowRoleId;
            }
            set
            {
                this.mItemDropedShowRoleId = value;
            }
        }
        private ushort mItemDropedShowRoleId;
        /// <summary>
        /// Plain int. The default below is 15000 while the description says seconds; nothing here
        /// converts units.
        /// </summary>
        [DescriptionAttribute("物品掉落后拾取时保护时间，按秒计算"), DisplayName("拾取保护时间"), CategoryAttribute("物品掉落属性"), CSUtility.Support.DataValue("ProtectTimeInMap", true)]
        public int ProtectTimeInMap
        {
            get
            {
                return this.mProtectTimeInMap;
            }
            set
            {
                this.mProtectTimeInMap = value;
            }
        }
        /// <summary>
        /// Defaults to 15000.
        /// </summary>
        private int mProtectTimeInMap = 15000;
        /// <summary>
        /// Plain int; the default below is 30000.
        /// </summary>
        [DescriptionAttribute("掉落后消失时间，按秒计算"), DisplayName("无人拾取物品消失时间"), CategoryAttribute("物品掉落属性"), CSUtility.Support.DataValue("LiveTimeInMap", true)]
        public int LiveTimeInMap
        {
            get
            {
                return this.mLiveTimeInMap;
            }
            set
            {
                this.mLiveTimeInMap = value;
            }
        }
        /// <summary>
        /// Defaults to 30000, twice the default protect time.
        /// </summary>
        private int mLiveTimeInMap = 30000;
        /// <summary>
        /// Gift bag id, default 0.
        /// </summary>
        [DescriptionAttribute("物品对应的礼包 ID"), DisplayName("物品对应礼包ID"), CategoryAttribute("物品掉落属性"), CSUtility.Support.DataValue("ItemGiftbagId", true)]
        public int ItemGiftbagId
        {
            get
            {
                return this.mItemGiftbagId;
            }
            set
            {
                this.mItemGiftbagId = value;
            }
        }
        private int mItemGiftbagId;
        /// <summary>
        /// Bool for automatic pickup, default false. DorpTimeLater and PickUPSpeed hold the related
        /// delay and speed.
        /// </summary>
        [DescriptionAttribute("在物品掉落后，主动进角色背包"), DisplayName(" 是否主动拾取物品"), CategoryAttribute("物品掉落属性"), CSUtility.Support.DataValue("BoolInitiativeDrop", true)]
        public bool BoolInitiativeDrop
        {
            get
            {
                return this.mBoolInitiativeDrop;
            }
            set
            {
                this.mBoolInitiativeDrop = value;
            }
        }
        private bool mBoolInitiativeDrop;
        /// <summary>
        /// The property is spelled DorpTimeLater while the field and DataValue name use
        /// DropTimeLater; callers must use this spelling. The display name gives the unit as
        /// milliseconds.
        /// </summary>
        [DescriptionAttribute("在物品掉落后，主动拾取物品的时间延迟"), DisplayName(" 主动拾取物品的时间延迟(毫秒)"), CategoryAttribute("物品掉落属性"), CSUtility.Support.DataValue("DropTimeLater", true)]
        public int DorpTimeLater
        {
            get
            {
                return this.mDropTimeLater;
            }
            set
            {
                this.mDropTimeLater = value;
            }
        }
        /// <summary>
        /// Defaults to 2000.
        /// </summary>
        private int mDropTimeLater = 2000;
        /// <summary>
        /// Bool, default false.
        /// </summary>
        [DescriptionAttribute("是否主物品进背包后立刻使用"), DisplayName(" 是否主物品进背包后立刻使用"), CategoryAttribute("物品掉落属性"), CSUtility.Support.DataValue("BoolInitiativeUse", true)]
        public bool BoolInitiativeUse
        {
            get
            {
                return this.mBoolInitiativeUse;
            }
            set
            {
                this.mBoolInitiativeUse = value;
            }
        }
        private bool mBoolInitiativeUse;
        /// <summary>
        /// ushort speed value, so it cannot be negative.
        /// </summary>
        [DescriptionAttribute("物品自动拾取时的拾取速度"), DisplayName("物品自动拾取时的拾取速度"), CategoryAttribute("物品掉落属性"), CSUtility.Support.DataValue("PickUPSpeed", true)]
        public ushort PickUPSpeed
        {
            get
            {
                return this.mPickUPSpeed;
            }
            set
            {
                this.mPickUPSpeed = value;
            }
        }
        /// <summary>
        /// Defaults to 10.
        /// </summary>
        private ushort mPickUPSpeed = 10;

        /// <summary>
        /// Buff id and the level in ItemBuffLevel below form one pair; both default to 0 and are
        /// set independently.
        /// </summary>
        [DescriptionAttribute("物品对应的buffID"), DisplayName("物品对应BUFF"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemBuffId", true)]
        public int ItemBuffId
        {
            get
            {
                return this.mItemBuffId;
            }
            set
            {
                this.mItemBuffId = value;
            }
        }
        private int mItemBuffId;
        /// <summary>
        /// int level for the buff above, unchecked.
        /// </summary>
        [DescriptionAttribute("BUFF对应的等级"), DisplayName("物品对应BUFF等级"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemBuffLevel", true)]
        public int ItemBuffLevel
        {
            get
            {
                return this.mItemBuffLevel;
            }
            set
            {
                this.mItemBuffLevel = value;
            }
        }
        private int mItemBuffLevel;

        /// <summary>
        /// uint, so unlike the int ids it cannot hold -1; default 0.
        /// </summary>
        [DescriptionAttribute("物品对应的技能的id，此值是唯一的"), DisplayName("物品对应技能ID"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemSkillId", true)]
        public uint ItemSkillId
        {
            get
            {
                return this.mItemSkillId;
            }
            set
            {
                this.mItemSkillId = value;
            }
        }
        private uint mItemSkillId;
        /// <summary>
        /// Skill level paired with ItemSkillId, default 0.
        /// </summary>
        [DescriptionAttribute("物品对应的技能的等级"), DisplayName("物品对应技能等级"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemSkillLevel", true)]
        public int ItemSkillLevel
        {
            get
            {
                return this.mItemSkillLevel;
            }
            set
            {
                this.mItemSkillLevel = value;
            }
        }
        private int mItemSkillLevel;
        /// <summary>
        /// byte, range 0 to 255.
        /// </summary>
        [DescriptionAttribute("物品对应的生活技能的等级"), DisplayName("物品对应生活技能等级"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemLifeSkillLevel", true)]
        public byte ItemLifeSkillLevel
        {
            get
            {
                return this.mItemLifeSkillLevel;
            }
            set
            {
                this.mItemLifeSkillLevel = value;
            }
        }
        private byte mItemLifeSkillLevel;
        /// <summary>
        /// Discard, mail, obliterate and trade permissions all default to true; decompose defaults
        /// to false.
        /// </summary>
        [DescriptionAttribute("判断物品是否可以被丢弃，true表示可以、false表示不可以"), DisplayName("是否可以被丢弃"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemDiscard", true)]
        public bool ItemDiscard
        {
            get
            {
                return this.mItemDiscard;
            }
            set
            {
                this.mItemDiscard = value;
            }
        }
        /// <summary>
        /// Defaults to true.
        /// </summary>
        private bool mItemDiscard = true;
        /// <summary>
        /// Bool, default true. Its description is the same text as ItemTrade's.
        /// </summary>
        [DescriptionAttribute("判断物品是否可以交易，true表示可以、false表示不可以"), DisplayName("是否可邮寄"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemMail", true)]
        public bool ItemMail
        {
            get
            {
                return this.mItemMail;
            }
            set
            {
                this.mItemMail = value;
            }
        }
        private bool mItemMail = true;
        [DescriptionAttribute("物品是否可以被摧毁"), DisplayName("是否可以被摧毁"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemCanObliterate", true)]
        public bool ItemCanObliterate
        {
            get
            {
                return this.mItemCanObliterate;
            }
            set
            {
                this.mItemCanObliterate = value;
            }
        }
        private bool mItemCanObliterate = true;
        /// <summary>
        /// Bool, default true.
        /// </summary>
        [DescriptionAttribute("判断物品是否可以交易，true表示可以、false表示不可以"), DisplayName("是否可交易"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemTrade", true)]
        public bool ItemTrade
        {
            get
            {
                return this.mItemTrade;
            }
            set
            {
                this.mItemTrade = value;
            }
        }
        private bool mItemTrade = true;
        /// <summary>
        /// Bool, default false. DecomposeId and ItemDecomposeList hold related data but are not
        /// tied to this flag in code.
        /// </summary>
        [DescriptionAttribute("判断物品是否可以分解，true表示可以、false表示不可以"), DisplayName("物品是否可分解"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemDecompose", true)]
        public bool ItemDecompose
        {
            get
            {
                return this.mItemDecompose;
            }
            set
            {
                this.mItemDecompose = value;
            }
        }
        private bool mItemDecompose;
        /// <summary>
        /// A list despite the singular name; live reference like the other lists.
        /// </summary>
        [DescriptionAttribute("判断物品分解ID"), DisplayName("对应分解ID"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("DecomposeId", true)]
        public List<AffixLevelLayerOdds> DecomposeId
        {
            get
            {
                return this.mDecomposeId;
            }
            set
            {
                this.mDecomposeId = value;
            }
        }
        private List<AffixLevelLayerOdds> mDecomposeId = new List<AffixLevelLayerOdds>();
        /// <summary>
        /// sbyte, so at most 127; the unit is not given here.
        /// </summary>
        [DescriptionAttribute("判断物品冷却时间, sbyte"), DisplayName("物品冷却时间"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemCooldown", true)]
        public sbyte ItemCooldown
        {
            get
            {
                return this.mItemCooldown;
            }
            set
            {
                this.mItemCooldown = value;
            }
        }
        private sbyte mItemCooldown;
        /// <summary>
        /// Bool, default false.
        /// </summary>
        [DescriptionAttribute("判断物品是否可签名"), DisplayName("是否可签名"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("IteminUsername", true)]
        public bool IteminUsername
        {
            get
            {
                return this.mIteminUsername;
            }
            set
            {
                this.mIteminUsername = value;
            }
        }
        private bool mIteminUsername;
        /// <summary>
        /// sbyte socket cap with no check against ItemGumEmbedMaxNum or ItemUnLockNum.
        /// </summary>
        [DescriptionAttribute("控制物品上可以镶嵌时能够镶嵌宝石的最大数量。"), DisplayName("孔洞数量上限"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemEmbedMaxnum", true)]
        public sbyte ItemEmbedMaxnum
        {
            get
            {
                return this.mItemEmbedMaxnum;
            }
            set
            {
                this.mItemEmbedMaxnum = value;
            }
        }
        private sbyte mItemEmbedMaxnum;
        /// <summary>
        /// Bool, default false.
        /// </summary>
        [DescriptionAttribute("物品是否可以进行手动使用"), DisplayName("物品是否可手动使用"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("CanManualUse", true)]
        public bool CanManualUse
        {
            get
            {
                return this.mCanManualUse;
            }
            set
            {
                this.mCanManualUse = value;
            }
        }
        private bool mCanManualUse;
        /// <summary>
        /// float odds with no clamp; values outside 0 to 1 are stored as given.
        /// </summary>
        [DescriptionAttribute("物品初始存在孔洞几率"), DisplayName("初始存在孔洞几率"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemEmbedOdds", true)]
        public float ItemEmbedOdds
        {
            get
            {
                return this.mItemEmbedOdds;
            }
            set
            {
                this.mItemEmbedOdds = value;
            }
        }
        private float mItemEmbedOdds;
        /// <summary>
        /// float odds, unclamped, default 0.
        /// </summary>
        [DescriptionAttribute("物品存在初始强化几率"), DisplayName("存在初始强化几率"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemIntensifyOdds", true)]
        public float ItemIntensifyOdds
        {
            get
            {
                return this.mItemIntensifyOdds;
            }
            set
            {
                this.mItemIntensifyOdds = value;
            }
        }
        private float mItemIntensifyOdds;
        /// <summary>
        /// Binding type enum, default zero value.
        /// </summary>
        [DescriptionAttribute("物品绑定类型"), DisplayName("物品绑定类型"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("ItemBindType", true)]
        public enBindType ItemBindType
        {
            get
            {
                return this.mItemBindType;
            }
            set
            {
                this.mItemBindType = value;
            }
        }
        private enBindType mItemBindType;
        /// <summary>
        /// Bool, default false. Its label is the opposite of what the property name suggests, so
        /// read the code that consumes it before relying on its meaning.
        /// </summary>
        [DescriptionAttribute("物品使用后不删除"), DisplayName("物品使用后不删除"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("CanDelUseItem", true)]
        public bool CanDelUseItem
        {
            get
            {
                return this.mCanDelUseItem;
            }
            set
            {
                this.mCanDelUseItem = value;
            }
        }
        private bool mCanDelUseItem;
        /// <summary>
        /// Bool, default false; it relates to ItemShelflife but nothing here links them.
        /// </summary>
        [DescriptionAttribute("是否物品使用后开始计时保质期"), DisplayName("是否物品使用后开始计时保质期"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("IsStartShelflifeUseItem", true)]
        public bool IsStartShelflifeUseItem
        {
            get
            {
                return this.mIsStartShelflifeUseItem;
            }
            set
            {
                this.mIsStartShelflifeUseItem = value;
            }
        }
        private bool mIsStartShelflifeUseItem;
        /// <summary>
        /// ulong, so it cannot be negative and is the widest numeric field here.
        /// </summary>
        [DescriptionAttribute("物品使用后可获得的存在之力"), DisplayName("物品使用后可获得的存在之力"), CategoryAttribute("物品一般属性"), CSUtility.Support.DataValue("GetExistPowerUseItem", true)]
        public ulong GetExistPowerUseItem
        {
            get
            {
                return this.mGetExistPowerUseItem;
            }
            set
            {
                this.mGetExistPowerUseItem = value;
            }
        }
        private ulong mGetExistPowerUseItem;
        /// <summary>
        /// GM-category enum, default zero value; it is used with itemGmNumber.
        /// </summary>
        [DescriptionAttribute("用来判断gm道具的类型"), DisplayName("GM道具类型"), CategoryAttribute("物品Gm属性"), CSUtility.Support.DataValue("itemGmType", true)]
        public EGMType itemGmType
        {
            get
            {
                return this.mitemGmType;
            }
            set
            {
                this.mitemGmType = value;
            }
        }
        private EGMType mitemGmType;
        /// <summary>
        /// int amount paired with itemGmType, default 0.
        /// </summary>
        [DescriptionAttribute("GM道具对应的数值，用来做相应的数值计算，例如加经验等的操作"), DisplayName("GM道具对应的数值"), CategoryAttribute("物品Gm属性"), CSUtility.Support.DataValue("itemGmNumber", true)]
        public int itemGmNumber
        {
            get
            {
                return this.mitemGmNumber;
            }
            set
            {
                this.mitemGmNumber = value;
            }
        }
        private int mitemGmNumber;
        /// <summary>
        /// Flat HP restore amount; ItemRecoverHPData holds the percentage counterpart.
        /// </summary>
        [DescriptionAttribute("物品恢复血量"), DisplayName("物品恢复血量"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemRecoverHP", true)]
        public int ItemRecoverHP
        {
            get
            {
                return this.mItemRecoverHP;
            }
            set
            {
                this.mItemRecoverHP = value;
            }
        }
        private int mItemRecoverHP;
        /// <summary>
        /// float percentage, with no scale fixed in code (whether 0.5 or 50 means half).
        /// </summary>
        [DescriptionAttribute("物品恢复血量百分比"), DisplayName("物品恢复血量百分比"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemRecoverHPData", true)]
        public float ItemRecoverHPData
        {
            get
            {
                return this.mItemRecoverHPData;
            }
            set
            {
                this.mItemRecoverHPData = value;
            }
        }
        private float mItemRecoverHPData;
        [DescriptionAttribute("物品恢复魔量"), DisplayName("物品恢复魔量"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemRecoverMp", true)]
        public int ItemRecoverMp
        {
            get
            {
                return this.mItemRecoverMp;
            }
            set
            {
                this.mItemRecoverMp = value;
            }
        }
        private int mItemRecoverMp;
        /// <summary>
        /// float counterpart of ItemRecoverMp; the display text is shared with the HP percentage
        /// property.
        /// </summary>
        [DescriptionAttribute("物品恢复血量百分比"), DisplayName("物品恢复血量百分比"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemRecoverMPData", true)]
        public float ItemRecoverMPData
        {
            get
            {
                return this.mItemRecoverMPData;
            }
            set
            {
                this.mItemRecoverMPData = value;
            }
        }
        private float mItemRecoverMPData;
        /// <summary>
        /// int, default 0.
        /// </summary>
        [DescriptionAttribute("物品增加虚空能量"), DisplayName("物品增加虚空能量"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("AddVoidEnergy", true)]
        public int AddVoidEnergy
        {
            get
            {
                return this.mAddVoidEnergy;
            }
            set
            {
                this.mAddVoidEnergy = value;
            }
        }
        private int mAddVoidEnergy;
        /// <summary>
        /// int, default 0; the property names use the Attrack spelling throughout.
        /// </summary>
        [DescriptionAttribute("物品攻击速度"), DisplayName("物品攻击速度"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemAttrackSpeed", true)]
        public int ItemAttrackSpeed
        {
            get
            {
                return this.mItemAttrackSpeed;
            }
            set
            {
                this.mItemAttrackSpeed = value;
            }
        }
        private int mItemAttrackSpeed;
        /// <summary>
        /// Enum of type ItemActType, default zero value.
        /// </summary>
        [DescriptionAttribute("物品伤害类型"), DisplayName("物品伤害类型"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemAttrackType", true)]
        public ItemActType ItemAttrackType
        {
            get
            {
                return this.mItemAttrackType;
            }
            set
            {
                this.mItemAttrackType = value;
            }
        }
        private ItemActType mItemAttrackType;
        /// <summary>
        /// int, default 0.
        /// </summary>
        [DescriptionAttribute("物品初始价值"), DisplayName("物品初始价值"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemInitialValue", true)]
        public int ItemInitialValue
        {
            get
            {
                return this.mItemInitialValue;
            }
            set
            {
                this.mItemInitialValue = value;
            }
        }
        private int mItemInitialValue;
        /// <summary>
        /// Flat, ratio and total damage-reduction values are three separate fields; nothing here
        /// derives one from another.
        /// </summary>
        [DescriptionAttribute("每次伤害的固定免伤值"), DisplayName("每次伤害的固定免伤值"), CategoryAttribute("固定免伤"), CSUtility.Support.DataValue("FixFreeHurtValue", true)]
        public int FixFreeHurtValue
        {
            get
            {
                return this.mFixFreeHurtValue;
            }
            set
            {
                this.mFixFreeHurtValue = value;
            }
        }
        private int mFixFreeHurtValue;
        /// <summary>
        /// float ratio, unclamped.
        /// </summary>
        [DescriptionAttribute("每次伤害的固定免伤比率"), DisplayName("每次伤害的固定免伤比率"), CategoryAttribute("固定免伤"), CSUtility.Support.DataValue("FixFreeHurtData", true)]
        public float FixFreeHurtData
        {
            get
            {
                return this.mFixFreeHurtData;
            }
            set
            {
                this.mFixFreeHurtData = value;
            }
        }
        private float mFixFreeHurtData;
        /// <summary>
        /// int total, not computed from the two fields above.
        /// </summary>
        [DescriptionAttribute("伤害的固定免伤总和"), DisplayName("固定免伤总量"), CategoryAttribute("固定免伤"), CSUtility.Support.DataValue("TotleFixFreeHurt", true)]
        public int TotleFixFreeHurt
        {
            get
            {
                return this.mTotleFixFreeHurt;
            }
            set
            {
                this.mTotleFixFreeHurt = value;
            }
        }
        private int mTotleFixFreeHurt;
        /// <summary>
        /// Min and max attack are set separately; nothing enforces Min being no greater than Max.
        /// </summary>
        [DescriptionAttribute("物品物理min攻击"), DisplayName("物品物理min攻击"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemPhysicsAttrackMin", true)]
        public int ItemPhysicsAttrackMin
        {
            get
            {
                return this.mItemPhysicsAttrackMin;
            }
            set
            {
                this.mItemPhysicsAttrackMin = value;
            }
        }
        private int mItemPhysicsAttrackMin;
        /// <summary>
        /// Pair of ItemPhysicsAttrackMin, unchecked against it.
        /// </summary>
        [DescriptionAttribute("物品物理max攻击"), DisplayName("物品物理Max攻击"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemPhysicsAttrackMax", true)]
        public int ItemPhysicsAttrackMax
        {
            get
            {
                return this.mItemPhysicsAttrackMax;
            }
            set
            {
                this.mItemPhysicsAttrackMax = value;
            }
        }
        private int mItemPhysicsAttrackMax;
        /// <summary>
        /// The property name has a plural "Shadows" but the field is mShadowAttrack; the elemental
        /// attack properties below follow the same naming.
        /// </summary>
        [DescriptionAttribute("物品暗影攻击"), DisplayName("物品暗影攻击"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemShadowsAttrack", true)]
        public int ItemShadowsAttrack
        {
            get
            {
                return this.mItemShadowAttrack;
            }
            set
            {
                this.mItemShadowAttrack = value;
            }
        }
        /// <summary>
        /// int, default 0.
        /// </summary>
        private int mItemShadowAttrack;
        [DescriptionAttribute("物品毒素攻击"), DisplayName("物品毒素攻击"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemPoisonsAttrack", true)]
        public int ItemPoisonsAttrack
        {
            get
            {
                return this.mItemPoisonAttrack;
            }
            set
            {
                this.mItemPoisonAttrack = value;
            }
        }
        private int mItemPoisonAttrack;
        [DescriptionAttribute("物品神圣攻击"), DisplayName("物品神圣攻击"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemHolysAttrack", true)]
        public int ItemHolysAttrack
        {
            get
            {
                return this.mItemHolyAttrack;
            }
            set
            {
                this.mItemHolyAttrack = value;
            }
        }
        private int mItemHolyAttrack;
        [DescriptionAttribute("物品火属性攻击"), DisplayName("物品火属性攻击"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemFireElementsAttrack", true)]
        public int ItemFireElementsAttrack
        {
            get
            {
                return this.mItemFireElementAttrack;
            }
            set
            {
                this.mItemFireElementAttrack = value;
            }
        }
        private int mItemFireElementAttrack;
        [DescriptionAttribute("物品风属性攻击"), DisplayName("物品风属性攻击"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemWindElementsAttrack", true)]
        public int ItemWindElementsAttrack
        {
            get
            {
                return this.mItemWindElementAttrack;
            }
            set
            {
                this.mItemWindElementAttrack = value;
            }
        }
        private int mItemWindElementAttrack;
        [DescriptionAttribute("物品水属性攻击"), DisplayName("物品水属性攻击"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemIceElementsAttrack", true)]
        public int ItemIceElementsAttrack
        {
            get
            {
                return this.mItemIceElementAttrack;
            }
            set
            {
                this.mItemIceElementAttrack = value;
            }
        }
        private int mItemIceElementAttrack;
        [DescriptionAttribute("物品雷属性攻击"), DisplayName("物品雷属性攻击"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemThurderElementsAttrack", true)]
        public int ItemThurderElementsAttrack
        {
            get
            {
                return this.mItemThurderElementAttrack;
            }
            set
            {
                this.mItemThurderElementAttrack = value;
            }
        }
        private int mItemThurderElementAttrack;
        /// <summary>
        /// Defense values mirror the attack list one for one, each a plain int defaulting to 0.
        /// </summary>
        [DescriptionAttribute("物品物理防御"), DisplayName("物品物理防御"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemPhysicsDefend", true)]
        public int ItemPhysicsDefend
        {
            get
            {
                return this.mItemPhysicsDefend;
            }
            set
            {
                this.mItemPhysicsDefend = value;
            }
        }
        private int mItemPhysicsDefend;
        [DescriptionAttribute("物品暗影防御"), DisplayName("物品暗影防御"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemShadowDefend", true)]
        public int ItemShadowDefend
        {
            get
            {
                return this.mItemShadowDefend;
            }
            set
            {
                this.mItemShadowDefend = value;
            }
        }
        private int mItemShadowDefend;
        [DescriptionAttribute("物品毒素防御"), DisplayName("物品毒素防御"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemPoisonDefend", true)]
        public int ItemPoisonDefend
        {
            get
            {
                return this.mItemPoisonDefend;
            }
            set
            {
                this.mItemPoisonDefend = value;
            }
        }
        private int mItemPoisonDefend;
        [DescriptionAttribute("物品神圣防御"), DisplayName("物品神圣防御"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemHolyDefend", true)]
        public int ItemHolyDefend
        {
            get
            {
                return this.mItemHolyDefend;
            }
            set
            {
                this.mItemHolyDefend = value;
            }
        }
        private int mItemHolyDefend;
        [DescriptionAttribute("物品火属性防御"), DisplayName("物品火属性防御"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemFireElementDefend", true)]
        public int ItemFireElementDefend
        {
            get
            {
                return this.mItemFireElementDefend;
            }
            set
            {
                this.mItemFireElementDefend = value;
            }
        }
        private int mItemFireElementDefend;
        [DescriptionAttribute("物品风属性防御"), DisplayName("物品风属性防御"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemWindElementDefend", true)]
        public int ItemWindElementDefend
        {
            get
            {
                return this.mItemWindElementDefend;
            }
            set
            {
                this.mItemWindElementDefend = value;
            }
        }
        private int mItemWindElementDefend;
        [DescriptionAttribute("物品水属性防御"), DisplayName("物品水属性防御"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemIceElementDefend", true)]
        public int ItemIceElementDefend
        {
            get
            {
                return this.mItemIceElementDefend;
            }
            set
            {
                this.mItemIceElementDefend = value;
            }
        }
        private int mItemIceElementDefend;
        [DescriptionAttribute("物品雷属性防御"), DisplayName("物品雷属性防御"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemThurderElementDefend", true)]
        public int ItemThurderElementDefend
        {
            get
            {
                return this.mItemThurderElementDefend;
            }
            set
            {
                this.mItemThurderElementDefend = value;
            }
        }
        private int mItemThurderElementDefend;
        /// <summary>
        /// HP and MP caps, plain ints.
        /// </summary>
        [DescriptionAttribute("此物品的气血上限"), DisplayName("此物品的气血上限"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemBloodUp", true)]
        public int ItemBloodUp
        {
            get
            {
                return this.mItemBloodUp;
            }
            set
            {
                this.mItemBloodUp = value;
            }
        }
        private int mItemBloodUp;
        [DescriptionAttribute("此物品的魔法上限"), DisplayName("此物品的魔法上限"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemMagicUp", true)]
        public int ItemMagicUp
        {
            get
            {
                return this.mItemMagicUp;
            }
            set
            {
                this.mItemMagicUp = value;
            }
        }
        private int mItemMagicUp;
        /// <summary>
        /// Hit, dodge, crit, parry, block and true-damage values are independent ints; the labels
        /// on ItemParryValue and ItemBlockValue differ from their property names.
        /// </summary>
        [DescriptionAttribute("物品的命中"), DisplayName("物品的命中"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemShotValue", true)]
        public int ItemShotValue
        {
            get
            {
                return this.mItemShotValue;
            }
            set
            {
                this.mItemShotValue = value;
            }
        }
        private int mItemShotValue;
        [DescriptionAttribute("物品的闪避"), DisplayName("物品的闪避"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemDodgeValue", true)]
        public int ItemDodgeValue
        {
            get
            {
                return this.mItemDodgeValue;
            }
            set
            {
                this.mItemDodgeValue = value;
            }
        }
        private int mItemDodgeValue;
        [DescriptionAttribute("物品的暴击"), DisplayName("物品的暴击"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemCriticalValue", true)]
        public int ItemCriticalValue
        {
            get
            {
                return this.mItemCriticalValue;
            }
            set
            {
                this.mItemCriticalValue = value;
            }
        }
        private int mItemCriticalValue;
        [DescriptionAttribute("物品的格挡"), DisplayName("物品的格挡"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemParryValue", true)]
        public int ItemParryValue
        {
            get
            {
                return this.mItemParryValue;
            }
            set
            {
                this.mItemParryValue = value;
            }
        }
        private int mItemParryValue;
        [DescriptionAttribute("物品的招架"), DisplayName("物品的招架"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemBlockValue", true)]
        public int ItemBlockValue
        {
            get
            {
                return this.mItemBlockValue;
            }
            set
            {
                this.mItemBlockValue = value;
            }
        }
        private int mItemBlockValue;
        [DescriptionAttribute("物品的真实伤害"), DisplayName("物品的真实伤害"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemTrueHurtValue", true)]
        public int ItemTrueHurtValue
        {
            get
            {
                return this.mItemTrueHurtValue;
            }
            set
            {
                this.mItemTrueHurtValue = value;
            }
        }
        private int mItemTrueHurtValue;
        /// <summary>
        /// Resistances are plain ints defaulting to 0, with no upper bound enforced.
        /// </summary>
        [DescriptionAttribute("物品的眩晕抗性"), DisplayName("物品的眩晕抗性"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemDizzyResistValue", true)]
        public int ItemDizzyResistValue
        {
            get
            {
                return this.mItemDizzyResistValue;
            }
            set
            {
                this.mItemDizzyResistValue = value;
            }
        }
        private int mItemDizzyResistValue;
        [DescriptionAttribute("物品的束缚抗性"), DisplayName("物品的束缚抗性"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemStayResistValue", true)]
        public int ItemStayResistValue
        {
            get
            {
                return this.mItemStayResistValue;
            }
            set
            {
                this.mItemStayResistValue = value;
            }
        }
        private int mItemStayResistValue;
        [DescriptionAttribute("物品的倒地抗性"), DisplayName("物品的倒地抗性"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemFallDownResistValue", true)]
        public int ItemFallDownResistValue
        {
            get
            {
                return this.mItemFallDownResistValue;
            }
            set
            {
                this.mItemFallDownResistValue = value;
            }
        }
        private int mItemFallDownResistValue;
        [DescriptionAttribute("物品的减速抗性"), DisplayName("物品的减速抗性"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemSlowDownResistValue", true)]
        public int ItemSlowDownResistValue
        {
            get
            {
                return this.mItemSlowDownResistValue;
            }
            set
            {
                this.mItemSlowDownResistValue = value;
            }
        }
        private int mItemSlowDownResistValue;
        [DescriptionAttribute("物品的击退抗性"), DisplayName("物品的击退抗性"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemBeatBackResistValue", true)]
        public int ItemBeatBackResistValue
        {
            get
            {
                return this.mItemBeatBackResistValue;
            }
            set
            {
                this.mItemBeatBackResistValue = value;
            }
        }
        private int mItemBeatBackResistValue;
        [DescriptionAttribute("物品的浮空抗性"), DisplayName("物品的浮空抗性"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemFloatingResistValue", true)]
        public int ItemFloatingResistValue
        {
            get
            {
                return this.mItemFloatingResistValue;
            }
            set
            {
                this.mItemFloatingResistValue = value;
            }
        }
        private int mItemFloatingResistValue;
        /// <summary>
        /// Shares its display label with ItemDizzyResistValue, so two grid rows read the same; tell
        /// them apart by property name.
        /// </summary>
        [DescriptionAttribute("物品的眩晕抗性"), DisplayName("物品的眩晕抗性"), CategoryAttribute("物品基础属性"), CSUtility.Support.DataValue("ItemCriticalResistValue", true)]
        public int ItemCriticalResistValue
        {
            get
            {
                return this.mItemCriticalResistValue;
            }
            set
            {
                this.mItemCriticalResistValue = value;
            }
        }
        private int mItemCriticalResistValue;
        /// <summary>
        /// float odds, unclamped, default 0.
        /// </summary>
        [DescriptionAttribute("物品随机属性存在几率"), DisplayName("物品随机属性存在几率"), CategoryAttribute("物品随机属性"), CSUtility.Support.DataValue("ItemRanAttributeOdds", true)]
        public float ItemRanAttributeOdds
        {
            get
            {
                return this.mItemRanAttributeOdds;
            }
            set
            {
                this.mItemRanAttributeOdds = value;
            }
        }
        private float mItemRanAttributeOdds;
        /// <summary>
        /// int cap with no link to the size of ItemRanAttributeAffix.
        /// </summary>
        [DescriptionAttribute("物品随机属性最大数量"), DisplayName("物品随机属性最大数量"), CategoryAttribute("物品随机属性"), CSUtility.Support.DataValue("ItemRanAttributeMax", true)]
        public int ItemRanAttributeMax
        {
            get
            {
                return this.mItemRanAttributeMax;
            }
            set
            {
                this.mItemRanAttributeMax = value;
            }
        }
        private int mItemRanAttributeMax;
        /// <summary>
        /// Bool, default false.
        /// </summary>
        [DescriptionAttribute("物品随机属性是否可重复"), DisplayName("物品随机属性是否可重复"), CategoryAttribute("物品随机属性"), CSUtility.Support.DataValue("AttWeatherRepeat", true)]
        public bool AttWeatherRepeat
        {
            get
            {
                return this.mAttWeatherRepeat;
            }
            set
            {
                this.mAttWeatherRepeat = value;
            }
        }
        private bool mAttWeatherRepeat;
        /// <summary>
        /// Live list of affix entries for random attributes.
        /// </summary>
        [DescriptionAttribute("物品随机属性可以拥有的词缀1"), DisplayName("物品随机属性可以拥有的词缀1"), CategoryAttribute("物品随机属性"), CSUtility.Support.DataValue("ItemRanAttributeAffix", true)]
        public List<AffixLevelLayerOdds> ItemRanAttributeAffix
        {
            get
            {
                return this.mItemRanAttributeAffix;
            }
            set
            {
                this.mItemRanAttributeAffix = value;
            }
        }
        private List<AffixLevelLayerOdds> mItemRanAttributeAffix = new List<AffixLevelLayerOdds>();
        /// <summary>
        /// Prefix odds and list, then postfix odds and list, each a separate field.
        /// </summary>
        [DescriptionAttribute("存在初始前缀几率"), DisplayName("存在初始前缀几率"), CategoryAttribute("物品前后缀属性"), CSUtility.Support.DataValue("ItemInitPrefixOdds", true)]
        public float ItemInitPrefixOdds
        {
            get
            {
                return this.mItemInitPrefixOdds;
            }
            set
            {
                this.mItemInitPrefixOdds = value;
            }
        }
        private float mItemInitPrefixOdds;
        /// <summary>
        /// Live list, starts empty.
        /// </summary>
        [DescriptionAttribute("可以拥有的前缀词缀结构"), DisplayName("可以拥有的前缀词缀结构"), CategoryAttribute("物品前后缀属性"), CSUtility.Support.DataValue("ItemInitPrefix", true)]
        public List<AffixLevelLayerOdds> ItemInitPrefix
        {
            get
            {
                return this.mItemInitPrefix;
            }
            set
            {
                this.mItemInitPrefix = value;
            }
        }
        private List<AffixLevelLayerOdds> mItemInitPrefix = new List<AffixLevelLayerOdds>();
        /// <summary>
        /// float, unclamped.
        /// </summary>
        [DescriptionAttribute("存在初始后缀几率"), DisplayName("存在初始后缀几率"), CategoryAttribute("物品前后缀属性"), CSUtility.Support.DataValue("ItemInitPostfixOdds", true)]
        public float ItemInitPostfixOdds
        {
            get
            {
                return this.mItemInitPostfixOdds;
            }
            set
            {
                this.mItemInitPostfixOdds = value;
            }
        }
        private float mItemInitPostfixOdds;
        [DescriptionAttribute("可以拥有的后缀词缀结构"), DisplayName("可以拥有的后缀词缀结构"), CategoryAttribute("物品前后缀属性"), CSUtility.Support.DataValue("ItemInitPostfix", true)]
        public List<AffixLevelLayerOdds> ItemInitPostfix
        {
            get
            {
                return this.mItemInitPostfix;
            }
            set
            {
                this.mItemInitPostfix = value;
            }
        }
        private List<AffixLevelLayerOdds> mItemInitPostfix = new List<AffixLevelLayerOdds>();
        /// <summary>
        /// float odds, unclamped.
        /// </summary>
        [DescriptionAttribute("物品是否卓越的几率"), DisplayName("物品卓越几率"), CategoryAttribute("物品卓越属性"), CSUtility.Support.DataValue("ItemPreExcellent", true)]
        public float ItemPreExcellent
        {
            get
            {
                return this.mItemPreExcellent;
            }
            set
            {
                this.mItemPreExcellent = value;
            }
        }
        private float mItemPreExcellent;
        /// <summary>
        /// ushort count, default 0; its description text is the same as the odds wording, not a
        /// count.
        /// </summary>
        [DescriptionAttribute("物品每个卓越词缀添加出现的概率"), DisplayName("物品卓越词缀最大数量"), CategoryAttribute("物品卓越属性"), CSUtility.Support.DataValue("ItemExcellentMaxNum", true)]
        public ushort ItemExcellentMaxNum
        {
            get
            {
                return this.mItemExcellentMaxNum;
            }
            set
            {
                this.mItemExcellentMaxNum = value;
            }
        }
        private ushort mItemExcellentMaxNum;
        /// <summary>
        /// Bool, default false.
        /// </summary>
        [DescriptionAttribute("物品卓越属性在选取词缀是是否可重复选取相同的词缀"), DisplayName("物品卓越属性词缀是否可重复"), CategoryAttribute("物品卓越属性"), CSUtility.Support.DataValue("ItemExcRepeat", true)]
        public bool ItemExcRepeat
        {
            get
            {
                return this.mItemExcRepeat;
            }
            set
            {
                this.mItemExcRepeat = value;
            }
        }
        private bool mItemExcRepeat;
        /// <summary>
        /// Live list used as the affix pool; starts empty.
        /// </summary>
        [DescriptionAttribute("物品卓越属性词缀，用来生成卓越物品实例词缀的词缀池"), DisplayName("物品卓越属性词缀"), CategoryAttribute("物品卓越属性"), CSUtility.Support.DataValue("ItemExcellentAffix", true)]
        public List<AffixLevelLayerOdds> ItemExcellentAffix
        {
            get
            {
                return this.mItemExcellentAffix;
            }
            set
            {
                this.mItemExcellentAffix = value;
            }
        }
        private List<AffixLevelLayerOdds> mItemExcellentAffix = new List<AffixLevelLayerOdds>();
        /// <summary>
        /// int group id, not a ushort like ItemId.
        /// </summary>
        [DescriptionAttribute("物品所属的套装ID"), DisplayName("物品所属的套装ID"), CategoryAttribute("物品套装属性"), CSUtility.Support.DataValue("ItemGroupID", true)]
        public int ItemGroupID
        {
            get
            {
                return this.mItemGroupID;
            }
            set
            {
                this.mItemGroupID = value;
            }
        }
        /// <summary>
        /// Defaults to int.MaxValue rather than 0.
        /// </summary>
        private int mItemGroupID = int.MaxValue;
        /// <summary>
        /// Bool, default false; its description text is copied from the random-affix list.
        /// </summary>
        [DescriptionAttribute("物品随机属性可以拥有的词缀1"), DisplayName("物品不随机生成"), CategoryAttribute("物品必有属性"), CSUtility.Support.DataValue("ItemDonotRandomCreate", true)]
        public bool ItemDonotRandomCreate
        {
            get
            {
                return this.mItemDonotRandomCreate;
            }
            set
            {
                this.mItemDonotRandomCreate = value;
            }
        }
        private bool mItemDonotRandomCreate;
        /// <summary>
        /// sbyte, so at most 127.
        /// </summary>
        [DescriptionAttribute("物品初始强化等级"), DisplayName("物品初始强化等级"), CategoryAttribute("物品必有属性"), CSUtility.Support.DataValue("ItemIntensifyLv", true)]
        public sbyte ItemIntensifyLv
        {
            get
            {
                return this.mItemIntensifyLv;
            }
            set
            {
                this.mItemIntensifyLv = value;
            }
        }
        private sbyte mItemIntensifyLv;
        /// <summary>
        /// sbyte, unchecked against ItemEmbedMaxnum or ItemUnLockNum.
        /// </summary>
        [DescriptionAttribute("物品拥有的最大孔洞数量"), DisplayName("物品最大孔洞数量"), CategoryAttribute("物品必有属性"), CSUtility.Support.DataValue("ItemGumEmbedMaxNum", true)]
        public sbyte ItemGumEmbedMaxNum
        {
            get
            {
                return this.mItemGumEmbedMaxNum;
            }
            set
            {
                this.mItemGumEmbedMaxNum = value;
            }
        }
        private sbyte mItemGumEmbedMaxNum;
        /// <summary>
        /// sbyte, default 0.
        /// </summary>
        [DescriptionAttribute("物品解锁孔洞数量"), DisplayName("物品解锁孔洞数量"), CategoryAttribute("物品必有属性"), CSUtility.Support.DataValue("ItemUnLockNum", true)]
        public sbyte ItemUnLockNum
        {
            get
            {
                return this.mItemUnLockNum;
            }
            set
            {
                this.mItemUnLockNum = value;
            }
        }
        private sbyte mItemUnLockNum;
        /// <summary>
        /// Live list of IntIndexIdFarmeInt entries.
        /// </summary>
        [DescriptionAttribute("物品必有的随机属性"), DisplayName("物品必有的随机属性"), CategoryAttribute("物品必有属性"), CSUtility.Support.DataValue("ItemMustRanAttributeAffix", true)]
        public List<IntIndexIdFarmeInt> ItemMustRanAttributeAffix
        {
            get
            {
                return this.mItemMustRanAttributeAffix;
            }
            set
            {
                this.mItemMustRanAttributeAffix = value;
            }
        }
        private List<IntIndexIdFarmeInt> mItemMustRanAttributeAffix = new List<IntIndexIdFarmeInt>();
        /// <summary>
        /// Single IntIndexIdFarmeInt object; the getter returns the stored reference.
        /// </summary>
        [DescriptionAttribute("可以必有的前缀词缀结构"), DisplayName("可以必有的前缀词缀结构"), CategoryAttribute("物品必有属性"), CSUtility.Support.DataValue("ItemMustInitPrefix", true)]
        public IntIndexIdFarmeInt ItemMustInitPrefix
        {
            get
            {
                return this.mItemMustInitPrefix;
            }
            set
            {
                this.mItemMustInitPrefix = value;
            }
        }
        /// <summary>
        /// Created up front, so it is non-null before any assignment.
        /// </summary>
        private IntIndexIdFarmeInt mItemMustInitPrefix = new IntIndexIdFarmeInt();
        [DescriptionAttribute("必有的有的后缀词缀结构"), DisplayName("必有的有的后缀词缀结构"), CategoryAttribute("物品必有属性"), CSUtility.Support.DataValue("ItemMustInitPostfix", true)]
        public IntIndexIdFarmeInt ItemMustInitPostfix
        {
            get
            {
                return this.mItemMustInitPostfix;
            }
            set
            {
                this.mItemMustInitPostfix = value;
            }
        }
        private IntIndexIdFarmeInt mItemMustInitPostfix = new IntIndexIdFarmeInt();
        /// <summary>
        /// Live list, starts empty.
        /// </summary>
        [DescriptionAttribute("物品卓越属性词缀，用来生成卓越物品实例词缀的词缀池"), DisplayName("物品必有的卓越属性词缀"), CategoryAttribute("物品必有属性"), CSUtility.Support.DataValue("ItemMustExcellentAffix", true)]
        public List<IntIndexIdFarmeInt> ItemMustExcellentAffix
        {
            get
            {
                return this.mItemMustExcellentAffix;
            }
            set
            {
                this.mItemMustExcellentAffix = value;
            }
        }
        private List<IntIndexIdFarmeInt> mItemMustExcellentAffix = new List<IntIndexIdFarmeInt>();
        /// <summary>
        /// Three slot/level/affix triples (parts 1 to 3) are stored as separate fields; each slot
        /// defaults to EBagInfo's zero value, not Other.
        /// </summary>
        [DescriptionAttribute(""), DisplayName("强化连锁对应的装备部位1"), CategoryAttribute("物品强化属性"), CSUtility.Support.DataValue("ItemStrenEquipPart1", true)]
        public EBagInfo ItemStrenEquipPart1
        {
            get
            {
                return this.mItemStrenEquipPart1;
            }
            set
            {
                this.mItemStrenEquipPart1 = value;
            }
        }
        /// <summary>
        /// No initializer, unlike mEquipBagType.
        /// </summary>
        private EBagInfo mItemStrenEquipPart1;
        [DescriptionAttribute(""), DisplayName("强化连锁对应的装备部位2"), CategoryAttribute("物品强化属性"), CSUtility.Support.DataValue("ItemStrenEquipPart2", true)]
        public EBagInfo ItemStrenEquipPart2
        {
            get
            {
                return this.mItemStrenEquipPart2;
            }
            set
            {
                this.mItemStrenEquipPart2 = value;
            }
        }
        private EBagInfo mItemStrenEquipPart2;
        [DescriptionAttribute(""), DisplayName("强化连锁对应的装备部位3"), CategoryAttribute("物品强化属性"), CSUtility.Support.DataValue("ItemStrenEquipPart3", true)]
        public EBagInfo ItemStrenEquipPart3
        {
            get
            {
                return this.mItemStrenEquipPart3;
            }
            set
            {
                this.mItemStrenEquipPart3 = value;
            }
        }
        private EBagInfo mItemStrenEquipPart3;
        /// <summary>
        /// sbyte level for part 1; parts 2 and 3 follow the same form.
        /// </summary>
        [DescriptionAttribute(""), DisplayName("强化连锁对应的装备部位1强化等级"), CategoryAttribute("物品强化属性"), CSUtility.Support.DataValue("ItemStrenEquipPart1Lv", true)]
        public sbyte ItemStrenEquipPart1Lv
        {
            get
            {
                return this.mItemStrenEquipPart1Lv;
            }
            set
            {
                this.mItemStrenEquipPart1Lv = value;
            }
        }
        private sbyte mItemStrenEquipPart1Lv;
        [DescriptionAttribute(""), DisplayName("强化连锁对应的装备部位2强化等级"), CategoryAttribute("物品强化属性"), CSUtility.Support.DataValue("ItemStrenEquipPart2Lv", true)]
        public sbyte ItemStrenEquipPart2Lv
        {
            get
            {
                return this.mItemStrenEquipPart2Lv;
            }
            set
            {
                this.mItemStrenEquipPart2Lv = value;
            }
        }
        private sbyte mItemStrenEquipPart2Lv;
        [DescriptionAttribute(""), DisplayName("强化连锁对应的装备部位3强化等级"), CategoryAttribute("物品强化属性"), CSUtility.Support.DataValue("ItemStrenEquipPart3Lv", true)]
        public sbyte ItemStrenEquipPart3Lv
        {
            get
            {
                return this.mItemStrenEquipPart3Lv;
            }
            set
            {
                this.mItemStrenEquipPart3Lv = value;
            }
        }
        private sbyte mItemStrenEquipPart3Lv;
        /// <summary>
        /// Affix list for part 1; parts 2 and 3 are separate lists.
        /// </summary>
        [DescriptionAttribute("物品强化连锁属性对应词缀1"), DisplayName("物品强化连锁属性对应词缀1"), CategoryAttribute("物品强化属性"), CSUtility.Support.DataValue("ItemStrenEquipAffix1", true)]
        public List<AffixLevelLayerOdds> ItemStrenEquipAffix1
        {
            get
            {
                return this.mItemStrenEquipAffix1;
            }
            set
            {
                this.mItemStrenEquipAffix1 = value;
            }
        }
        private List<AffixLevelLayerOdds> mItemStrenEquipAffix1 = new List<AffixLevelLayerOdds>();
        [DescriptionAttribute("物品强化连锁属性对应词缀2"), DisplayName("物品强化连锁属性对应词缀2"), CategoryAttribute("物品强化属性"), CSUtility.Support.DataValue("ItemStrenEquipAffix2", true)]
        public List<AffixLevelLayerOdds> ItemStrenEquipAffix2
        {
            get
            {
                return this.mItemStrenEquipAffix2;
            }
            set
            {
                this.mItemStrenEquipAffix2 = value;
            }
        }
        private List<AffixLevelLayerOdds> mItemStrenEquipAffix2 = new List<AffixLevelLayerOdds>();
        [DescriptionAttribute("物品强化连锁属性对应词缀3"), DisplayName("物品强化连锁属性对应词缀3"), CategoryAttribute("物品强化属性"), CSUtility.Support.DataValue("ItemStrenEquipAffix3", true)]
        public List<AffixLevelLayerOdds> ItemStrenEquipAffix3
        {
            get
            {
                return this.mItemStrenEquipAffix3;
            }
            set
            {
                this.mItemStrenEquipAffix3 = value;
            }
        }
        private List<AffixLevelLayerOdds> mItemStrenEquipAffix3 = new List<AffixLevelLayerOdds>();
        /// <summary>
        /// Live list of per-level additions, starts empty.
        /// </summary>
        [DescriptionAttribute("每级属性加成"), DisplayName("每级属性加成"), CategoryAttribute("物品强化属性"), CSUtility.Support.DataValue("AttributeAdditionEveryLv", true)]
        public List<AttributeAddition> AttributeAdditionEveryLv
        {
            get
            {
                return this.mAttributeAdditionEveryLv;
            }
            set
            {
                this.mAttributeAdditionEveryLv = value;
            }
        }
        private List<AttributeAddition> mAttributeAdditionEveryLv = new List<AttributeAddition>();
        /// <summary>
        /// List of ushort ids, separate from DecomposeId.
        /// </summary>
        [DescriptionAttribute("物品分解1"), DisplayName("物品分解"), CategoryAttribute("物品分解属性"), CSUtility.Support.DataValue("ItemDecomposeList", true)]
        public List<ushort> ItemDecomposeList
        {
            get
            {
                return this.mItemDecomposeList;
            }
            set
            {
                this.mItemDecomposeList = value;
            }
        }
        private List<ushort> mItemDecomposeList = new List<ushort>();
        /// <summary>
        /// Live list of material entries.
        /// </summary>
        [DescriptionAttribute("物品合成需求的材料"), DisplayName("此配方需求材料"), CategoryAttribute("物品合成"), CSUtility.Support.DataValue("ItemMaterial", true)]
        public List<IntIndexIdFarmeInt> ItemMaterial
        {
            get
            {
                return this.mItemMaterial;
            }
            set
            {
                this.mItemMaterial = value;
            }
        }
        private List<IntIndexIdFarmeInt> mItemMaterial = new List<IntIndexIdFarmeInt>();
        /// <summary>
        /// The property shares its name with its type. Member lookup still resolves
        /// CurrenceType.Gold to the enum inside this class.
        /// </summary>
        [DescriptionAttribute("合成物品需要消耗那种货币类型 Gold金币, PrivateGold绑定金币,Godgrace神恩,PrivateGodgrace绑定神恩,Ticket点券"), DisplayName("合成需求货币类型"), CategoryAttribute("物品合成"), CSUtility.Support.DataValue("CurrenceType", true)]
        public CurrenceType CurrenceType
        {
            get
            {
                return this.mCurrenceType;
            }
            set
            {
                this.mCurrenceType = value;
            }
        }
        /// <summary>
        /// Defaults to Gold.
        /// </summary>
        private CurrenceType mCurrenceType = CurrenceType.Gold;
        /// <summary>
        /// int price, default 0.
        /// </summary>
        [DescriptionAttribute("合成物品需要消耗对应多少货币"), DisplayName("合成价格"), CategoryAttribute("物品合成"), CSUtility.Support.DataValue("Price", true)]
        public int Price
        {
            get
            {
                return this.mPrice;
            }
            set
            {
                this.mPrice = value;
            }
        }
        private int mPrice;
        /// <summary>
        /// The description says 0 to 1, but the setter does not clamp.
        /// </summary>
        [DescriptionAttribute("0~1"), DisplayName("制作物品成功几率"), CategoryAttribute("物品合成"), CSUtility.Support.DataValue("ItemCreateSuccessDelta", true)]
        public float ItemCreateSuccessDelta
        {
            get
            {
                return this.mItemCreateSuccessDelta;
            }
            set
            {
                this.mItemCreateSuccessDelta = value;
            }
        }
        private float mItemCreateSuccessDelta;

        /// <summary>
        /// Enum, default zero value.
        /// </summary>
        [DescriptionAttribute("宝石类型"), DisplayName("宝石类型"), CategoryAttribute("物品宝石属性"), CSUtility.Support.DataValue("ItemInlayType", true)]
        public ItemHoleType ItemInlayType
        {
            get
            {
                return this.mItemInlayType;
            }
            set
            {
                this.mItemInlayType = value;
            }
        }
        private ItemHoleType mItemInlayType;
        /// <summary>
        /// ushort gem id, default 0.
        /// </summary>
        [DescriptionAttribute("宝石合成"), DisplayName("4个此宝石合成的宝石ID"), CategoryAttribute("宝石属性"), CSUtility.Support.DataValue("SynGemId", true)]
        public ushort SynGemId
        {
            get
            {
                return this.mSynGemId;
            }
            set
            {
                this.mSynGemId = value;
            }
        }
        private ushort mSynGemId;
        /// <summary>
        /// ushort gem id, default 0.
        /// </summary>
        [DescriptionAttribute("宝石合成"), DisplayName("掉级后宝石ID"), CategoryAttribute("宝石属性"), CSUtility.Support.DataValue("LastGemId", true)]
        public ushort LastGemId
        {
            get
            {
                return this.mLastGemId;
            }
            set
            {
                this.mLastGemId = value;
            }
        }
        private ushort mLastGemId;
        /// <summary>
        /// Live list, starts empty.
        /// </summary>
        [DescriptionAttribute("宝石镶嵌"), DisplayName("宝石镶嵌"), CategoryAttribute("宝石属性"), CSUtility.Support.DataValue("GemEquipInfo", true)]
        public List<GemEquipValue> GemEquipInfo
        {
            get
            {
                return this.mGemEquipInfo;
            }
            set
            {
                this.mGemEquipInfo = value;
            }
        }
        private List<GemEquipValue> mGemEquipInfo = new List<GemEquipValue>();

        /// <summary>
        /// AffixId and AffixIndex are separate ushorts, both default 0.
        /// </summary>
        [DescriptionAttribute("附魔Id"), DisplayName("附魔Id"), CategoryAttribute("附魔属性"), CSUtility.Support.DataValue("AffixId", true)]
        public ushort AffixId
        {
            get
            {
                return this.mAffixId;
            }
            set
            {
                this.mAffixId = value;
            }
        }
        private ushort mAffixId;
        /// <summary>
        /// ushort, default 0.
        /// </summary>
        [DescriptionAttribute("附魔索引"), DisplayName("附魔索引"), CategoryAttribute("附魔属性"), CSUtility.Support.DataValue("AffixIndex", true)]
        public ushort AffixIndex
        {
            get
            {
                return this.mAffixIndex;
            }
            set
            {
                this.mAffixIndex = value;
            }
        }
        private ushort mAffixIndex;
        /// <summary>
        /// float odds, unclamped.
        /// </summary>
        [DescriptionAttribute("构装"), DisplayName("构装失败几率"), CategoryAttribute("构装"), CSUtility.Support.DataValue("FailOdds", true)]
        public float FailOdds
        {
            get
            {
                return this.mFailOdds;
            }
            set
            {
                this.mFailOdds = value;
            }
        }
        private float mFailOdds;

        /// <summary>
        /// Returns true only for Helmet, Shoulder, FirstHand, Guard, SecondHand and Wing. It reads
        /// mEquipBagType, so the default Other returns false.
        /// </summary>
        public bool IsSocketEquip()
        {
            // Case labels stack onto one return, so the order of the labels does not matter.
            switch (this.mEquipBagType)
            {
                case EBagInfo.Helmet:
                case EBagInfo.Shoulder:
                case EBagInfo.FirstHand:
                case EBagInfo.Guard:
                case EBagInfo.SecondHand:
                case EBagInfo.Wing:
                    {
                        // Matched one of the six slots.
                        return true;
                    }
            }
            // Every other slot, including Chest, Cloak, Ring and the fashion slots, ends here.
            return false;
        }

        /// <summary>
        /// Returns true only for Chest, Gloves, Pants and Shoes, checked against the same backing
        /// field as IsSocketEquip.
        /// </summary>
        public bool IsMainbodyEquip()
        {
            // No slot appears in both lists, so the two methods never both return true; Cloak,
            // NeckLace, Ring, MagicArmor, Fashion1 to 3 and Other return false from both.
            switch (this.mEquipBagType)
            {
                case EBagInfo.Chest:
                case EBagInfo.Gloves:
                case EBagInfo.Pants:
                case EBagInfo.Shoes:
                    {
                        return true;
                    }
            }
            // Unlisted slot.
            return false;
        }



        /// <summary>
        /// ushort, default 0.
        /// </summary>
        [DescriptionAttribute("送花所得亲密值"), DisplayName("送花所得亲密值"), CategoryAttribute("鲜花数据"), CSUtility.Support.DataValue("GetBuddiesValueFromFlower", true)]
        public ushort GetBuddiesValueFromFlower
        {
            get
            {
                return this.mGetBuddiesValueFromFlower;
            }
            set
            {
                this.mGetBuddiesValueFromFlower = value;
            }
        }
        private ushort mGetBuddiesValueFromFlower;
        /// <summary>
        /// ushort id, default 0.
        /// </summary>
        [DescriptionAttribute("守护Id"), DisplayName("守护Id"), CategoryAttribute("合成的守护"), CSUtility.Support.DataValue("GuardId", true)]
        public ushort GuardId
        {
            get
            {
                return this.mGuardId;
            }
            set
            {
                this.mGuardId = value;
            }
        }
        private ushort mGuardId;

        /// <summary>
        /// ushort id, default 0.
        /// </summary>
        [DescriptionAttribute("守护资质Id"), DisplayName("守护资质Id"), CategoryAttribute("合成的守护"), CSUtility.Support.DataValue("GuardNaturalId", true)]
        public ushort GuardNaturalId
        {
            get
            {
                return this.mGuardNaturalId;
            }
            set
            {
                this.mGuardNaturalId = value;
            }
        }
        private ushort mGuardNaturalId;
        /// <summary>
        /// ushort level, no description attribute.
        /// </summary>
        [DisplayName("穿戴时需求装备的强化等级"), CategoryAttribute("合成的守护"), CSUtility.Support.DataValue("NeedEquipEnchantlvl", true)]
        public ushort NeedEquipEnchantlvl
        {
            get
            {
                return this.mNeedEquipEnchantlvl;
            }
            set
            {
                this.mNeedEquipEnchantlvl = value;
            }
        }
        private ushort mNeedEquipEnchantlvl = 10;
        /// <summary>
        /// ushort count, no description attribute.
        /// </summary>
        [DisplayName("穿戴时需求达到强化等级的装备的数量"), CategoryAttribute("合成的守护"), CSUtility.Support.DataValue("NeedEquipNumber", true)]
        public ushort NeedEquipNumber
        {
            get
            {
                return this.mNeedEquipNumber;
            }
            set
            {
                this.mNeedEquipNumber = value;
            }
        }
        private ushort mNeedEquipNumber = 2;
        /// <summary>
        /// ushort, default 0.
        /// </summary>
        [DisplayName("需求达到强化等级的装备的穿戴最低等级"), CategoryAttribute("合成的守护"), CSUtility.Support.DataValue("NeedEquipLimitRoleLv", true)]
        public ushort NeedEquipLimitRoleLv
        {
            get
            {
                return this.mNeedEquipLimitRoleLv;
            }
            set
            {
                this.mNeedEquipLimitRoleLv = value;
            }
        }
        private ushort mNeedEquipLimitRoleLv;
        /// <summary>
        /// Enum, default zero value.
        /// </summary>
        [DescriptionAttribute("翅膀阶段"), DisplayName("翅膀阶段"), CategoryAttribute("翅膀数据"), CSUtility.Support.DataValue("WingStage", true)]
        public EWingStage WingStage
        {
            get
            {
                return this.mWingStage;
            }
            set
            {
                this.mWingStage = value;
            }
        }
        /// <summary>
        /// No initializer.
        /// </summary>
        private EWingStage mWingStage;
        /// <summary>
        /// Static lookup by ushort id through the DataTemplateManager singleton, shared by every
        /// caller.
        /// </summary>
        public static ItemTemplate GetItemTemp(ushort id)
        {
            // Passes false as the second argument and returns the manager's result unchanged;
            // nothing here checks for null.
            return CSUtility.Data.DataTemplateManager<ushort,ItemTemplate>.Instance.GetDataTemplate(id, false);
        }
    }
}
