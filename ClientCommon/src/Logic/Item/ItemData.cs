/*
 * Holds one item instance: its template link, identity and owner, inventory place and stack,
 * durability, six gem slots, several groups of affix IDs and indexes, suit values, enchantments,
 * stats and a guard data block, most bound to database fields. For the wire, PackageWrite
 * serializes the item through the base DataWrite and passes those bytes, with the bytes of a
 * default-valued ItemData, to CompressArray, writing the result behind a ushort length;
 * PackageRead runs UnCompressArray with the same default and hands the result to the base
 * DataRead. The gem code works with three slot values: construction and DangrousReInitData set
 * 65535, EquipPunchingMax turns chosen 65535 slots to 0, and EquipPunching turns chosen 0 slots to
 * 1. All random choices use the single static Rand.
 */
using System;
using System.ComponentModel;
using CSUtility;
using RPC;
using System.Collections.Generic;
using Logic;
using Logic.Item;
using CSUtility.Support;

namespace Logic.Item
{
    /// <summary>
    /// The class is bound to the ItemData table with EDBType.DBData; ExpandableObjectConverter lets
    /// a property grid expand an item's properties in place.
    /// </summary>
    [DBBindTable("ItemData", CSUtility.EDBType.DBData)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ItemData : IAutoSaveAndLoad
    {
        /// <summary>
        /// This cached template is set by the ItemTemlateId setter or directly through Template,
        /// and it carries no DBBindField of its own.
        /// </summary>
        private ItemTemplate mTemplate;
        private int mDropMoneyAccount;
        private DateTime mCreateTime;
        private ushort mItemTemlateId;
        private Guid mItemId;
        private Guid mOwnerId;
        private byte mInventory;
        private byte mPosInInventory;
        /// <summary>
        /// A new item has a stack size of 1.
        /// </summary>
        private ushort mStackNum = 1;
        private byte mItemCurrentDura;
        private int mItemShelflife;
        private byte mItemCanbroken;
        private sbyte mItemActtType;
        private sbyte mItemIntensifyLv;
        private sbyte mItemBindState;
        /// <summary>
        /// 65535 is ushort.MaxValue, the same value GetEquipPunchingNum returns for a slot index
        /// outside 0 to 5; DangrousReInitData puts the six gem slots back to it.
        /// </summary>
        private ushort mItemTransfarID = 65535;
        /// <summary>
        /// FirstUseTime starts at construction time in UTC, not at first use.
        /// </summary>
        private DateTime mFirstUseTime = DateTime.UtcNow;
        private byte mUseItemNum;
        private byte mItemEmbed;
        private byte mItemInitEmbedMax;
        private ushort mItemInsetGem_A = 65535;
        private ushort mItemInsetGem_B = 65535;
        private ushort mItemInsetGem_C = 65535;
        private ushort mItemInsetGem_D = 65535;
        private ushort mItemInsetGem_E = 65535;
        private ushort mItemInsetGem_F = 65535;
        private ushort mItemRanAttAffixID1 = 65535;
        private ushort mItemRanAttAffixID2 = 65535;
        private ushort mItemRanAttAffixID3 = 65535;
        private ushort mItemRanAttAffixID4 = 65535;
        private ushort mItemRanAttAffixID5 = 65535;
        private ushort mItemRanAttAffixID6 = 65535;
        private ushort mItemRanAttAffixIndex1 = 65535;
        private ushort mItemRanAttAffixIndex2 = 65535;
        private ushort mItemRanAttAffixIndex3 = 65535;
        private ushort mItemRanAttAffixIndex4 = 65535;
        private ushort mItemRanAttAffixIndex5 = 65535;
        private ushort mItemRanAttAffixIndex6 = 65535;
        private ushort mItemPrefixID = 65535;
        private ushort mItemPrefixIndex = 65535;
        private ushort mItemPosfixID = 65535;
        private ushort mItemPosfixIndex = 65535;
        private ushort mItemExcellentAffixID1 = 65535;
        private ushort mItemExcellentAffixID2 = 65535;
        private ushort mItemExcellentAffixID3 = 65535;
        private ushort mItemExcellentAffixID4 = 65535;
        private ushort mItemExcellentAffixIndex1 = 65535;
        private ushort mItemExcellentAffixIndex2 = 65535;
        private ushort mItemExcellentAffixIndex3 = 65535;
        private ushort mItemExcellentAffixIndex4 = 65535;
        private ushort mItemStrenAffixID1 = 65535;
        private ushort mItemStrenAffixID2 = 65535;
        private ushort mItemStrenAffixID3 = 65535;
        private ushort mItemStrenAffixIndex1 = 65535;
        private ushort mItemStrenAffixIndex2 = 65535;
        private ushort mItemStrenAffixIndex3 = 65535;
        private ushort mItemSuitAttributeID1 = 65535;
        private ushort mItemSuitAttributeID2 = 65535;
        private ushort mItemSuitAttributeID3 = 65535;
        private ushort mItemSuitAttributeID4 = 65535;
        private ushort mItemSuitAttributeID5 = 65535;
        private ushort mItemSuitAttributeID6 = 65535;
        private ushort mItemSuitAttributeIndex1 = 65535;
        private ushort mItemSuitAttributeIndex2 = 65535;
        private ushort mItemSuitAttributeIndex3 = 65535;
        private ushort mItemSuitAttributeIndex4 = 65535;
        private ushort mItemSuitAttributeIndex5 = 65535;
        private ushort mItemSuitAttributeIndex6 = 65535;
        private int mItemSuitAttributeValue1;
        private int mItemSuitAttributeValue2;
        private int mItemSuitAttributeValue3;
        private int mItemSuitAttributeValue4;
        private int mItemSuitAttributeValue5;
        private int mItemSuitAttributeValue6;
        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        private string mItemUserInname = "";
        /// <summary>
        /// Unlike the affix slots, the enchant IDs and indexes start at 0.
        /// </summary>
        private ushort mItemEnchanterAttID1;
        private ushort mItemEnchanterAttID2;
        private ushort mItemEnchanterAttID3;
        private ushort mItemEnchanterAttID4;
        private ushort mItemEnchanterIndex1;
        private ushort mItemEnchanterIndex2;
        private ushort mItemEnchanterIndex3;
        private ushort mItemEnchanterIndex4;
        private int mItemArc;
        private int mItemDef;
        private int mItemDex;
        private int mItemHp;
        private int mItemMp;
        private ushort mItemBlessValue;
        private sbyte mItemVocation;
        /// <summary>
        /// Each item gets its own zeroed 128-byte array; the GuardSaveData setter stores the array
        /// it is given, so the caller and the item then share it.
        /// </summary>
        private byte[] mGuardSaveData = new byte[128];

        /// <summary>
        /// Wire form: a ushort byte count followed by the bytes from CompressData, so the
        /// compressed data must stay within 65535 bytes for the count to match them.
        /// </summary>
        public override void PackageWrite(PackageWriter pkg, Type sType = null)
        {
            var data = CompressData();
            ushort len = (ushort)data.Length;
            pkg.Write(len);
            pkg.Write(data, len);
        }

        public override void PackageRead(PackageProxy pkg, Type sType = null)
        {
            // A count of 0 means no data follows, and the item keeps every value it had.
            ushort readSize;
            pkg.Read(out readSize);
            var bytData = new byte[readSize];
            if (readSize == 0)
            {
                return;
            }
            pkg.Read(bytData, readSize);

            // A null result from UnCompressData also leaves the item unchanged.
            var rd = this.UnCompressData(bytData);
            if(rd == null)
            {
                return;
            }

            // Reads with bToClient false, matching the false that CompressData writes with.
            base.DataRead(rd, false);
        }

        public override void DataWrite(DataWriter pkg, bool bToClient, Type sType = null)
        {
            //这里目前仅作为 SaveAndRead时使用
            //实际在网络传输时 不走这个接口
            base.DataWrite(pkg, bToClient);
        }

        public override void DataRead(DataReader pkg, bool bToClient, Type sType = null)
        {
            //这里目前仅作为 SaveAndRead时使用
            //实际在网络传输时 不走这个接口
            base.DataRead(pkg, bToClient);
        }

        /// <summary>
        /// The static default builder cannot make a base call on another instance, so it goes
        /// through this instance method to reach base.DataWrite.
        /// </summary>
        protected void BaseDataWrite(DataWriter pkg)
        {
            base.DataWrite(pkg, false);
        }

        /// <summary>
        /// Built once, from an ItemData holding only constructor defaults (65535 slots, StackNum 1
        /// and so on). Static fields start in text order, so mRand is still null while this runs,
        /// and nothing the constructor does may touch Rand.
        /// </summary>
        static DataWriter mDefaultItem = CreateDefaultItemData();
        static DataWriter CreateDefaultItemData()
        {
            DataWriter pkg = new DataWriter();
            ItemData data = new ItemData();
            data.BaseDataWrite(pkg);

            return pkg; 
        }
        /// <summary>
        /// Derived classes may override DefaultItem; CompressData and UnCompressData both read it
        /// from the instance.
        /// </summary>
        protected virtual DataWriter DefaultItem
        {
            get
            {
                return mDefaultItem;
            }
        }

        /// <summary>
        /// One Random is shared by all items, seeded with the high-precision tick count divided by
        /// 1000.
        /// </summary>
        static Random mRand = new Random((int)(CSUtility.Support.Time.HighPrecision_GetTickCount() / 1000L));
        [FieldDontAutoSaveLoad]
        public static Random Rand  {
            get { return mRand; } 
        }

        /// <summary>
        /// Serializes the current state with bToClient false into a fresh writer, then passes its
        /// buffer and the default item's buffer to CompressArray.
        /// </summary>
        byte[] CompressData()
        {
            DataWriter defaultData = new DataWriter();
            base.DataWrite(defaultData, false);

            return CompressArray(defaultData.Ptr, this.DefaultItem.Ptr);
        }

        /// <summary>
        /// Null when UnCompressArray gives null; otherwise a reader over the restored bytes, ready
        /// for DataRead.
        /// </summary>
        DataReader UnCompressData(byte[] data)
        {
            var ptr = UnCompressArray(data, this.DefaultItem.Ptr);
            if(ptr == null)
            {
                return null;
            }
            return new DataReader(ptr);
        }

        // 危险的重新初始化数据，慎用！ 增加这个接口主要是用于重铸修改
        public void DangrousReInitData()
        {
            // Without a template nothing changes. With one, the item gets a new Guid, a new UTC
            // creation time, intensify level 0, the template's transfer id and a new durability
            // roll.
            var tem = this.mTemplate;
            if (null == tem)
                return;
            // A new ItemId makes the item a distinct instance to anything keyed by its Guid.
            this.ItemId = Guid.NewGuid();
            this.mCreateTime = DateTime.UtcNow;
            this.ItemIntensifyLv = 0;//强化等级初始化为0
            this.ItemTransfarID = tem.ItemTransfarID;
            this.UpdateDuraData(tem);


            // An exception inside this block is caught and dropped, and the changes made before it
            // remain.
            try
            {
                // Only item types outside this list reach the gem reset, and for them the
                // intensify level of 0 set above is replaced by ItemCommon's level for the
                // template quality.
                if (tem.ItemType != EItemType.Other && tem.ItemType != EItemType.Money && tem.ItemType != EItemType.Garbage && tem.ItemType != EItemType.BOXmap && tem.ItemType != EItemType.GM && tem.ItemType != EItemType.Point && tem.ItemType != EItemType.TaskItem && tem.ItemType != EItemType.IBItem && tem.ItemType != EItemType.Gem && tem.ItemType != EItemType.Resource && tem.ItemType != EItemType.Material && tem.ItemType != EItemType.stuff && tem.ItemType != EItemType.Box && tem.ItemType != EItemType.Package)
                {
                    this.mItemIntensifyLv = ItemCommon.Instance.GetIntensifyLevel(tem.ItemQuality);
                    // All six slots return to 65535 first, because EquipPunchingMax opens only
                    // slots that are still 65535.
                    this.mItemInsetGem_A = 65535;
                    this.mItemInsetGem_B = 65535;
                    this.mItemInsetGem_C = 65535;
                    this.mItemInsetGem_D = 65535;
                    this.mItemInsetGem_E = 65535;
                    this.mItemInsetGem_F = 65535;
                    // The stored ItemInitEmbedMax and ItemEmbed are reused, so the counts stay the
                    // same and only the chosen slots are drawn again; EquipPunchingMax must run
                    // first, since EquipPunching only marks slots that are 0.
                    this.EquipPunchingMax(this.ItemInitEmbedMax);//初始化孔洞数量

                    this.EquipPunching(this.ItemEmbed);//初始化孔洞数量    
                }

            }
            catch (Exception ex)
            {

            }

        }
      


        /// <summary>
        /// If the template can break, or a Rand draw falls below ItemCommon's ItemCanbrokenRate,
        /// ItemCanbroken becomes 1 and durability keeps its value; otherwise ItemCanbroken becomes
        /// 0 and durability is drawn.
        /// </summary>
        public void UpdateDuraData(ItemTemplate tpl)
        {

            if (tpl.ItemCanbroken == true)
            {
                this.ItemCanbroken = 1;
                return;
            }

            if (ItemData.Rand.NextDouble() < ItemCommon.Instance.ItemCanbrokenRate)
            {
                this.ItemCanbroken = 1;
                return;
            }

            // Rand.Next excludes its upper bound: with ItemDurabilityTop 100 the result is 50 to
            // 99, never 100.
            this.ItemCurrentDura = (byte)ItemData.Rand.Next(tpl.ItemDurabilityTop / 2, tpl.ItemDurabilityTop);
            this.ItemCanbroken = 0;
        }
        #region ItemProperty
        /// <summary>
        /// Setting Template directly leaves ItemTemlateId unchanged, while setting ItemTemlateId
        /// replaces the template.
        /// </summary>
        [FieldDontAutoSingleSaveLoad]
        [Browsable(false)]
        public ItemTemplate Template
        {
            get
            {
                return mTemplate;
            }
            set
            {
                mTemplate = value;
            }
        }
        [FieldDontAutoSingleSaveLoad]
        [Browsable(false)]
        public int DropMoneyAccount
        {
            get { return mDropMoneyAccount; }
            set { mDropMoneyAccount = value; }
        }

        /// <summary>
        /// Draws ItemInitEmbedMax by weight from the first holeNum odds, then ItemEmbed below it,
        /// and opens slots through EquipPunchingMax and EquipPunching; it returns early for null
        /// odds or for fewer odds than holeNum.
        /// </summary>
        void SetGemHoleNum(List<float> holeOdds, int holeNum)
        {
            if (holeOdds == null)
                return;

            if (holeOdds.Count < holeNum)
                return;

            float tempTotal = 0.0f;
            float randdInterval = 0f;
            float holeTemp = 0;
            for (int i = 0; i < holeNum; i++)
            {
                tempTotal += holeOdds[i];
            }

            // The odds are scaled by 10000 to integers: odds 0.5, 0.3 and 0.2 with holeNum 3 give
            // tempInt 10000 and a draw from 0 to 9999.
            int tempInt = (int)(tempTotal * 10000.0f);
            int randTempratio = ItemData.Rand.Next(0, tempInt);
            // The first hole whose running scaled total reaches the draw wins: with the odds
            // above, a draw of 6000 passes 5000 at i = 0 and stops at 8000 at i = 1, so
            // ItemInitEmbedMax becomes 2.
            for (int i = 0; i < holeNum; i++)
            {
                holeTemp += (holeOdds[i] * 10000.0f);
                if ((randTempratio >= randdInterval) && (randTempratio <= holeTemp))
                {
                    this.ItemInitEmbedMax = (byte)(i + 1);
                    break;
                }

                randdInterval += holeOdds[i];
            }

            if (this.ItemInitEmbedMax >= 1)
            {
                // ItemEmbed is drawn below half the hole count, rounded up: a maximum of 4 gives 0
                // or 1, and a maximum of 5 gives Next(3), so 0 to 2.
                if (this.ItemInitEmbedMax % 2 == 0)
                {
                    this.ItemEmbed = (byte)(ItemData.Rand.Next(this.ItemInitEmbedMax / 2));
                }
                else
                {
                    this.ItemEmbed = (byte)(ItemData.Rand.Next((this.ItemInitEmbedMax + 1) / 2));
                }
                // EquipPunchingMax runs before EquipPunching because the second call marks only
                // slots that the first has set to 0.
                this.EquipPunchingMax(this.ItemInitEmbedMax);//初始化孔洞数量
                this.EquipPunching(this.ItemEmbed);//初始化孔洞数量
            }

        }
        //初始化孔对应宝石
        public void EquipPunchingMax(byte max)
        {
            // More than 6 does nothing, since there are only six slots.
            if (max > 6)
            {
                return;
            }
            for (byte i = 0; i < max; i++)
            {
                // Starts at a random slot and walks forward, wrapping from 5 to 0, to the first
                // slot still at 65535: a start of 4 with slot 4 at 0 and slot 5 at 65535 ends at
                // 5.
                int index1 = ItemData.Rand.Next(0, 6);
                for (int j = 0; this.GetEquipPunchingNum((byte)index1) != 65535 && j < 6; j++)
                {
                    index1++;
                    if (index1 >= 6)
                    {
                        index1 = 0;
                    }
                }

                //注, 这里不需要考虑index1=-1的情况, 如果所有的孔都镶嵌了宝石, 这里最多只会循环6次;
                switch (index1 + 1)
                {
                    // index1 stays in 0 to 5, so exactly one case sets the chosen slot to 0.
                    case 1:
                        this.mItemInsetGem_A = 0;
                        break;

                    case 2:
                        this.mItemInsetGem_B = 0;
                        break;

                    case 3:
                        this.mItemInsetGem_C = 0;
                        break;

                    case 4:
                        this.mItemInsetGem_D = 0;
                        break;

                    case 5:
                        this.mItemInsetGem_E = 0;
                        break;

                    case 6:
                        this.mItemInsetGem_F = 0;
                        break;
                }
            }

        }
        /// <summary>
        /// Slot indexes are 0-based: 0 reads ItemInsetGem_A and 5 reads ItemInsetGem_F.
        /// </summary>
        public ushort GetEquipPunchingNum(byte index)
        {
            switch (index + 1)
            {
                case 1:
                    return this.ItemInsetGem_A;


                case 2:
                    return this.ItemInsetGem_B;


                case 3:
                    return this.ItemInsetGem_C;


                case 4:
                    return this.ItemInsetGem_D;


                case 5:
                    return this.ItemInsetGem_E;

                case 6:
                    return this.ItemInsetGem_F;

            }
            // Any other index, for example 6 or 255, gives ushort.MaxValue, the same value an
            // unopened slot holds after construction.
            return ushort.MaxValue;
        }


        /// <summary>
        /// Sets num distinct slots that are at 0 to 1, each found by a bounded number of random
        /// tries; a slot not found within those tries is skipped, so fewer than num slots may
        /// change.
        /// </summary>
        public void EquipPunching(byte num)
        {
            //數值有問題,
            if (num > 6)
            {
                return;
            }
            // Slots already chosen in this call are kept here so one call never picks the same
            // slot twice.
            List<int> list = new List<int>();
            for (byte j = 0; j < num; j++)
            {
                int idx = 0;
                int krand = 0;
                while (krand < 16)
                {
                    idx = ItemData.Rand.Next(0, 6);
                    krand++;
                    // A slot qualifies only when this call has not chosen it yet and it is still
                    // 0; slots at 65535 or 1 are passed over.
                    if (!(list.Contains(idx) == true) && this.GetEquipPunchingNum((byte)idx) == 0)
                        break;
                }
                if (krand < 16)
                {
                    list.Add(idx);
                    switch (idx + 1)
                    {
                        case 1:
                            this.mItemInsetGem_A = 1;
                            break;

                        case 2:
                            this.mItemInsetGem_B = 1;
                            break;

                        case 3:
                            this.mItemInsetGem_C = 1;
                            break;

                        case 4:
                            this.mItemInsetGem_D = 1;
                            break;

                        case 5:
                            this.mItemInsetGem_E = 1;
                            break;

                        case 6:
                            this.mItemInsetGem_F = 1;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 物品创建时间
        /// </summary>
        [FieldDontAutoSingleSaveLoad]
        [DBBindField("CreateTime", false)]
        public DateTime CreateTime
        {
            get { return mCreateTime; }
            set { mCreateTime = value; }
        }

        /// <summary>
        /// 物品对应的模板ID
        /// </summary>
        [DisplayName("1.物品对应的模板ID")]
        [CategoryAttribute("1.物品一般属性")]
        [DBBindField("ItemTemlateId", false)]
        public ushort ItemTemlateId
        {
            get { return mItemTemlateId; }
            set
            {
                mItemTemlateId = value;
                // Setting the id also looks up and caches the matching template, so a loaded item
                // has Template filled as a side effect.
                mTemplate = ItemTemplate.GetItemTemp(mItemTemlateId);
            }
        }

        /// <summary>
        /// 物品实例ID
        /// </summary>
        [DisplayName("2.物品实例ID")]
        [CategoryAttribute("1.物品一般属性")]
        [DBBindField("ItemId", true)]
        public Guid ItemId
        {
            get { return mItemId; }
            set { mItemId = value; }
        }

        /// <summary>
        /// 物品拥有者ID
        /// </summary>
        [DisplayName("3.物品拥有者ID")]
        [CategoryAttribute("1.物品一般属性")]
        [DBBindField("OwnerId", false)]
        [FieldDontAutoSingleSaveLoad]
        public Guid OwnerId
        {
            get { return mOwnerId; }
            set { mOwnerId = value; }
        }
        /// <summary>
        /// 物品位于的空间类型
        /// </summary>
        [DBBindField("Inventory", false)]
        public byte Inventory
        {
            get { return mInventory; }
            set { mInventory = value; }
        }

        /// <summary>
        /// 物品位于的空间类型中的位置
        /// </summary>
        [DBBindField("PosInInventory", false)]
        public byte PosInInventory
        {
            get { return mPosInInventory; }
            set { mPosInInventory = value; }
        }
        /// <summary>
        /// 物品叠加数量
        /// </summary>
        [DBBindField("StackNum", false)]
        public ushort StackNum
        {
            get { return mStackNum; }
            set { mStackNum = value; }
        }
      

        /// <summary>
        /// 物品当前耐久度
        /// </summary>
        [DisplayName("5.物品当前耐久度")]
        [CategoryAttribute("1.物品一般属性")]
        [DBBindField("ItemCurrentDura", false)]
        public byte ItemCurrentDura
        {
            get { return mItemCurrentDura; }
            set { mItemCurrentDura = value; }
        }

        /// <summary>
        /// 物品当前保质期
        /// </summary>
        [DisplayName("6.物品当前保质期")]
        [CategoryAttribute("1.物品基础属性")]
        [DBBindField("ItemShelflife", false)]
        public int ItemShelflife
        {
            get { return mItemShelflife; }
            set { mItemShelflife = value; }
        }

        /// <summary>
        /// 物品不损几率，0-100
        /// </summary>
        [DisplayName("7.物品不损几率，0-100")]
        [CategoryAttribute("1.物品基础属性")]
        [DBBindField("ItemCanbroken", false)]
        public byte ItemCanbroken
        {
            // UpdateDuraData only ever writes 0 or 1 here.
            get { return mItemCanbroken; }
            set { mItemCanbroken = value; }
        }

        /// <summary>
        /// 物品的伤害类型
        /// </summary>
        [DisplayName("8.物品的伤害类型")]
        [CategoryAttribute("1.物品基础属性")]
        [DBBindField("ItemActtType", false)]
        public sbyte ItemActtType
        {
            get { return mItemActtType; }
            set { mItemActtType = value; }
        }

        /// <summary>
        /// 物品强化等级
        /// </summary>
        [DisplayName("9.物品强化等级")]
        [CategoryAttribute("1.物品基础属性")]
        [FieldDontAutoSingleSaveLoad]
        [DBBindField("ItemIntensifyLv", false)]
        public sbyte ItemIntensifyLv
        {
            // DangrousReInitData sets this to 0, and then, for types outside its excluded list, to
            // ItemCommon's level for the template quality.
            get { return mItemIntensifyLv; }
            set { mItemIntensifyLv = value; }
        }

        /// <summary>
        /// 物品绑定状态
        /// </summary>
        [DisplayName("9.物品绑定状态 1已绑定 0 未绑定")]
        [CategoryAttribute("1.物品基础属性")]
        [FieldDontAutoSingleSaveLoad]
        [DBBindField("ItemBindState", false)]
        public sbyte ItemBindState
        {
            get { return mItemBindState; }
            set { mItemBindState = value; }
        }

        /// <summary>
        /// 物品传送点的id
        /// </summary>
        [DisplayName("物品传送点的id")]
        [CategoryAttribute("1.物品基础属性")]
        [DBBindField("ItemTransfarID", false)]
        public ushort ItemTransfarID
        {
            // Starts at 65535; DangrousReInitData copies the template's value.
            get { return mItemTransfarID; }
            set { mItemTransfarID = value; }
        }

        /// <summary>
        /// 第一次使用时间
        /// </summary>
        [DisplayName("第一次使用时间")]
        [CategoryAttribute("1.物品基础属性")]
        [DBBindField("FirstUseTime", false)]
        public DateTime FirstUseTime
        {
            get { return mFirstUseTime; }
            set { mFirstUseTime = value; }
        }

        /// <summary>
        /// 物品使用次数
        /// </summary>
        [DisplayName("物品使用次数")]
        [CategoryAttribute("1.物品基础属性")]
        [DBBindField("UseItemNum", false)]
        public byte UseItemNum
        {
            get { return mUseItemNum; }
            set { mUseItemNum = value; }
        }


        /// <summary>
        /// 物品当前解锁孔数量
        /// </summary>
        [DisplayName("1.物品解锁孔数量")]
        [CategoryAttribute("5.物品镶嵌属性")]
        [DBBindField("ItemEmbed", false)]
        public byte ItemEmbed
        {
            // The number of slots EquipPunching sets to 1; SetGemHoleNum draws it below half of
            // ItemInitEmbedMax, rounded up.
            get { return mItemEmbed; }
            set { mItemEmbed = value; }
        }

        /// <summary>
        /// 物品当前解锁孔数量上限
        /// </summary>
        [DisplayName("11.孔洞数量")]
        [CategoryAttribute("5.物品镶嵌属性")]
        [DBBindField("ItemInitEmbedMax", false)]
        public byte ItemInitEmbedMax
        {
            // The number of slots EquipPunchingMax opens; values above 6 make that call do
            // nothing.
            get { return mItemInitEmbedMax; }
            set { mItemInitEmbedMax = value; }
        }

        /// <summary>
        /// 物品孔0嵌入宝石
        /// </summary>
        [DisplayName("4.物品孔0嵌入宝石")]
        [CategoryAttribute("5.物品镶嵌属性")]
        [DBBindField("ItemInsetGem_A", false)]
        public ushort ItemInsetGem_A
        {
            // Slot index 0 in GetEquipPunchingNum, EquipPunchingMax and EquipPunching.
            get { return mItemInsetGem_A; }
            set { mItemInsetGem_A = value; }
        }

        /// <summary>
        /// 物品孔1嵌入宝石
        /// </summary>
        [DBBindField("ItemInsetGem_B", false)]
        [DisplayName("5.物品孔1嵌入宝石")]
        [CategoryAttribute("5.物品镶嵌属性")]
        public ushort ItemInsetGem_B
        {
            // Slot index 1 in the gem slot methods.
            get { return mItemInsetGem_B; }
            set { mItemInsetGem_B = value; }
        }

        /// <summary>
        /// 物品孔2嵌入宝石
        /// </summary>
        [DBBindField("ItemInsetGem_C", false)]
        [DisplayName("5.物品孔2嵌入宝石")]
        [CategoryAttribute("5.物品镶嵌属性")]
        public ushort ItemInsetGem_C
        {
            // Slot index 2 in the gem slot methods.
            get { return mItemInsetGem_C; }
            set { mItemInsetGem_C = value; }
        }

        /// <summary>
        /// 物品孔3嵌入宝石
        /// </summary>
        [DBBindField("ItemInsetGem_D", false)]
        [DisplayName("5.物品孔3嵌入宝石")]
        [CategoryAttribute("5.物品镶嵌属性")]
        public ushort ItemInsetGem_D
        {
            // Slot index 3 in the gem slot methods.
            get { return mItemInsetGem_D; }
            set { mItemInsetGem_D = value; }
        }

        /// <summary>
        /// 物品孔4嵌入宝石
        /// </summary>
        [DBBindField("ItemInsetGem_E", false)]
        [DisplayName("5.物品孔4嵌入宝石")]
        [CategoryAttribute("5.物品镶嵌属性")]
        public ushort ItemInsetGem_E
        {
            // Slot index 4 in the gem slot methods.
            get { return mItemInsetGem_E; }
            set { mItemInsetGem_E = value; }
        }

        /// <summary>
        /// 物品孔5嵌入宝石
        /// </summary>
        [DBBindField("ItemInsetGem_F", false)]
        [DisplayName("5.物品孔5嵌入宝石")]
        [CategoryAttribute("5.物品镶嵌属性")]
        public ushort ItemInsetGem_F
        {
            // Slot index 5, the last slot the gem methods reach.
            get { return mItemInsetGem_F; }
            set { mItemInsetGem_F = value; }
        }

        /// <summary>
        /// 物品随即属性1对应的词缀ID
        /// </summary>
        [DisplayName("5.随即属性1对应的词缀ID")]
        [CategoryAttribute("5.物品随即属性")]
        [DBBindField("ItemRanAttAffixID1", false)]
        public ushort ItemRanAttAffixID1
        {
            // The six random-affix IDs and the six indexes below all start at 65535 and are read
            // and written in this class only through their properties.
            get { return mItemRanAttAffixID1; }
            set { mItemRanAttAffixID1 = value; }
        }

        /// <summary>
        /// 物品随即属性2对应的词缀ID
        /// </summary>
        [DBBindField("ItemRanAttAffixID2", false)]
        [DisplayName("5.随即属性1对应的词缀ID")]
        [CategoryAttribute("5.物品随即属性")]
        public ushort ItemRanAttAffixID2
        {
            get { return mItemRanAttAffixID2; }
            set { mItemRanAttAffixID2 = value; }
        }

        /// <summary>
        /// 物品随即属性3对应的词缀ID
        /// </summary>
        [DBBindField("ItemRanAttAffixID3", false)]
        [DisplayName("5.随即属性3对应的词缀ID")]
        [CategoryAttribute("5.物品随即属性")]
        public ushort ItemRanAttAffixID3
        {
            get { return mItemRanAttAffixID3; }
            set { mItemRanAttAffixID3 = value; }
        }

        /// <summary>
        /// 物品随即属性4对应的词缀ID
        /// </summary>
        [DBBindField("ItemRanAttAffixID4", false)]
        [DisplayName("5.随即属性4对应的词缀ID")]
        [CategoryAttribute("5.物品随即属性")]
        public ushort ItemRanAttAffixID4
        {
            get { return mItemRanAttAffixID4; }
            set { mItemRanAttAffixID4 = value; }
        }

        /// <summary>
        /// 物品随即属性5对应的词缀ID
        /// </summary>
        [DBBindField("ItemRanAttAffixID5", false)]
        [DisplayName("5.随即属性5对应的词缀ID")]
        [CategoryAttribute("5.物品随即属性")]
        public ushort ItemRanAttAffixID5
        {
            get { return mItemRanAttAffixID5; }
            set { mItemRanAttAffixID5 = value; }
        }

        /// <summary>
        /// 物品随即属性6对应的词缀ID
        /// </summary>
        [DBBindField("ItemRanAttAffixID6", false)]
        [DisplayName("5.随即属性6对应的词缀ID")]
        [CategoryAttribute("5.物品随即属性")]
        public ushort ItemRanAttAffixID6
        {
            get { return mItemRanAttAffixID6; }
            set { mItemRanAttAffixID6 = value; }
        }

        /// <summary>
        /// 物品随即属性1对应的词缀索引
        /// </summary>
        [DBBindField("ItemRanAttAffixIndex1", false)]
        [DisplayName("5随即属性1对应的词缀索引")]
        [CategoryAttribute("5.物品随即属性")]
        public ushort ItemRanAttAffixIndex1
        {
            get { return mItemRanAttAffixIndex1; }
            set { mItemRanAttAffixIndex1 = value; }
        }

        /// <summary>
        /// 物品随即属性2对应的词缀索引
        /// </summary>
        [DBBindField("ItemRanAttAffixIndex2", false)]
        [DisplayName("5随即属性2对应的词缀索引")]
        [CategoryAttribute("5.物品随即属性")]
        public ushort ItemRanAttAffixIndex2
        {
            get { return mItemRanAttAffixIndex2; }
            set { mItemRanAttAffixIndex2 = value; }
        }

        /// <summary>
        /// 物品随即属性3对应的词缀索引
        /// </summary>
        [DBBindField("ItemRanAttAffixIndex3", false)]
        [DisplayName("5随即属性3对应的词缀索引")]
        [CategoryAttribute("5.物品随即属性")]
        public ushort ItemRanAttAffixIndex3
        {
            get { return mItemRanAttAffixIndex3; }
            set { mItemRanAttAffixIndex3 = value; }
        }

        /// <summary>
        /// 物品随即属性4对应的词缀索引
        /// </summary>
        [DBBindField("ItemRanAttAffixIndex4", false)]
        [DisplayName("5随即属性4对应的词缀索引")]
        [CategoryAttribute("5.物品随即属性")]
        public ushort ItemRanAttAffixIndex4
        {
            get { return mItemRanAttAffixIndex4; }
            set { mItemRanAttAffixIndex4 = value; }
        }

        /// <summary>
        /// 物品随即属性5对应的词缀索引
        /// </summary>
        [DBBindField("ItemRanAttAffixIndex5", false)]
        [DisplayName("5随即属性5对应的词缀索引")]
        [CategoryAttribute("5.物品随即属性")]
        public ushort ItemRanAttAffixIndex5
        {
            get { return mItemRanAttAffixIndex5; }
            set { mItemRanAttAffixIndex5 = value; }
        }

        /// <summary>
        /// 物品随即属性6对应的词缀索引
        /// </summary>
        [DBBindField("ItemRanAttAffixIndex6", false)]
        [DisplayName("5随即属性6对应的词缀索引")]
        [CategoryAttribute("5.物品随即属性")]
        public ushort ItemRanAttAffixIndex6
        {
            get { return mItemRanAttAffixIndex6; }
            set { mItemRanAttAffixIndex6 = value; }
        }

        /// <summary>
        /// 物品前缀对应ID
        /// </summary>
        [DBBindField("ItemPrefixID", false)]
        [DisplayName("5物品前缀对应ID")]
        [CategoryAttribute("5.物品镶嵌属性")]
        public ushort ItemPrefixID
        {
            // Prefix and postfix IDs and indexes also start at 65535.
            get { return mItemPrefixID; }
            set { mItemPrefixID = value; }
        }


        /// <summary>
        /// 物品前缀对应Index
        /// </summary>
        [DBBindField("ItemPrefixIndex", false)]
        [DisplayName("5物品前缀对应Index")]
        [CategoryAttribute("5.物品镶嵌属性")]
        public ushort ItemPrefixIndex
        {
            get { return mItemPrefixIndex; }
            set { mItemPrefixIndex = value; }
        }

        /// <summary>
        /// 物品后缀对应ID
        /// </summary>
        [DBBindField("ItemPosfixID", false)]
        [DisplayName("5物品后缀对应ID")]
        [CategoryAttribute("5.物品词缀属性")]
        public ushort ItemPosfixID
        {
            get { return mItemPosfixID; }
            set { mItemPosfixID = value; }
        }

        /// <summary>
        /// 物品后缀对应Index
        /// </summary>
        [DBBindField("ItemPosfixIndex", false)]
        [DisplayName("5物品后缀对应Index")]
        [CategoryAttribute("5.物品词缀属性")]
        public ushort ItemPosfixIndex
        {
            get { return mItemPosfixIndex; }
            set { mItemPosfixIndex = value; }
        }

        /// <summary>
        /// 物品卓越属性1对应的词缀ID
        /// </summary>
        [DBBindField("ItemExcellentAffixID1", false)]
        [DisplayName("5物品卓越属性1对应的词缀ID")]
        [CategoryAttribute("5.物品卓越属性")]
        public ushort ItemExcellentAffixID1
        {
            // The excellent-affix IDs and indexes start at 65535.
            get { return mItemExcellentAffixID1; }
            set { mItemExcellentAffixID1 = value; }
        }

        /// <summary>
        /// 物品卓越属性2对应的词缀ID
        /// </summary>
        [DBBindField("ItemExcellentAffixID2", false)]
        [DisplayName("5物品卓越属性2对应的词缀ID")]
        [CategoryAttribute("5.物品卓越属性")]
        public ushort ItemExcellentAffixID2
        {
            get { return mItemExcellentAffixID2; }
            set { mItemExcellentAffixID2 = value; }
        }

        /// <summary>
        /// 物品卓越属性3对应的词缀ID
        /// </summary>
        [DBBindField("ItemExcellentAffixID3", false)]
        [DisplayName("5物品卓越属性3对应的词缀ID")]
        [CategoryAttribute("5.物品卓越属性")]
        public ushort ItemExcellentAffixID3
        {
            get { return mItemExcellentAffixID3; }
            set { mItemExcellentAffixID3 = value; }
        }

        /// <summary>
        /// 物品卓越属性4对应的词缀ID
        /// </summary>
        [DBBindField("ItemExcellentAffixID4", false)]
        [DisplayName("5物品卓越属性4对应的词缀ID")]
        [CategoryAttribute("5.物品卓越属性")]
        public ushort ItemExcellentAffixID4
        {
            get { return mItemExcellentAffixID4; }
            set { mItemExcellentAffixID4 = value; }
        }

        /// <summary>
        /// 物品卓越属性1对应的词缀Index
        /// </summary>
        [DBBindField("ItemExcellentAffixIndex1", false)]
        [DisplayName("5物品卓越属性1对应的词缀Index")]
        [CategoryAttribute("5.物品卓越属性")]
        public ushort ItemExcellentAffixindex1
        {
            // The property name has a lower-case "i" while the bound field name uses "Index", so
            // code that finds properties by name must use ItemExcellentAffixindex1 through
            // ItemExcellentAffixindex4.
            get { return mItemExcellentAffixIndex1; }
            set { mItemExcellentAffixIndex1 = value; }
        }

        /// <summary>
        /// 物品卓越属性2对应的词缀Index
        /// </summary>
        [DBBindField("ItemExcellentAffixIndex2", false)]
        [DisplayName("5物品卓越属性2对应的词缀Index")]
        [CategoryAttribute("5.物品卓越属性")]
        public ushort ItemExcellentAffixindex2
        {
            get { return mItemExcellentAffixIndex2; }
            set { mItemExcellentAffixIndex2 = value; }
        }

        /// <summary>
        /// 物品卓越属性3对应的词缀Index
        /// </summary>
        [DBBindField("ItemExcellentAffixIndex3", false)]
        [DisplayName("5物品卓越属性3对应的词缀Index")]
        [CategoryAttribute("5.物品卓越属性")]
        public ushort ItemExcellentAffixindex3
        {
            get { return mItemExcellentAffixIndex3; }
            set { mItemExcellentAffixIndex3 = value; }
        }

        /// <summary>
        /// 物品卓越属性4对应的词缀Index
        /// </summary>
        [DBBindField("ItemExcellentAffixIndex4", false)]
        [DisplayName("5物品卓越属性4对应的词缀Index")]
        [CategoryAttribute("5.物品卓越属性")]
        public ushort ItemExcellentAffixindex4
        {
            get { return mItemExcellentAffixIndex4; }
            set { mItemExcellentAffixIndex4 = value; }
        }

        /// <summary>
        /// 物品强化连锁属性1对应的词缀ID
        /// </summary>
        [DBBindField("ItemStrenAffixID1", false)]
        [DisplayName("5物品强化连锁属性1对应的词缀ID")]
        [CategoryAttribute("5.物品强化连锁属性")]
        public ushort ItemStrenAffixID1
        {
            // The three stren-affix IDs and three indexes start at 65535.
            get { return mItemStrenAffixID1; }
            set { mItemStrenAffixID1 = value; }
        }

        /// <summary>
        /// 物品强化连锁属性2对应的词缀ID
        /// </summary>
        [DBBindField("ItemStrenAffixID2", false)]
        [DisplayName("5物品强化连锁属性2对应的词缀ID")]
        [CategoryAttribute("5.物品强化连锁属性")]
        public ushort ItemStrenAffixID2
        {
            get { return mItemStrenAffixID2; }
            set { mItemStrenAffixID2 = value; }
        }

        /// <summary>
        /// 物品强化连锁属性3对应的词缀ID
        /// </summary>
        [DBBindField("ItemStrenAffixID3", false)]
        [DisplayName("5物品强化连锁属性3对应的词缀ID")]
        [CategoryAttribute("5.物品强化连锁属性")]
        public ushort ItemStrenAffixID3
        {
            get { return mItemStrenAffixID3; }
            set { mItemStrenAffixID3 = value; }
        }

        /// <summary>
        /// 物品强化连锁属性1对应的词缀Index
        /// </summary>
        [DBBindField("ItemStrenAffixIndex1", false)]
        [DisplayName("5物品强化连锁属性1对应的词缀Index")]
        [CategoryAttribute("5.物品强化连锁属性")]
        public ushort ItemStrenAffixIndex1
        {
            get { return mItemStrenAffixIndex1; }
            set { mItemStrenAffixIndex1 = value; }
        }

        /// <summary>
        /// 物品强化连锁属性2对应的词缀Index
        /// </summary>
        [DBBindField("ItemStrenAffixIndex2", false)]
        [DisplayName("5物品强化连锁属性2对应的词缀Index")]
        [CategoryAttribute("5.物品强化连锁属性")]
        public ushort ItemStrenAffixIndex2
        {
            get { return mItemStrenAffixIndex2; }
            set { mItemStrenAffixIndex2 = value; }
        }

        /// <summary>
        /// 物品强化连锁属性3对应的词缀Index
        /// </summary>
        [DBBindField("ItemStrenAffixIndex3", false)]
        [DisplayName("5物品强化连锁属性3对应的词缀Index")]
        [CategoryAttribute("5.物品强化连锁属性")]
        public ushort ItemStrenAffixIndex3
        {
            get { return mItemStrenAffixIndex3; }
            set { mItemStrenAffixIndex3 = value; }
        }

        /// <summary>
        /// 物品套装属性1ID
        /// </summary>
        [DBBindField("ItemSuitAttributeID1", false)]
        [DisplayName("5物品套装属性1ID")]
        [CategoryAttribute("6.物品套装属性")]
        public ushort ItemSuitAttributeID1
        {
            // Suit IDs and indexes start at 65535, while the six suit values further down are ints
            // that start at 0.
            get { return mItemSuitAttributeID1; }
            set { mItemSuitAttributeID1 = value; }
        }

        /// <summary>
        /// 物品套装属性2ID
        /// </summary>
        [DBBindField("ItemSuitAttributeID2", false)]
        [DisplayName("5物品套装属性2 ID")]
        [CategoryAttribute("6.物品套装属性")]
        public ushort ItemSuitAttributeID2
        {
            get { return mItemSuitAttributeID2; }
            set { mItemSuitAttributeID2 = value; }
        }

        /// <summary>
        /// 物品套装属性3ID
        /// </summary>
        [DBBindField("ItemSuitAttributeID3", false)]
        [DisplayName("5物品套装属性3 ID")]
        [CategoryAttribute("6.物品套装属性")]
        public ushort ItemSuitAttributeID3
        {
            get { return mItemSuitAttributeID3; }
            set { mItemSuitAttributeID3 = value; }
        }

        /// <summary>
        /// 物品套装属性4ID
        /// </summary>
        [DBBindField("ItemSuitAttributeID4", false)]
        [DisplayName("5物品套装属性4 ID")]
        [CategoryAttribute("6.物品套装属性")]
        public ushort ItemSuitAttributeID4
        {
            get { return mItemSuitAttributeID4; }
            set { mItemSuitAttributeID4 = value; }
        }

        /// <summary>
        /// 物品套装属性5ID
        /// </summary>
        [DBBindField("ItemSuitAttributeID5", false)]
        [DisplayName("5物品套装属性5ID")]
        [CategoryAttribute("6.物品套装属性")]
        public ushort ItemSuitAttributeID5
        {
            get { return mItemSuitAttributeID5; }
            set { mItemSuitAttributeID5 = value; }
        }

        /// <summary>
        /// 物品套装属性6ID
        /// </summary>
        [DBBindField("ItemSuitAttributeID6", false)]
        [DisplayName("5物品套装属性6ID")]
        [CategoryAttribute("6.物品套装属性")]
        public ushort ItemSuitAttributeID6
        {
            get { return mItemSuitAttributeID6; }
            set { mItemSuitAttributeID6 = value; }
        }

        /// <summary>
        /// 物品套装属性1Index
        /// </summary>
        [DBBindField("ItemSuitAttributeIndex1", false)]
        [DisplayName("5物品套装属性1Index")]
        [CategoryAttribute("6.物品套装属性")]
        public ushort ItemSuitAttributeIndex1
        {
            get { return mItemSuitAttributeIndex1; }
            set { mItemSuitAttributeIndex1 = value; }
        }

        /// <summary>
        /// 物品套装属性2 Index
        /// </summary>
        [DBBindField("ItemSuitAttributeIndex2", false)]
        [DisplayName("5物品套装属性2 Index")]
        [CategoryAttribute("6.物品套装属性")]
        public ushort ItemSuitAttributeIndex2
        {
            get { return mItemSuitAttributeIndex2; }
            set { mItemSuitAttributeIndex2 = value; }
        }

        /// <summary>
        /// 物品套装属性3 Index
        /// </summary>
        [DBBindField("ItemSuitAttributeIndex3", false)]
        [DisplayName("5物品套装属性3 Index")]
        [CategoryAttribute("6.物品套装属性")]
        public ushort ItemSuitAttributeIndex3
        {
            get { return mItemSuitAttributeIndex3; }
            set { mItemSuitAttributeIndex3 = value; }
        }

        /// <summary>
        /// 物品套装属性4 Index
        /// </summary>
        [DBBindField("ItemSuitAttributeIndex4", false)]
        [DisplayName("5物品套装属性4 Index")]
        [CategoryAttribute("6.物品套装属性")]
        public ushort ItemSuitAttributeIndex4
        {
            get { return mItemSuitAttributeIndex4; }
            set { mItemSuitAttributeIndex4 = value; }
        }

        /// <summary>
        /// 物品套装属性5 Index
        /// </summary>
        [DBBindField("ItemSuitAttributeIndex5", false)]
        [DisplayName("5物品套装属性 5 Index")]
        [CategoryAttribute("6.物品套装属性")]
        public ushort ItemSuitAttributeIndex5
        {
            get { return mItemSuitAttributeIndex5; }
            set { mItemSuitAttributeIndex5 = value; }
        }

        /// <summary>
        /// 物品套装属性6 Index
        /// </summary>
        [DBBindField("ItemSuitAttributeIndex6", false)]
        [DisplayName("5物品套装属性 6 Index")]
        [CategoryAttribute("6.物品套装属性")]
        public ushort ItemSuitAttributeIndex6
        {
            get { return mItemSuitAttributeIndex6; }
            set { mItemSuitAttributeIndex6 = value; }
        }

        /// <summary>
        /// 物品套装属性1 数值
        /// </summary>
        [DBBindField("ItemSuitAttributeValue1", false)]
        [DisplayName("5.物品套装属性1 数值")]
        [CategoryAttribute("6.物品套装属性")]
        public int ItemSuitAttributeValue1
        {
            // Suit values are signed ints, so negative values can be stored.
            get { return mItemSuitAttributeValue1; }
            set { mItemSuitAttributeValue1 = value; }
        }

        /// <summary>
        /// 物品套装属性2 数值
        /// </summary>
        [DBBindField("ItemSuitAttributeValue2", false)]
        [DisplayName("5.物品套装属性2 数值")]
        [CategoryAttribute("6.物品套装属性")]
        public int ItemSuitAttributeValue2
        {
            get { return mItemSuitAttributeValue2; }
            set { mItemSuitAttributeValue2 = value; }
        }

        /// <summary>
        /// 物品套装属性3 数值
        /// </summary>
        [DisplayName("5.物品套装属性3 数值")]
        [CategoryAttribute("6.物品套装属性")]
        [DBBindField("ItemSuitAttributeValue3", false)]
        public int ItemSuitAttributeValue3
        {
            get { return mItemSuitAttributeValue3; }
            set { mItemSuitAttributeValue3 = value; }
        }

        /// <summary>
        /// 物品套装属性4 数值
        /// </summary>
        [DBBindField("ItemSuitAttributeValue4", false)]
        [DisplayName("5.物品套装属性4 数值")]
        [CategoryAttribute("6.物品套装属性")]
        public int ItemSuitAttributeValue4
        {
            get { return mItemSuitAttributeValue4; }
            set { mItemSuitAttributeValue4 = value; }
        }

        /// <summary>
        /// 物品套装属性5 数值
        /// </summary>
        [DBBindField("ItemSuitAttributeValue5", false)]
        [DisplayName("5.物品套装属性5 数值")]
        [CategoryAttribute("6.物品套装属性")]
        public int ItemSuitAttributeValue5
        {
            get { return mItemSuitAttributeValue5; }
            set { mItemSuitAttributeValue5 = value; }
        }

        /// <summary>
        /// 物品套装属性6 数值
        /// </summary>
        [DBBindField("ItemSuitAttributeValue6", false)]
        [DisplayName("5.物品套装属性6 数值")]
        [CategoryAttribute("6.物品套装属性")]
        public int ItemSuitAttributeValue6
        {
            get { return mItemSuitAttributeValue6; }
            set { mItemSuitAttributeValue6 = value; }
        }

        /// <summary>
        /// 注名名称
        /// </summary>
        [FieldDontAutoSaveLoad]
        [DBBindField("ItemUserInname", false)]
        [DisplayName("注名名称")]
        [CategoryAttribute("6.物品一般属性")]
        public string ItemUserInname
        {
            // Starts as an empty string; the setter also accepts null.
            get { return mItemUserInname; }
            set { mItemUserInname = value; }
        }


        /// <summary>
        /// 物品附魔属性1ID
        /// </summary>
        [DBBindField("ItemEnchanterAttID1", false)]
        [DisplayName("物品附魔属性1ID")]
        [CategoryAttribute("6.物品一般属性")]
        public ushort ItemEnchanterAttID1
        {
            get { return mItemEnchanterAttID1; }
            set { mItemEnchanterAttID1 = value; }
        }

        /// <summary>
        /// 物品附魔属性2ID
        /// </summary>
        [DBBindField("ItemEnchanterAttID2", false)]
        [DisplayName("物品附魔属性2ID")]
        [CategoryAttribute("6.物品一般属性")]
        public ushort ItemEnchanterAttID2
        {
            get { return mItemEnchanterAttID2; }
            set { mItemEnchanterAttID2 = value; }
        }

        /// <summary>
        /// 物品附魔属性3ID
        /// </summary>
        [DBBindField("ItemEnchanterAttID3", false)]
        [DisplayName("物品附魔属性3ID")]
        [CategoryAttribute("6.物品一般属性")]
        public ushort ItemEnchanterAttID3
        {
            get { return mItemEnchanterAttID3; }
            set { mItemEnchanterAttID3 = value; }
        }

        /// <summary>
        /// 物品附魔属性4ID
        /// </summary>
        [DBBindField("ItemEnchanterAttID4", false)]
        [DisplayName("物品附魔属性4ID")]
        [CategoryAttribute("6.物品一般属性")]
        public ushort ItemEnchanterAttID4
        {
            get { return mItemEnchanterAttID4; }
            set { mItemEnchanterAttID4 = value; }
        }

        /// <summary>
        /// 物品附魔1索引
        /// </summary>
        [DBBindField("ItemEnchanterIndex1", false)]
        [DisplayName("物品附魔1索引")]
        [CategoryAttribute("6.物品一般属性")]
        public ushort ItemEnchanterIndex1
        {
            get { return mItemEnchanterIndex1; }
            set { mItemEnchanterIndex1 = value; }
        }

        /// <summary>
        /// 物品附魔2索引
        /// </summary>
        [DBBindField("ItemEnchanterIndex2", false)]
        [DisplayName("物品附魔2索引")]
        [CategoryAttribute("6.物品一般属性")]
        public ushort ItemEnchanterIndex2
        {
            get { return mItemEnchanterIndex2; }
            set { mItemEnchanterIndex2 = value; }
        }

        /// <summary>
        /// 物品附魔3索引
        /// </summary>
        [DBBindField("ItemEnchanterIndex3", false)]
        [DisplayName("物品附魔3索引")]
        [CategoryAttribute("6.物品一般属性")]
        public ushort ItemEnchanterIndex3
        {
            get { return mItemEnchanterIndex3; }
            set { mItemEnchanterIndex3 = value; }
        }

        /// <summary>
        /// 物品附魔4索引
        /// </summary>
        [DBBindField("ItemEnchanterIndex4", false)]
        [DisplayName("物品附魔4索引")]
        [CategoryAttribute("6.物品一般属性")]
        public ushort ItemEnchanterIndex4
        {
            get { return mItemEnchanterIndex4; }
            set { mItemEnchanterIndex4 = value; }
        }

        /// <summary>
        /// 物品伤害
        /// </summary>
        [DBBindField("ItemArc", false)]
        [DisplayName("2.物品伤害")]
        [CategoryAttribute("2.物品装备属性")]
        public int ItemArc
        {
            // The stat values start at 0 and are only stored here; nothing in this class computes
            // them.
            get { return mItemArc; }
            set { mItemArc = value; }
        }

        /// <summary>
        /// 物品防御
        /// </summary>
        [DBBindField("ItemDef", false)]
        [DisplayName("2.物品防御")]
        [CategoryAttribute("2.物品装备属性")]
        public int ItemDef
        {
            get { return mItemDef; }
            set { mItemDef = value; }
        }

        /// <summary>
        /// 物品速度
        /// </summary>
        [DBBindField("ItemDex", false)]
        [DisplayName("2.物品速度")]
        [CategoryAttribute("2.物品装备属性")]
        public int ItemDex
        {
            get { return mItemDex; }
            set { mItemDex = value; }
        }

        /// <summary>
        /// 物品HP
        /// </summary>
        [DBBindField("ItemHp", false)]
        [DisplayName("2.物品HP")]
        [CategoryAttribute("2.物品装备属性")]
        public int ItemHp
        {
            get { return mItemHp; }
            set { mItemHp = value; }
        }

        /// <summary>
        /// 物品MP
        /// </summary>
        [DBBindField("ItemMp", false)]
        [DisplayName("2.物品MP")]
        [CategoryAttribute("2.物品装备属性")]
        public int ItemMp
        {
            get { return mItemMp; }
            set { mItemMp = value; }
        }

        /// <summary>
        /// 物品祝福值
        /// </summary>
        [DBBindField("ItemBlessValue", false)]
        [DisplayName("2.物品祝福值")]
        [CategoryAttribute("2.物品装备属性")]
        public ushort ItemBlessValue
        {
            // As a ushort, the bless value ranges from 0 to 65535.
            get { return mItemBlessValue; }
            set { mItemBlessValue = value; }
        }

        /// <summary>
        /// 物品的职业
        /// </summary>
        [DBBindField("ItemVocation", false)]
        public sbyte ItemVocation
        {
            get { return mItemVocation; }
            set { mItemVocation = value; }
        }

        /// <summary>
        /// 守护石数据
        /// </summary>
        [DBBindField("GuardSaveData", false)]
        public byte[] GuardSaveData
        {
            // The getter returns the stored array itself, so writing into it changes the item's
            // data directly.
            get { return mGuardSaveData; }
            set { mGuardSaveData = value; }
        }
        #endregion
    }
}
