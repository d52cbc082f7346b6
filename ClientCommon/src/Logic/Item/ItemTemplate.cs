/*
 * Defines the editable data for one kind of item: its id and name, display icons, script hooks,
 * bag slot, prices, usage flags and crafting costs. Script hooks are stored as Guids, and each
 * Guid setter immediately resolves and caches an EventCallBack for that hook, so the Guid and its
 * callback stay paired. CopyFrom copies every value from another template through the same
 * property setters, so copied hooks are resolved again on the receiving template. Static helpers
 * turn socket and bag-slot enums into strings. GetItemTemp fetches a template by id from the
 * shared DataTemplateManager.
 */
using CSUtility;
using CSUtility.Data;
using CSUtility.Helper;
using CSUtility.Support;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Logic.Player;
using CSUtility.Event.Attribute;

namespace Logic.Item
{
    /// <summary>
    /// One item kind, keyed by a ushort id. Id, Name, Version and IsDirty satisfy
    /// IDataTemplateBase&lt;ushort&gt;, and Id and Name are aliases of ItemId and ItemName. The
    /// ExpandableObjectConverter lets a property grid expand an instance into its individual
    /// properties. Properties tagged with DataValue carry a key string, and those tagged with
    /// Category, DisplayName and Description also carry the editor's grouping and labels.
    /// </summary>
    [TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    [DataTemplate(".item", "Item", 65535UL)]
    public class ItemTemplate : Copyable, IDataTemplateBase<ushort>
    {
        /// <summary>
        /// Copies every template value from srcData into this instance and always returns true. The
        /// argument is cast with "as", so a null argument or an object that is not an ItemTemplate
        /// leaves src null, and the first read of src.Id throws a NullReferenceException. Each
        /// value is assigned through its property rather than its field, so setters with side
        /// effects still run, most importantly the script-hook setters.
        /// </summary>
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            ItemTemplate src = srcData as ItemTemplate;
            // Id and ItemId share the backing field mItemId, as do Name and ItemName with
            // mItemsName. The later ItemId and ItemName assignments therefore write the same
            // values a second time.
            this.Id = src.Id;
            this.Name = src.Name;
            this.Version = src.Version;
            this.IsDirty = src.IsDirty;
            // This goes through the OnCanUsed setter, which looks the callback up again on this
            // template. The callback object is not taken from src's field, and the same happens
            // for OnUsed, OnDelete, OnSplit and OnAdd2Bag.
            this.OnCanUsed = src.OnCanUsed;
            this.OnUsed = src.OnUsed;
            this.OnDelete = src.OnDelete;
            this.OnSplit = src.OnSplit;
            this.OnAdd2Bag = src.OnAdd2Bag;
            this.ItemId = src.ItemId;
            this.ItemName = src.ItemName;
            this.ItemDesc = src.ItemDesc;
            this.ItemIcon = src.ItemIcon;
            this.SelectedIcon = src.SelectedIcon;
            this.MobaItemType = src.MobaItemType;
            this.ItemType = src.ItemType;
            this.EquipBagType = src.EquipBagType;
            this.OtherItemType = src.OtherItemType;
            this.ItemTypeShowMassage = src.ItemTypeShowMassage;
            this.ItemFromTaskId = src.ItemFromTaskId;
            this.ItemFromTaskId_Use = src.ItemFromTaskId_Use;
            this.ItemQuality = src.ItemQuality;
            this.ItemVocation = src.ItemVocation;
            // List properties are assigned by reference. After the copy, both templates hold the
            // same List instances, so adding to or removing from MeshTemplateIds, ItemVocation,
            // BuyNeedItemList, DecomposeId, ItemDecomposeList or ItemMaterial on either template
            // changes both.
            this.MeshTemplateIds = src.MeshTemplateIds;
            this.ItemDurabilityTop = src.ItemDurabilityTop;
            this.ItemCanbroken = src.ItemCanbroken;
            this.ItemMaxStackNum = src.ItemMaxStackNum;
            this.ItemShelflife = src.ItemShelflife;
            this.SellCurrenceType = src.SellCurrenceType;
            this.SellingPrice = src.SellingPrice;
            this.BuyCurrenceType = src.BuyCurrenceType;
            this.PurchasePrice = src.PurchasePrice;
            this.BuyNeedItemList = src.BuyNeedItemList;
            this.ItemTransfarID = src.ItemTransfarID;
            this.ItemGiftbagId = src.ItemGiftbagId;
            this.BoolInitiativeDrop = src.BoolInitiativeDrop;
            this.DorpTimeLater = src.DorpTimeLater;
            this.BoolInitiativeUse = src.BoolInitiativeUse;
            this.PickUPSpeed = src.PickUPSpeed;
            this.ItemBuffId = src.ItemBuffId;
            this.ItemBuffLevel = src.ItemBuffLevel;
            this.ItemSkillId = src.ItemSkillId;
            this.ItemSkillLevel = src.ItemSkillLevel;
            this.ItemLifeSkillLevel = src.ItemLifeSkillLevel;
            this.ItemDiscard = src.ItemDiscard;
            this.ItemMail = src.ItemMail;
            this.ItemCanObliterate = src.ItemCanObliterate;
            this.ItemTrade = src.ItemTrade;
            this.ItemDecompose = src.ItemDecompose;
            this.DecomposeId = src.DecomposeId;
            this.CooldownReduce = src.CooldownReduce;
            this.IteminUsername = src.IteminUsername;
            this.CanManualUse = src.CanManualUse;
            this.ItemBindType = src.ItemBindType;
            this.CanDelUseItem = src.CanDelUseItem;
            this.IsStartShelflifeUseItem = src.IsStartShelflifeUseItem;
            // itemGmType and itemGmNumber keep their lower-case names here because those are the
            // actual property names.
            this.itemGmType = src.itemGmType;
            this.itemGmNumber = src.itemGmNumber;
            this.ItemGroupID = src.ItemGroupID;
            this.ItemDecomposeList = src.ItemDecomposeList;
            this.ItemMaterial = src.ItemMaterial;
            this.CurrenceType = src.CurrenceType;
            this.Price = src.Price;
            this.ItemCreateSuccessDelta = src.ItemCreateSuccessDelta;
            // This template keeps its own PlayerAttributeTemp object and has it fill itself from
            // src's object, so this template's reference is not replaced. If AttribeteTemp was set
            // to null on this instance, no attribute data is copied at all.
            if (AttribeteTemp != null)
                AttribeteTemp.CopyFrom(src.AttribeteTemp);
            return true;
        }

        /// <summary>
        /// Cached callbacks for the five script hooks. Each field is written only by its matching
        /// Guid setter and is null until that setter runs. No property exposes a way to assign
        /// these fields directly.
        /// </summary>
        EventCallBack mCanUsedCB;
        EventCallBack mOnUsedCB;
        EventCallBack mOnDeleteCB;
        EventCallBack mOnSplitCB;
        EventCallBack mOnAdd2BagCB;
        /// <summary>
        /// Created up front so that the attribute template exists before CopyFrom or an editor
        /// reads it. CopyFrom depends on it being non-null in order to copy attribute data.
        /// </summary>
        PlayerAttributeTemp mAttribeteTemp = new PlayerAttributeTemp();
        /// <summary>
        /// 属性模板，物品通过这个属性来反想修改佩戴者的属性
        /// </summary>
        [DataValue("AttribeteTemp", true)]
        [DisplayName("属性模板")]
        [CSUtility.Event.Attribute.AllowMember("ItemTemplate.属性模板", enCSType.Common, "属性模板", 0)]
        [CSUtility.AISystem.Attribute.AllowMember("ItemTemplate.属性模板", enCSType.Common, "属性模板", 0)]
        public PlayerAttributeTemp AttribeteTemp
        {
            get { return mAttribeteTemp; }
            set { mAttribeteTemp = value; }
        }

        /// <summary>
        /// The single storage for the item id, read and written by both Id and ItemId.
        /// </summary>
        ushort mItemId;

        [BrowsableAttribute(false)]
        public ushort Id
        {
            // Same value as ItemId. Setting either property changes the other.
            get { return mItemId; }
            set
            {
                mItemId = value;
            }
        }

        [BrowsableAttribute(false)]
        public string Name
        {
            // Forwards to ItemName, so Name has no storage of its own.
            get { return ItemName; }
            set { ItemName = value; }
        }

        /// <summary>
        /// 表的版本
        /// </summary>
        [ReadOnlyAttribute(true)]
        [DataValue("Version", true)]
        public uint Version
        {
            // Plain auto-property. The ReadOnly attribute only makes it read-only in a property
            // grid, and code can still assign it.
            get;
            set;
        }
        /// <summary>
        /// Starts true, so a newly built template reports itself as dirty until something clears
        /// the flag.
        /// </summary>
        [BrowsableAttribute(false)]
        bool mIsDirty = true;
        public bool IsDirty
        {
            get { return mIsDirty; }
            set { mIsDirty = value; }
        }
        
        /// <summary>
        /// 此方法可以拿到监听时候物体是否可用的BGCC脚本调用类
        /// </summary>
        [BrowsableAttribute(false)]
        public EventCallBack CanUsedCB
        {
            // Returns whatever GetCallee produced the last time OnCanUsed was assigned. It stays
            // null if OnCanUsed has never been set.
            get { return mCanUsedCB; }
        }
        /// <summary>
        /// 物品是否可以被使用的调用方法
        /// </summary>
        Guid mCannUsed = Guid.Empty;
        [CategoryAttribute("脚本")]
        [DataValue("CanUsedCB", true)]
        [DisplayName("否可以用使用调用脚本")]
        [DescriptionAttribute("此处填写物品的是否可以用使用的脚本函数")]
        [CSUtility.Editor.Editor_PropertyGridDataTemplate("EventSet", new Object[] { typeof(FCanUsed)})]
        public Guid OnCanUsed
        {
            get { return mCannUsed; }
            // The Guid is stored first and then used to look up the callee for the FCanUsed
            // delegate type. The lookup happens only here, so CanUsedCB reflects the manager's
            // answer at the moment of assignment. Reassigning the same Guid runs the lookup again.
            set
            {
                mCannUsed = value;
                mCanUsedCB = EventCallBackManager.Instance.GetCallee(typeof(FCanUsed), value, true);
            }
        }

        /// <summary>
        /// 此方法可以拿到监听时候物体是否使用的BGCC脚本调用类
        /// </summary>
        [BrowsableAttribute(false)]
        public EventCallBack OnUsedCB
        {
            // Holds the callback resolved by the OnUsed setter, and is null before that setter
            // runs.
            get { return mOnUsedCB; }
        }
        /// <summary>
        /// 调用使用物品的脚本函数
        /// </summary>
        Guid mOnUsed = Guid.Empty;
        [CategoryAttribute("脚本")]
        [DataValue("OnUsed", true)]
        [DisplayName("使用后调用脚本")]
        [DescriptionAttribute("此处填写物品的使用后调用的脚本函数")]
        [CSUtility.Editor.Editor_PropertyGridDataTemplate("EventSet", new Object[] { typeof(FOnUsed) })]
        public Guid OnUsed
        {
            get { return mOnUsed; }
            // Stores the Guid and resolves the FOnUsed callee in one step, keeping mOnUsed and
            // mOnUsedCB paired.
            set
            {
                mOnUsed = value;
                mOnUsedCB = EventCallBackManager.Instance.GetCallee(typeof(FOnUsed), value, true);
            }
        }

        /// <summary>
        /// 此方法可以拿到监听时候物体是否被删除的BGCC脚本调用类
        /// </summary>
        [BrowsableAttribute(false)]
        public EventCallBack OnDeleteCB
        {
            // Holds the callback resolved by the OnDelete setter, and is null before that setter
            // runs.
            get { return mOnDeleteCB; }
        }
        /// <summary>
        /// 调用物品被删除的脚本函数
        /// </summary>
        Guid mOnDelete = Guid.Empty;
        [CategoryAttribute("脚本")]
        [DataValue("OnDelete", true)]
        [DisplayName("删除后调用脚本")]
        [DescriptionAttribute("此处填写物品的删除后调用的脚本函数")]
        [CSUtility.Editor.Editor_PropertyGridDataTemplate("EventSet", new Object[] { typeof(FOnDelete) })]
        public Guid OnDelete
        {
            get { return mOnDelete; }
            // Stores the Guid and resolves the FOnDelete callee, keeping mOnDelete and mOnDeleteCB
            // paired.
            set
            {
                mOnDelete = value;
                mOnDeleteCB = EventCallBackManager.Instance.GetCallee(typeof(FOnDelete), value, true);
            }
        }

        /// <summary>
        /// 此方法可以拿到监听时候物体是否被分割的BGCC脚本调用类
        /// </summary>
        [BrowsableAttribute(false)]
        public EventCallBack OnSpliteCB
        {
            // The getter is named OnSpliteCB. It returns the callback cached by the OnSplit
            // setter.
            get { return mOnSplitCB; }
        }
        /// <summary>
        /// 调用物品被分割的脚本函数
        /// </summary>
        Guid mOnSplit = Guid.Empty;
        [CategoryAttribute("脚本")]
        [DataValue("OnSplit", true)]
        [DisplayName("删除后调用脚本")]
        [DescriptionAttribute("此处填写物品的删除后调用的脚本函数")]
        [CSUtility.Editor.Editor_PropertyGridDataTemplate("EventSet", new Object[] { typeof(FOnSplit) })]
        public Guid OnSplit
        {
            get { return mOnSplit; }
            // Stores the Guid and resolves the FOnSplit callee, keeping mOnSplit and mOnSplitCB
            // paired.
            set
            {
                mOnSplit = value;
                mOnSplitCB = EventCallBackManager.Instance.GetCallee(typeof(FOnSplit), value, true);
            }
        }

        /// <summary>
        /// 此方法可以拿到监听时候物体被添加到背包中调用的BGCC脚本调用类
        /// </summary>
        [BrowsableAttribute(false)]
        public EventCallBack OnAdd2BagCB
        {
            // Holds the callback resolved by the OnAdd2Bag setter, and is null before that setter
            // runs.
            get { return mOnAdd2BagCB; }
        }
        /// <summary>
        /// 调用物品被添加到背包时的脚本函数
        /// </summary>
        Guid mOnAdd2Bag = Guid.Empty;
        [CategoryAttribute("脚本")]
        [DataValue("OnAdd2Bag", true)]
        [DisplayName("添加到背包时")]
        [DescriptionAttribute("此处填写物品的删除后调用的脚本函数")]
        [CSUtility.Editor.Editor_PropertyGridDataTemplate("EventSet", new Object[] { typeof(FOnAdd2Bag) })]
        public Guid OnAdd2Bag
        {
            get { return mOnAdd2Bag; }
            // Stores the Guid and resolves the FOnAdd2Bag callee, keeping mOnAdd2Bag and
            // mOnAdd2BagCB paired.
            set
            {
                mOnAdd2Bag = value;
                mOnAdd2BagCB = EventCallBackManager.Instance.GetCallee(typeof(FOnAdd2Bag), value, true);
            }
        }
        /// <summary>
        /// 物品的通用Id
        /// </summary>
        [CategoryAttribute("物品一般属性")]
        [DataValue("ItemId", true)]
        [DisplayName("物品Id")]
        [DescriptionAttribute("此处填写物品的唯一Guid,此ID为自动生成禁止自己修改")] 
        public ushort ItemId
        {
            // Reads and writes mItemId, the same field behind Id. Editing ItemId in the property
            // grid therefore also changes the template's Id key.
            get { return mItemId; }
            set { mItemId = value; }
        }

        
        /// <summary>
        /// 物品的名称，会显示在鼠标TIPS中，这一类物品的通用名称
        /// </summary>
        string mItemsName = "";
        [CategoryAttribute("物品一般属性")]
        [DataValue("ItemName", true)]
        [DisplayName("物品名字")]
        [DescriptionAttribute("物品的名称，会显示在鼠标TIPS中，这一类物品的通用名称，最多6个汉字12个字节")]
        public string ItemName
        {
            // Also backs Name. The field starts as an empty string, not null.
            get { return mItemsName; }
            set { mItemsName = value; }
        }
        /// <summary>
        /// 物品的描述，会显示在鼠标TIPS中，这一类物品的通用名称
        /// </summary>
        string mItemDesc = "";
        [CategoryAttribute("物品一般属性")]
        [DescriptionAttribute("用于显示在TIPS上的物品描述，最多支持32个汉字，64个字节")]
        [DisplayName("物品描述")]
        [DataValue("ItemDesc", true)]
        public string ItemDesc
        {
            get { return mItemDesc; }
            set { mItemDesc = value; }
        }
        /// <summary>
        /// 物品对应的图标资源,此图标位于.uvani文件中可以在 Resource/gui/ico目录下看到
        /// </summary>
        Guid mItemIcon = Guid.Empty;



        [CategoryAttribute("物品一般属性")]
        [DescriptionAttribute("物品对应的图标资源的文件名称")]
        [DisplayName("物品图标")]
        [DataValue("ItemIcon", true)]
        [CSUtility.Editor.Editor_PropertyGridDataTemplate("UVAnimSet", null)]
        [ResourcePublish(enResourceType.UVAnim)]
        public Guid ItemIcon
        {
            // Stored as a Guid reference to a UVAnim resource. The editor attribute chooses how
            // the value is picked, and ResourcePublish tags the kind of resource.
            get { return mItemIcon; }
            set { mItemIcon = value; }
        }


        /// <summary>
        /// 物品对应的选中图标资源的文件名称
        /// </summary>
        Guid mSelectedIcon = Guid.Empty;
        [CategoryAttribute("物品一般属性")]
        [DescriptionAttribute("物品对应的选中图标资源的文件名称")]
        [DisplayName("物品选中图标")]
        [DataValue("SelectedIcon", true)]
        [CSUtility.Editor.Editor_PropertyGridDataTemplate("UVAnimSet", null)]
        [ResourcePublish(enResourceType.UVAnim)]
        public Guid SelectedIcon
        {
            get { return mSelectedIcon; }
            set { mSelectedIcon = value; }
        }


        EMobaItemType mMobaItemType;
        [CategoryAttribute("物品一般属性")]
        [DisplayName("moba物品类型")]
        [DescriptionAttribute("此物品是哪一类物品，物品的种类对应了物品的功能和相应的分类显示，以及对应的数据填写， attack攻击,defense防御, magic法术,move移动jungle,打野")]
        [DataValue("MobaItemType", true)]
        public EMobaItemType MobaItemType
        {
            // Plain storage with no validation. The enum value is kept exactly as set.
            get { return mMobaItemType; }
            set { mMobaItemType = value; }
        }

        EItemType mItemType;
        public EItemType ItemType
        {
            get { return mItemType; }
            set { mItemType = value; }
        }

        /// <summary>
        /// Defaults to EBagInfo.Other. IsSocketEquip and IsMainbodyEquip both switch on this field,
        /// and both return false for Other.
        /// </summary>
        EBagInfo mEquipBagType = EBagInfo.Other;
        public EBagInfo EquipBagType
        {
            get { return mEquipBagType; }
            set { mEquipBagType = value; }
        }

        EOtherItemType mOtherItemType;
        public EOtherItemType OtherItemType
        {
            get { return mOtherItemType; }
            set { mOtherItemType = value; }
        }

        string mItemTypeShowMassage;
        public string ItemTypeShowMassage
        {
            get { return mItemTypeShowMassage; }
            set { mItemTypeShowMassage = value; }
        }

        /// <summary>
        /// Starts at 65535, the largest ushort value. ItemFromTaskId_Use and ItemTransfarID start
        /// at the same value, while most other numeric fields start at zero.
        /// </summary>
        ushort mItemFromTaskId = (ushort)65535;
        public ushort ItemFromTaskId
        {
            get { return mItemFromTaskId; }
            set { mItemFromTaskId = value; }
        }
        ushort mItemFromTaskId_Use = (ushort)65535;
        public ushort ItemFromTaskId_Use
        {
            get { return mItemFromTaskId_Use; }
            set { mItemFromTaskId_Use = value; }
        }
        ItemQuality mItemQuality;
        public ItemQuality ItemQuality
        {
            get { return mItemQuality; }
            set { mItemQuality = value; }
        }
    
        /// <summary>
        /// Starts as an empty list, so a new template can be added to without a null check. The
        /// setter accepts any list, including null.
        /// </summary>
        List<Vocation> mItemVocation = new List<Vocation>();
        public List<Vocation> ItemVocation
        {
            get { return mItemVocation; }
            set { mItemVocation = value; }
        }
       

       

        /// <summary>
        /// Starts as an empty list. CopyFrom shares this list instance with the source template
        /// rather than copying its elements.
        /// </summary>
        List<ItemModel> mMeshTemplateIds = new List<ItemModel>(); //物品模型
        public List<ItemModel> MeshTemplateIds
        {
            get { return mMeshTemplateIds; }
            set { mMeshTemplateIds = value; }
        }


        sbyte mItemDurabilityTop;
        public sbyte ItemDurabilityTop
        {
            get { return mItemDurabilityTop; }
            set { mItemDurabilityTop = value; }
        }

        bool mItemCanbroken;
        public bool ItemCanbroken
        {
            get { return mItemCanbroken; }
            set { mItemCanbroken = value; }
        }
        /// <summary>
        /// 物品堆叠的最大数量，在背包格子中，一个格子中存放物品的最大数量
        /// </summary>
        int mItemMaxStackNum = 1;
        [DescriptionAttribute("物品在背包中可以堆叠的最大数量")]
        [CategoryAttribute("物品一般属性")]
        [DataValue("ItemMaxStackNum", true)]
        [DisplayName("物品最大堆叠数量")]
        public int ItemMaxStackNum
        {
            get { return mItemMaxStackNum; }
            set { mItemMaxStackNum = value; }
        }

        /// <summary>
        /// 用于显示在TIPS上的物品保质期
        /// </summary>
        int mItemShelflife;
        [CategoryAttribute("物品一般属性")]
        [DataValue("ItemMaxStaceNum", true)]
        [DisplayName("物品保质期")]
        [DescriptionAttribute("用于显示在TIPS上的物品保质期   ")]
        public int ItemShelflife
        {
            // Plain int storage. Its DataValue key string is the one written in the attribute
            // above, not the property name.
            get { return mItemShelflife; }
            set { mItemShelflife = value; }
        }

        /// <summary>
        /// 出售物品货币类型
        /// </summary>
        CurrenceType mSellCurrenceType = CurrenceType.Gold;
        [CategoryAttribute("物品一般属性")]
        [DataValue("SellCurrenceType", true)]
        [DisplayName("贩卖货币类型")]
        [DescriptionAttribute("贩卖物品得到那种货币类型 Gold金币, PrivateGold绑定金币,特别提示：贩卖物品得到的货币类型不应有：Godgrace神恩,PrivateGodgrace绑定神恩，Ticket点券")]
        public CurrenceType SellCurrenceType
        {
            get { return mSellCurrenceType; }
            set { mSellCurrenceType = value; }
        }
    

        /// <summary>
        /// 出售价格
        /// </summary>
        int mSellingPrice;
        [CategoryAttribute("物品一般属性")]
        [DataValue("SellingPrice", true)]
        [DisplayName("出售价格")]
        [DescriptionAttribute("出售物品得到对应多少货币，出售价格的数值必须小于购买价格的数值")] 
        public int SellingPrice
        {
            // Stores any int, including zero or negative values. Nothing in this class compares it
            // with PurchasePrice.
            get { return mSellingPrice; }
            set { mSellingPrice = value; }
        }

        /// <summary>
        /// 购买物品货币类型
        /// </summary>
        CurrenceType mBuyCurrenceType = CurrenceType.Gold;
        [CategoryAttribute("物品一般属性")]
        [DataValue("BuyCurrenceType", true)]
        [DisplayName("购买货币类型")]
        [DescriptionAttribute("购买物品需要消耗那种货币类型 Gold金币, PrivateGold绑定金币,Godgrace神恩,PrivateGodgrace绑定神恩,Ticket点券")]
        public CurrenceType BuyCurrenceType
        {
            get { return mBuyCurrenceType; }
            set { mBuyCurrenceType = value; }
        }


        /// <summary>
        /// 购买价格
        /// </summary>
        int mPurchasePrice;
        [CategoryAttribute("物品一般属性")]
        [DataValue("PurchasePrice", true)]
        [DisplayName("购买价格")]
        [DescriptionAttribute("购买物品需要消耗对应多少货币，购买价格的数值必须大于贩卖价格的数值")] 
        public int PurchasePrice
        {
            get { return mPurchasePrice; }
            set { mPurchasePrice = value; }
        }

        /// <summary>
        /// Starts as an empty list and, like the other list properties, is shared by reference
        /// after CopyFrom.
        /// </summary>
        List<NeedItemData> mBuyNeedItemList = new List<NeedItemData>();
        public List<NeedItemData> BuyNeedItemList
        {
            get { return mBuyNeedItemList; }
            set { mBuyNeedItemList = value; }
        }


        /// <summary>
        /// 物品可以传送到哪里(暂时无用）
        /// </summary>
        ushort mItemTransfarID = (ushort)65535;
        public ushort ItemTransfarID
        {
            get { return mItemTransfarID; }
            set { mItemTransfarID = value; }
        }

        /// <summary>
        ///  此物品ID可以使用的礼包道具ID 
        /// </summary>
        int mItemGiftbagId;
        public int ItemGiftbagId
        {
            get { return mItemGiftbagId; }
            set { mItemGiftbagId = value; }
        }

        /// <summary>
        /// 物品被主动掉落
        /// </summary>
        bool mBoolInitiativeDrop;
        public bool BoolInitiativeDrop
        {
            get { return mBoolInitiativeDrop; }
            set { mBoolInitiativeDrop = value; }
        }
        /// <summary>
        /// Defaults to 2000. The property that exposes it is spelled DorpTimeLater, and CopyFrom
        /// uses that name.
        /// </summary>
        int mDropTimeLater = 2000;
        public int DorpTimeLater
        {
            get { return mDropTimeLater; }
            set { mDropTimeLater = value; }
        }
        /// <summary>
        /// 主物品进包后是否使用
        /// </summary>
        bool mBoolInitiativeUse;
        [CategoryAttribute("物品掉落属性")]
        [DescriptionAttribute("是否主物品进背包后立刻使用")]
        [DisplayName(" 是否主物品进背包后立刻使用")]
        [DataValue("BoolInitiativeUse", true)]
        public bool BoolInitiativeUse
        {
            get { return mBoolInitiativeUse; }
            set { mBoolInitiativeUse = value; }
        }


        /// <summary>
        /// Defaults to 10. No unit is defined in this class.
        /// </summary>
        ushort mPickUPSpeed = 10;
        public ushort PickUPSpeed
        {
            get { return mPickUPSpeed; }
            set { mPickUPSpeed = value; }
        }
        /// <summary>
        /// 物品对应的buffId
        /// </summary>
        int mItemBuffId;
        [DescriptionAttribute("物品对应的buffID")]
        [DisplayName("物品对应BUFF")]
        [DataValue("ItemBuffId", true)]
        [CategoryAttribute("物品一般属性")]
        public int ItemBuffId
        {
            get { return mItemBuffId; }
            set { mItemBuffId = value; }
        }

        /// <summary>
        /// 物品对应的buffId对应的等级
        /// </summary>
        int mItemBuffLevel;
        [CategoryAttribute("物品一般属性")]
        [DescriptionAttribute("BUFF对应的等级")]
        [DisplayName("物品对应BUFF等级")]
        [DataValue("ItemBuffLevel", true)]
        public int ItemBuffLevel
        {
            get { return mItemBuffLevel; }
            set { mItemBuffLevel = value; }
        }

        /// <summary>
        /// 物品对应的技能的id，此值是唯一的
        /// </summary>
        uint mItemSkillId;
        [CategoryAttribute("物品一般属性")]
        [DescriptionAttribute("物品对应的技能的id，此值是唯一的")]
        [DisplayName("物品对应技能ID")]
        [DataValue("ItemSkillId", true)]
        public uint ItemSkillId
        {
            get { return mItemSkillId; }
            set { mItemSkillId = value; }
        }
        /// <summary>
        /// 物品对应技能等级
        /// </summary>
        int mItemSkillLevel;
        [DataValue("ItemSkillLevel", true)]
        [DisplayName("物品对应技能等级")]
        [DescriptionAttribute("物品对应的技能的等级")]
        [CategoryAttribute("物品一般属性")]
        public int ItemSkillLevel
        {
            get { return mItemSkillLevel; }
            set { mItemSkillLevel = value; }
        }

        byte mItemLifeSkillLevel;
        public byte ItemLifeSkillLevel
        {
            get { return mItemLifeSkillLevel; }
            set { mItemLifeSkillLevel = value; }
        }

        /// <summary>
        /// ItemDiscard, ItemMail, ItemCanObliterate and ItemTrade all default to true. Every other
        /// bool flag in the class defaults to false.
        /// </summary>
        bool mItemDiscard = true;
        public bool ItemDiscard
        {
            get { return mItemDiscard; }
            set { mItemDiscard = value; }
        }

        bool mItemMail = true;
        public bool ItemMail
        {
            get { return mItemMail; }
            set { mItemMail = value; }
        }
        bool mItemCanObliterate = true;
        public bool ItemCanObliterate
        {
            get { return mItemCanObliterate; }
            set { mItemCanObliterate = value; }
        }
        bool mItemTrade = true;
        public bool ItemTrade
        {
            get { return mItemTrade; }
            set { mItemTrade = value; }
        }
        /// <summary>
        /// 物品是否可分解
        /// </summary>
        bool mItemDecompose;
        public bool ItemDecompose
        {
            get { return mItemDecompose; }
            set { mItemDecompose = value; }
        }
        /// <summary>
        /// 装备分解需要消耗Id
        /// </summary>
        List<AffixLevelLayerOdds> mDecomposeId = new List<AffixLevelLayerOdds>();
        public List<AffixLevelLayerOdds> DecomposeId
        {
            get { return mDecomposeId; }
            set { mDecomposeId = value; }
        }

        /// <summary>
        /// 物品冷却缩减
        /// </summary>
        float mCooldownReduce;
        [DescriptionAttribute("物品冷却缩减,")]
        [DisplayName("物品冷却缩减")]
        [CategoryAttribute("物品一般属性")]
        [DataValue("mCooldownReduce", true)]
        public float CooldownReduce
        {
            // Plain float storage with no range check.
            get { return mCooldownReduce; }
            set { mCooldownReduce = value; }
        }
        bool mIteminUsername;
        public bool IteminUsername
        {
            get { return mIteminUsername; }
            set { mIteminUsername = value; }
        }

        /// <summary>
        /// 是否可以手动使用
        /// </summary>
        bool mCanManualUse;
        [DataValue("CanManualUse", true)]
        [DisplayName("物品是否可手动使用")]
        [CategoryAttribute("物品一般属性")]
        [DescriptionAttribute("物品是否可以进行手动使用")]
        public bool CanManualUse
        {
            get { return mCanManualUse; }
            set { mCanManualUse = value; }
        }

        enBindType mItemBindType;
        public enBindType ItemBindType
        {
            get { return mItemBindType; }
            set { mItemBindType = value; }
        }



        bool mCanDelUseItem;
        public bool CanDelUseItem
        {
            get { return mCanDelUseItem; }
            set { mCanDelUseItem = value; }
        }

        /// <summary>
        /// 是否物品使用后开始计时保质期
        /// </summary>
        bool mIsStartShelflifeUseItem;

        [DescriptionAttribute("是否物品使用后开始计时保质期")]
        [DisplayName("是否物品使用后开始计时保质期")]
        [CategoryAttribute("物品一般属性")]
        [DataValue("IsStartShelflifeUseItem", true)]
        public bool IsStartShelflifeUseItem
        {
            get { return mIsStartShelflifeUseItem; }
            set { mIsStartShelflifeUseItem = value; }
        }
        EGMType mitemGmType;
        public EGMType itemGmType
        {
            get { return mitemGmType; }
            set { mitemGmType = value; }
        }

        int mitemGmNumber;
        public int itemGmNumber
        {
            get { return mitemGmNumber; }
            set { mitemGmNumber = value; }
        }

        /// <summary>
        /// Defaults to int.MaxValue rather than zero, so a template that is never assigned a group
        /// keeps that value.
        /// </summary>
        int mItemGroupID = int.MaxValue;//组ID 多个物品共享数量
        public int ItemGroupID//组ID 多个物品共享数量
        {
            get { return mItemGroupID; }
            set { mItemGroupID = value; }
        }

        List<ushort> mItemDecomposeList = new List<ushort>();//物品分解List
        public List<ushort> ItemDecomposeList
        {
            get { return mItemDecomposeList; }
            set { mItemDecomposeList = value; }
        }


        /// <summary>
        /// 物品合成需要的物品
        /// </summary>
        List<IntIndexIdFarmeInt> mItemMaterial = new List<IntIndexIdFarmeInt>();
        [CategoryAttribute("物品合成")]
        [DescriptionAttribute("物品合成需求的材料")]
        [DisplayName("此配方需求材料")]
        [DataValue("ItemMaterial", true)]
        public List<IntIndexIdFarmeInt> ItemMaterial
        {
            get { return mItemMaterial; }
            set { mItemMaterial = value; }
        }

        CurrenceType mCurrenceType=CurrenceType.Gold;
        /// <summary>
        /// 合成需求货币类型
        /// </summary>
        [CategoryAttribute("物品合成")]
        [DescriptionAttribute("合成物品需要消耗那种货币类型 Gold金币, PrivateGold绑定金币,Godgrace神恩,PrivateGodgrace绑定神恩,Ticket点券")]
        [DataValue("CurrenceType", true)]
        [DisplayName("合成需求货币类型")]
        public CurrenceType CurrenceType
        {
            get { return mCurrenceType; }
            set { mCurrenceType = value; }
        }

        /// <summary>
        /// 合成需求货币
        /// </summary>
        int mPrice;
        [CategoryAttribute("物品合成")]
        [DescriptionAttribute("合成物品需要消耗对应多少货币")]
        [DataValue("Price", true)]
        [DisplayName("合成价格")]
        public int Price
        {
            get { return mPrice; }
            set { mPrice = value; }
        }

        /// <summary>
        /// The description gives a range of 0 to 1, but the setter stores any float without
        /// clamping. For example, 1.5 or -0.2 are kept as they are.
        /// </summary>
        float mItemCreateSuccessDelta;
        [CategoryAttribute("物品合成")]
        [DescriptionAttribute("0~1")]
        [DisplayName("制作物品成功几率")]
        [DataValue("ItemCreateSuccessDelta", true)]
        public float ItemCreateSuccessDelta
        {
            get { return mItemCreateSuccessDelta; }
            set { mItemCreateSuccessDelta = value; }
        }


        /// <summary>
        /// Maps a socket enum value to a string identical to that member's name. For example,
        /// HP_Socket_wing gives "HP_Socket_wing". Common, and any value without a case, returns
        /// string.Empty.
        /// </summary>
        public static string GetSocketName(ERoleSockerPoint socketPot)
        {
            // Starting from string.Empty means an unmatched value falls through the switch and
            // still returns a non-null string.
            string socketName = string.Empty;
            switch (socketPot)
            {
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
                // This is the only lower-case name in the table, and the returned string keeps
                // that same casing.
                case ERoleSockerPoint.hp_fixsocket_orbs:
                    socketName = "hp_fixsocket_orbs";
                    break;

            }
            return socketName;
        }

        /// <summary>
        /// Returns a Chinese display label for each equipment slot. Any slot without a case, such
        /// as EBagInfo.Other, returns "".
        /// </summary>
        public static string GetEuipBagPosName(EBagInfo pos)
        {
            string nameStr = "";
            switch (pos)
            {
                case EBagInfo.Helmet:
                    nameStr = "头盔";
                    break;
                case EBagInfo.Shoulder:
                    nameStr = "肩甲";
                    break;
                case EBagInfo.FirstHand:
                    nameStr = "主手";
                    break;
                case EBagInfo.SecondHand:
                    nameStr = "副手";
                    break;
                case EBagInfo.Wing:
                    nameStr = "翅膀";
                    break;
                case EBagInfo.Guard:
                    nameStr = "守护";
                    break;
                case EBagInfo.Chest:
                    nameStr = "胸甲";
                    break;
                case EBagInfo.Cloak:
                    nameStr = "披风";
                    break;
                case EBagInfo.Gloves:
                    nameStr = "手套";
                    break;
                case EBagInfo.Pants:
                    nameStr = "裤子";
                    break;
                case EBagInfo.Shoes:
                    nameStr = "鞋子";
                    break;
                case EBagInfo.NeckLace:
                    nameStr = "饰品";
                    break;
                case EBagInfo.Ring:
                    nameStr = "戒指";
                    break;
                case EBagInfo.MagicArmor:
                    nameStr = "幻甲";
                    break;
                case EBagInfo.Fashion1:
                    nameStr = "时装1";
                    break;
                case EBagInfo.Fashion2:
                    nameStr = "时装2";
                    break;
                case EBagInfo.Fashion3:
                    nameStr = "时装3";
                    break;
            }
            return nameStr;
        }
        /// <summary>
        /// 是否是镶嵌类装备
        /// </summary>
        /// <returns></returns>
        public bool IsSocketEquip()
        {
            // Returns true only for the six slots Helmet, Shoulder, FirstHand, Guard, SecondHand
            // and Wing. For example, with EquipBagType set to Wing this returns true, and with
            // Chest it returns false.
            switch (mEquipBagType)
            {
                case EBagInfo.Helmet:
                case EBagInfo.Shoulder:
                case EBagInfo.FirstHand:
                case EBagInfo.Guard:
                case EBagInfo.SecondHand:
                case EBagInfo.Wing:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 是否是主体装备(会消除前一个外观)
        /// </summary>
        /// <returns></returns>
        public bool IsMainbodyEquip()
        {
            // Returns true only for the four slots Chest, Gloves, Pants and Shoes, so no slot is
            // accepted by both this method and IsSocketEquip. Cloak, NeckLace, Ring, MagicArmor,
            // the fashion slots and Other are accepted by neither.
            switch (mEquipBagType)
            {
                case EBagInfo.Chest:
                case EBagInfo.Gloves:
                case EBagInfo.Pants:
                case EBagInfo.Shoes:
                    return true;
                default:
                    return false;
            }
        }

        public Color GetItemQualityColor()
        {
            // Maps each listed quality to a fixed color. For example, Excellent gives Purple and
            // Group gives CornflowerBlue. Any quality without a case falls to White.
            switch (ItemQuality)
            {
                case ItemQuality.Common:
                    return Color.Gray;
                case ItemQuality.Exquisite:
                    return Color.Blue;
                case ItemQuality.Excellent:
                    return Color.Purple;
                case ItemQuality.Immortal:
                    return Color.Gold;
                case ItemQuality.Gods:
                    return Color.Red;
                case ItemQuality.Group:
                    return Color.CornflowerBlue;
                default:
                    return Color.White;
            }
        }

        /// <summary>
        /// Static lookup through the DataTemplateManager singleton for ItemTemplate keyed by
        /// ushort. The result, including what comes back for an unknown id, is whatever that
        /// manager returns.
        /// </summary>
        public static ItemTemplate  GetItemTemp(ushort id)
        {
            return DataTemplateManager<ushort, ItemTemplate>.Instance.GetDataTemplate(id, false);
        }
    }
}
