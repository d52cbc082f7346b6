/*
 * Holds the saved state of one game item, packs it for transfer, and rolls its random attributes
 * from an ItemTemplate. Packing runs PackageWrite, CompressData and the base DataWrite, and
 * unpacking runs PackageRead, UnCompressData and the base DataRead; both directions pair the
 * item's bytes with those of a default ItemData built once in a static field. Generation starts at
 * DangrousReInitData, which needs Template set first (the ItemTemlateId setter looks it up), then
 * calls the durability, affix, gem-hole and strengthen rolls in a fixed order. Every roll draws
 * from one static Random shared by all instances, so call order changes results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CSUtility;
using CSUtility.Support;
using RPC;

namespace GameData.Item
{
    // 因为之前命名的避免问题，属性ItemTemlateId也表示ItemTemplate的ID
    [CSUtility.DBBindTable("ItemData", CSUtility.EDBType.DATA)]
    [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ItemData : RPC.IAutoSaveAndLoad
    {
        /// <summary>
        /// Writes the item as a 16-bit byte count followed by the bytes CompressData returns;
        /// PackageRead expects exactly this layout. The sType argument is not used, and the payload
        /// is always produced with bToClient false, whoever receives it.
        /// </summary>
        public override void PackageWrite(PackageWriter pkg, Type sType = null)
        {
            byte[] buffer = this.CompressData();
            // The count is written as a ushort because that is the width PackageRead reads back
            // before the payload.
            ushort len = (ushort)buffer.Length;
            pkg.Write(len);
            // Only len bytes are written, so the receiver's read of the same count lines up with
            // the end of this item's data.
            pkg.Write(buffer, len);
        }

        /// <summary>
        /// Reverses PackageWrite: read the count, read that many bytes, decompress them against
        /// DefaultItem, then let the base class fill the fields. On a zero count, or when
        /// UnCompressData returns null, the method returns early and every field keeps the value it
        /// had before the call, so a reused instance is not cleared.
        /// </summary>
        public override void PackageRead(PackageProxy pkg, Type sType = null)
        {
            ushort len;
            pkg.Read(out len);
            byte[] data = new byte[len];
            // The buffer is allocated before this test; a zero count returns without reading any
            // payload bytes from the package.
            if (len == 0)
                return;
            pkg.Read(data, len);
            RPC.DataReader reader = this.UnCompressData(data);
            if (reader == null)
                return;
            // Calls base.DataRead directly with bToClient false, matching the false that
            // CompressData used when the bytes were written.
            base.DataRead(reader, false);
        }

        #region 通用存取数据
        /// <summary>
        /// Both overrides only forward to the base implementation and do not pass sType on.
        /// </summary>
        public override void DataWrite(DataWriter pkg, bool bToClient, Type sType = null)
        {
            base.DataWrite(pkg, bToClient);
        }

        public override void DataRead(DataReader pkg, bool bToClient, Type sType = null)
        {
            base.DataRead(pkg, bToClient);
        }

        /// <summary>
        /// Exposes base.DataWrite for another instance: a static method cannot use the base
        /// keyword, because base refers only to the current object, so CreateDefaultItemData calls
        /// this helper on the object it builds.
        /// </summary>
        protected void BaseDataWrite(RPC.DataWriter pkg)
        {
            base.DataWrite(pkg, false);
        }

        /// <summary>
        /// Builds the reference bytes used by CompressData and UnCompressData: a new ItemData with
        /// every field at its initializer value (gem and affix slots at ushort.MaxValue, StackNum
        /// 1, FirstUseTime at the moment of construction), written with bToClient false.
        /// </summary>
        static RPC.DataWriter CreateDefaultItemData()
        {
            RPC.DataWriter pkg = new RPC.DataWriter();

            ItemData temp = new ItemData();

            temp.BaseDataWrite(pkg);

            return pkg;
        }
        /// <summary>
        /// Created once by the static initializer and shared by all instances. PackageWrite and
        /// PackageRead both hand these same bytes to the array helpers, so the two directions stay
        /// paired.
        /// </summary>
        static RPC.DataWriter mDefaultItem = CreateDefaultItemData();
        /// <summary>
        /// Virtual so a derived class can supply other reference bytes; CompressData and
        /// UnCompressData both read it through this property, so an override changes both
        /// directions together.
        /// </summary>
        protected virtual DataWriter DefaultItem
        {
            get
            {
                return mDefaultItem;
            }
        }

        /// <summary>
        /// 压缩数据
        /// </summary>
        /// <returns></returns>
        private byte[] CompressData()
        {
            // Serializes the current fields into a fresh writer with bToClient false, then passes
            // those bytes and the default item's bytes to CompressArray.
            RPC.DataWriter pkg = new RPC.DataWriter();
            base.DataWrite(pkg, false);
            return CompressArray(pkg.Ptr, DefaultItem.Ptr);
        }

        /// <summary>
        /// 解压缩
        /// </summary>
        /// <param name="data"></param>
        private RPC.DataReader UnCompressData(byte[] data)
        {
            // Uses the same DefaultItem bytes as the writing side; a null result is passed on as
            // null so PackageRead can stop without touching any field.
            var tempData = UnCompressArray(data, DefaultItem.Ptr);
            if (tempData == null)
                return null;
            return new RPC.DataReader(tempData);
        }
        #endregion

        /// <summary>
        /// One generator for every ItemData, seeded once from the high-precision tick count divided
        /// by 1000. Because all instances draw from it, the values one item gets depend on how many
        /// draws other items made before it.
        /// </summary>
        static Random mRand = new Random((int)(CSUtility.Support.Time.HighPrecision_GetTickCount() / 1000));
        [RPC.FieldDontAutoSaveLoad]
        public static Random Rand
        {
            get { return mRand; }
        }

        #region 动态属性
        /// <summary>
        /// Cached template for ItemTemlateId; DangrousReInitData and UpdateGemHoleData read it and
        /// return without changes when it is null.
        /// </summary>
        ItemTemplate mTemplate;
        // 丢弃道具的时候 丢掉的动态金额
        int mDropMoneyAccount = 0;


        /// <summary>
        /// Set to DateTime.Now by DangrousReInitData; otherwise it holds whatever was loaded or
        /// assigned.
        /// </summary>
        DateTime mCreateTime;

        /************************************************************************/
        /* 物品一般属性                                                         */
        /************************************************************************/
        // 动态变量不写数据库
        [Browsable(false)]
        [RPC.FieldDontAutoSingleSaveLoad]
        public ItemTemplate Template
        {
            get { return mTemplate; }
            set { mTemplate = value; }
        }

        [Browsable(false)]
        [RPC.FieldDontAutoSingleSaveLoad]
        public int DropMoneyAccount
        {
            get { return mDropMoneyAccount; }
            set { mDropMoneyAccount = value; }
        }


        [DBBindField("CreateTime", false, 50)]
        [RPC.FieldDontAutoSingleSaveLoad]
        public DateTime CreateTime
        {
            get { return mCreateTime; }
            set { mCreateTime = value; }
        }

        /// <summary>
        /// Setting the ID also refreshes mTemplate through ItemTemplate.GetItemTemp, so this setter
        /// must run before DangrousReInitData. Assigning Template directly does not change the
        /// stored ID.
        /// </summary>
        ushort mItemTemlateId;
        [DBBindField("ItemTemlateId", false, 50)]
        [DisplayName("1.物品对应的模板ID")]
        [Category("1.物品一般属性")]
        public ushort ItemTemlateId 
        {
            get { return mItemTemlateId; }
            set
            {
                mItemTemlateId = value;
                // The lookup runs on every assignment, including loads that set this property, so
                // the template follows the ID after unpacking too.
                mTemplate = ItemTemplate.GetItemTemp(mItemTemlateId);
            }
        }

        System.Guid mItemId;
        [DBBindField("ItemId", false, 50)]
        [Category("1.物品一般属性")]
        [DisplayName("2.物品实例ID")]
        public System.Guid ItemId
        {
            get { return mItemId; }
            set
            {
                mItemId = value;
            }
        }

        System.Guid mOwnerId;
        [DBBindField("OwnerId", false, 50)]
        [Category("1.物品一般属性")]
        [DisplayName("3.物品拥有者ID")]
        [RPC.FieldDontAutoSingleSaveLoad]
        public Guid OwnerId
        {
            get { return mOwnerId; }
            set { mOwnerId = value; }
        }

        byte mInventory;
        [DBBindField("Inventory", false, 50)]
        /// <summary>
        /// 仓库类型——当物品在拾起未放入背包时，需要存放在其他在其他地方，此属性描述了此物品存放的位置
        /// </summary>
        public byte Inventory
        {
            get { return mInventory; }
            set { mInventory = value; }
        }

        byte mPosInInventory;
        [DBBindField("PosInInventory", false, 50)]
        public byte PosInInventory
        {
            get { return mPosInInventory; }
            set { mPosInInventory = value; }
        }

        /// <summary>
        /// Initialized to 1, so a fresh instance and the static default item both carry a stack of
        /// 1.
        /// </summary>
        ushort mStackNum = 1;
        [DBBindField("StackNum", false, 50)]
        public ushort StackNum
        {
            get { return mStackNum; }
            set { mStackNum = value; }
        }

        /// <summary>
        /// Written by UpdateDuraData only on the path that rolls durability; on the other paths it
        /// keeps its previous value.
        /// </summary>
        byte mItemCurrentDura;
        /// <summary>
        ///  物品当前耐久度
        /// </summary>
        [DBBindField("ItemCurrentDura", false, 50)]
        [Category("1.物品一般属性")]
        [DisplayName("5.物品当前耐久度")]
        public byte ItemCurrentDura
        {
            get { return mItemCurrentDura; }
            set { mItemCurrentDura = value; }
        }

        int mItemShelflife;
        /// <summary>
        /// 物品当前保质期
        /// </summary>
        [DBBindField("ItemShelflife", false, 50)]
        [Category("1.物品基础属性")]
        [DisplayName("6.物品当前保质期")]
        public int ItemShelflife
        {
            get { return mItemShelflife; }
            set { mItemShelflife = value; }
        }

        /// <summary>
        /// UpdateDuraData only ever writes 1 or 0 here: 1 when the template flag or the rate roll
        /// applies, 0 after durability was rolled.
        /// </summary>
        byte mItemCanbroken;
        [DBBindField("ItemCanbroken", false, 50)]
        [Category("1.物品基础属性")]
        [DisplayName("7.物品不损几率，0-100")]
        public byte ItemCanbroken
        {
            get { return mItemCanbroken; }
            set { mItemCanbroken = value; }
        }

        sbyte mItemActtType;
        [DBBindField("ItemActtType", false, 50)]
        /// <summary>
        /// 物品的伤害类型
        /// </summary>
        [Category("1.物品基础属性")]
        [DisplayName("8.物品的伤害类型")]
        public sbyte ItemActtType
        {
            get { return mItemActtType; }
            set { mItemActtType = value; }
        }

        /// <summary>
        /// Reset to 0 by DangrousReInitData, then for equipment types set from ItemCommon's level
        /// for the template quality, and in the fixed-attribute branch overwritten again by the
        /// template's own level.
        /// </summary>
        sbyte mItemIntensifyLv;
        [DBBindField("ItemIntensifyLv", false, 50)]
        /// <summary>
        /// 物品强化等级
        /// </summary>
        [Category("1.物品基础属性")]
        [RPC.FieldDontAutoSingleSaveLoad]
        [DisplayName("9.物品强化等级")]
        public sbyte ItemIntensifyLv
        {
            get { return mItemIntensifyLv; }
            set { mItemIntensifyLv = value; }
        }

        sbyte mItemBindState;
        [DBBindField("ItemBindState", false, 50)]
        /// <summary>
        /// 物品绑定状态
        /// </summary>
        [Category("1.物品基础属性")]
        [DisplayName("9.物品绑定状态 1已绑定 0 未绑定")]
        [RPC.FieldDontAutoSingleSaveLoad]
        public sbyte ItemBindState
        {
            get { return mItemBindState; }
            set { mItemBindState = value; }
        }

        /// <summary>
        /// 物品传送点的id
        /// </summary>
        ushort mItemTransfarID = ushort.MaxValue;
        /// <summary>
        /// Starts at ushort.MaxValue on a new instance; DangrousReInitData replaces it with the
        /// template's value for every item type.
        /// </summary>
        [DBBindField("ItemTransfarID", false, 50)]
        [Category("1.物品基础属性")]
        [DisplayName("物品传送点的id")]
        public ushort ItemTransfarID
        {
            get { return mItemTransfarID; }
            set { mItemTransfarID = value; }
        }

        /// <summary>
        /// Initialized to the time the instance is constructed, which for the static default item
        /// is when the type is first initialized.
        /// </summary>
        DateTime mFirstUseTime = System.DateTime.Now;
        [DBBindField("FirstUseTime", false, 50)]
        [Category("1.物品基础属性")]
        [DisplayName("第一次使用时间")]
        public DateTime FirstUseTime
        {
            get { return mFirstUseTime; }
            set { mFirstUseTime = value; }
        }

        byte mUseItemNum;
        [DBBindField("UseItemNum", false, 50)]
        [Category("1.物品基础属性")]
        [DisplayName("物品使用次数")]
        public byte UseItemNum
        {
            get { return mUseItemNum; }
            set { mUseItemNum = value; }
        }

        /// <summary>
        /// Number of holes requested from EquipPunching; set by SetGemHoleNum or copied from the
        /// template's unlock count in the fixed branch.
        /// </summary>
        byte mItemEmbed;
        [DBBindField("ItemEmbed", false, 50)]
        [Category("5.物品镶嵌属性")]
        [DisplayName("1.物品解锁孔数量")]
        public byte ItemEmbed
        {
            get { return mItemEmbed; }
            set { mItemEmbed = value; }
        }

        /// <summary>
        /// Number of holes requested from EquipPunchingMax; 0 on a new instance, and SetGemHoleNum
        /// acts on it only when it ends up at least 1.
        /// </summary>
        byte mItemInitEmbedMax;
        [DBBindField("ItemInitEmbedMax", false, 50)]
        [Category("5.物品镶嵌属性")]
        [DisplayName("11.孔洞数量")]
        public byte ItemInitEmbedMax
        {
            get { return mItemInitEmbedMax; }
            set { mItemInitEmbedMax = value; }
        }

        /// <summary>
        /// The six gem slots A to F share one code: ushort.MaxValue means no hole, EquipPunchingMax
        /// writes 0, and EquipPunching turns a 0 into 1. GetEquipPunchingNum maps index 0 to 5 onto
        /// these fields in order.
        /// </summary>
        ushort mItemInsetGem_A = ushort.MaxValue;
        [DBBindField("ItemInsetGem_A", false, 50)]
        [Category("5.物品镶嵌属性")]
        [DisplayName("4.物品孔0嵌入宝石")]
        public ushort ItemInsetGem_A
        {
            get { return mItemInsetGem_A; }
            set { mItemInsetGem_A = value; }
        }

        ushort mItemInsetGem_B = ushort.MaxValue;
        [DBBindField("ItemInsetGem_B", false, 50)]
        [Category("5.物品镶嵌属性")]
        [DisplayName("5.物品孔1嵌入宝石")]
        public ushort ItemInsetGem_B
        {
            get { return mItemInsetGem_B; }
            set { mItemInsetGem_B = value; }
        }

        ushort mItemInsetGem_C = ushort.MaxValue;
        [DBBindField("ItemInsetGem_C", false, 50)]
        [Category("5.物品镶嵌属性")]
        [DisplayName("5.物品孔2嵌入宝石")]
        public ushort ItemInsetGem_C
        {
            get { return mItemInsetGem_C; }
            set { mItemInsetGem_C = value; }
        }

        ushort mItemInsetGem_D = ushort.MaxValue;
        [DBBindField("ItemInsetGem_D", false, 50)]
        [Category("5.物品镶嵌属性")]
        [DisplayName("5.物品孔3嵌入宝石")]
        public ushort ItemInsetGem_D
        {
            get { return mItemInsetGem_D; }
            set { mItemInsetGem_D = value; }
        }

        ushort mItemInsetGem_E = ushort.MaxValue;
        [DBBindField("ItemInsetGem_E", false, 50)]
        [Category("5.物品镶嵌属性")]
        [DisplayName("5.物品孔4嵌入宝石")]
        public ushort ItemInsetGem_E
        {
            get { return mItemInsetGem_E; }
            set { mItemInsetGem_E = value; }
        }

        ushort mItemInsetGem_F = ushort.MaxValue;
        [DBBindField("ItemInsetGem_F", false, 50)]
        [Category("5.物品镶嵌属性")]
        [DisplayName("5.物品孔5嵌入宝石")]
        public ushort ItemInsetGem_F
        {
            get { return mItemInsetGem_F; }
            set { mItemInsetGem_F = value; }
        }

        /// <summary>
        ///  物品随即属性对应的词缀ID
        /// </summary>
        ushort mItemRanAttAffixID1 = ushort.MaxValue;
        /// <summary>
        /// Random-attribute slots 1 to 6 each pair an affix ID with an index taken from that
        /// affix's IndexId list; ushort.MaxValue in either field means nothing was written.
        /// UpdateRanfixData fills them from slot 1 in pick order, and UpdateDontRandomData copies
        /// fixed values into them.
        /// </summary>
        [DBBindField("ItemRanAttAffixID1", false, 50)]
        [Category("5.物品随即属性")]
        [DisplayName("5.随即属性1对应的词缀ID")]
        public ushort ItemRanAttAffixID1
        {
            get { return mItemRanAttAffixID1; }
            set{mItemRanAttAffixID1 = value;}

        }

        ushort mItemRanAttAffixID2 = ushort.MaxValue;
        [DBBindField("ItemRanAttAffixID2", false, 50)]
        [Category("5.物品随即属性")]
        [DisplayName("5.随即属性1对应的词缀ID")]
        public ushort ItemRanAttAffixID2
        {
            get { return mItemRanAttAffixID2; }
            set { mItemRanAttAffixID2 = value; }

        }

        ushort mItemRanAttAffixID3 = ushort.MaxValue;
        [DBBindField("ItemRanAttAffixID3", false, 50)]
        [Category("5.物品随即属性")]
        [DisplayName("5.随即属性3对应的词缀ID")]
        public ushort ItemRanAttAffixID3
        {
            get { return mItemRanAttAffixID3; }
            set { mItemRanAttAffixID3 = value; }

        }


        ushort mItemRanAttAffixID4 = ushort.MaxValue;
        [DBBindField("ItemRanAttAffixID4", false, 50)]
        [Category("5.物品随即属性")]
        [DisplayName("5.随即属性4对应的词缀ID")]
        public ushort ItemRanAttAffixID4
        {
            get { return mItemRanAttAffixID4; }
            set { mItemRanAttAffixID4 = value; }

        }

        ushort mItemRanAttAffixID5 = ushort.MaxValue;
        [DBBindField("ItemRanAttAffixID5", false, 50)]
        [Category("5.物品随即属性")]
        [DisplayName("5.随即属性5对应的词缀ID")]
        public ushort ItemRanAttAffixID5
        {
            get { return mItemRanAttAffixID5; }
            set { mItemRanAttAffixID5 = value; }

        }

        ushort mItemRanAttAffixID6 = ushort.MaxValue;
        [DBBindField("ItemRanAttAffixID6", false, 50)]
        [Category("5.物品随即属性")]
        [DisplayName("5.随即属性6对应的词缀ID")]
        public ushort ItemRanAttAffixID6
        {
            get { return mItemRanAttAffixID6; }
            set { mItemRanAttAffixID6 = value; }

        }

        ushort mItemRanAttAffixIndex1 = ushort.MaxValue;
        [DBBindField("ItemRanAttAffixIndex1", false, 50)]
        [Category("5.物品随即属性")]
        [DisplayName("5随即属性1对应的词缀索引")]
        public ushort ItemRanAttAffixIndex1
        {
            get { return mItemRanAttAffixIndex1; }
            set { mItemRanAttAffixIndex1 = value; }
        }

        ushort mItemRanAttAffixIndex2 = ushort.MaxValue;
        [DBBindField("ItemRanAttAffixIndex2", false, 50)]
        [Category("5.物品随即属性")]
        [DisplayName("5随即属性2对应的词缀索引")]
        public ushort ItemRanAttAffixIndex2
        {
            get { return mItemRanAttAffixIndex2; }
            set { mItemRanAttAffixIndex2 = value; }
        }

        ushort mItemRanAttAffixIndex3 = ushort.MaxValue;
        [DBBindField("ItemRanAttAffixIndex3", false, 50)]
        [Category("5.物品随即属性")]
        [DisplayName("5随即属性3对应的词缀索引")]
        public ushort ItemRanAttAffixIndex3
        {
            get { return mItemRanAttAffixIndex3; }
            set { mItemRanAttAffixIndex3 = value; }
        }

        ushort mItemRanAttAffixIndex4 = ushort.MaxValue;
        [DBBindField("ItemRanAttAffixIndex4", false, 50)]
        [Category("5.物品随即属性")]
        [DisplayName("5随即属性4对应的词缀索引")]
        public ushort ItemRanAttAffixIndex4
        {
            get { return mItemRanAttAffixIndex4; }
            set { mItemRanAttAffixIndex4 = value; }
        }

        ushort mItemRanAttAffixIndex5 = ushort.MaxValue;
        [DBBindField("ItemRanAttAffixIndex5", false, 50)]
        [Category("5.物品随即属性")]
        [DisplayName("5随即属性5对应的词缀索引")]
        public ushort ItemRanAttAffixIndex5
        {
            get { return mItemRanAttAffixIndex5; }
            set { mItemRanAttAffixIndex5 = value; }

        }

        ushort mItemRanAttAffixIndex6 = ushort.MaxValue;
        [DBBindField("ItemRanAttAffixIndex6", false, 50)]
        [Category("5.物品随即属性")]
        [DisplayName("5随即属性6对应的词缀索引")]
        public ushort ItemRanAttAffixIndex6
        {
            get { return mItemRanAttAffixIndex6; }
            set { mItemRanAttAffixIndex6 = value; }

        }

        /// <summary>
        /// The prefix and postfix pairs are reset to ushort.MaxValue at the start of
        /// UpdatePrefixData and UpdatePosfixData, so a roll that picks nothing leaves them at that
        /// value.
        /// </summary>
        ushort mItemPrefixID = ushort.MaxValue;
        [DBBindField("ItemPrefixID", false, 50)]
        [Category("5.物品镶嵌属性")]
        [DisplayName("5物品前缀对应ID")]
        public ushort ItemPrefixID
        {
            get { return mItemPrefixID; }
            set { mItemPrefixID = value; }
        }

        ushort mItemPrefixIndex = ushort.MaxValue;
        [DBBindField("ItemPrefixIndex", false, 50)]
        [Category("5.物品镶嵌属性")]
        [DisplayName("5物品前缀对应Index")]
        public ushort ItemPrefixIndex
        {
            get { return mItemPrefixIndex; }
            set { mItemPrefixIndex = value; }
        }

        ushort mItemPosfixID = ushort.MaxValue;
        [DBBindField("ItemPosfixID", false, 50)]
        [Category("5.物品词缀属性")]
        [DisplayName("5物品后缀对应ID")]
        public ushort ItemPosfixID
        {
            get { return mItemPosfixID; }
            set { mItemPosfixID = value; }
        }

        ushort mItemPosfixIndex = ushort.MaxValue;
        [DBBindField("ItemPosfixIndex", false, 50)]
        [Category("5.物品词缀属性")]
        [DisplayName("5物品后缀对应Index")]
        public ushort ItemPosfixIndex
        {
            get { return mItemPosfixIndex; }
            set { mItemPosfixIndex = value; }
        }


        /// <summary>
        ///  物品卓越属性对应的词缀ID
        /// </summary>
        ushort mItemExcellentAffixID1 = ushort.MaxValue;
        /// <summary>
        /// Excellent slots 1 to 4 work like the random-attribute slots but hold at most four picks,
        /// filled by UpdateExcfixData or UpdateDontRandomData.
        /// </summary>
        [DBBindField("ItemExcellentAffixID1", false, 50)]
        [Category("5.物品卓越属性")]
        [DisplayName("5物品卓越属性1对应的词缀ID")]
        public ushort ItemExcellentAffixID1
        {
            get { return mItemExcellentAffixID1; }
            set { mItemExcellentAffixID1 = value; }
        }

        ushort mItemExcellentAffixID2 = ushort.MaxValue;
        [DBBindField("ItemExcellentAffixID2", false, 50)]
        [Category("5.物品卓越属性")]
        [DisplayName("5物品卓越属性2对应的词缀ID")]
        public ushort ItemExcellentAffixID2
        {
            get { return mItemExcellentAffixID2; }
            set { mItemExcellentAffixID2 = value; }
        }

        ushort mItemExcellentAffixID3 = ushort.MaxValue;
        [DBBindField("ItemExcellentAffixID3", false, 50)]
        [Category("5.物品卓越属性")]
        [DisplayName("5物品卓越属性3对应的词缀ID")]
        public ushort ItemExcellentAffixID3
        {
            get { return mItemExcellentAffixID3; }
            set { mItemExcellentAffixID3 = value; }
        }

        ushort mItemExcellentAffixID4 = ushort.MaxValue;
        [DBBindField("ItemExcellentAffixID4", false, 50)]
        [Category("5.物品卓越属性")]
        [DisplayName("5物品卓越属性4对应的词缀ID")]
        public ushort ItemExcellentAffixID4
        {
            get { return mItemExcellentAffixID4; }
            set { mItemExcellentAffixID4 = value; }
        }


        ushort mItemExcellentAffixIndex1 = ushort.MaxValue;
        [DBBindField("ItemExcellentAffixIndex1", false, 50)]
        [Category("5.物品卓越属性")]
        [DisplayName("5物品卓越属性1对应的词缀Index")]
        public ushort ItemExcellentAffixindex1
        {
            get { return mItemExcellentAffixIndex1; }
            set { mItemExcellentAffixIndex1 = value; }
        }

        ushort mItemExcellentAffixIndex2 = ushort.MaxValue;
        [DBBindField("ItemExcellentAffixIndex2", false, 50)]
        [Category("5.物品卓越属性")]
        [DisplayName("5物品卓越属性2对应的词缀Index")]
        public ushort ItemExcellentAffixindex2
        {
            get { return mItemExcellentAffixIndex2; }
            set { mItemExcellentAffixIndex2 = value; }
        }

        ushort mItemExcellentAffixIndex3 = ushort.MaxValue;
        [DBBindField("ItemExcellentAffixIndex3", false, 50)]
        [Category("5.物品卓越属性")]
        [DisplayName("5物品卓越属性3对应的词缀Index")]
        public ushort ItemExcellentAffixindex3
        {
            get { return mItemExcellentAffixIndex3; }
            set { mItemExcellentAffixIndex3 = value; }
        }

        ushort mItemExcellentAffixIndex4 = ushort.MaxValue;
        [DBBindField("ItemExcellentAffixIndex4", false, 50)]
        [Category("5.物品卓越属性")]
        [DisplayName("5物品卓越属性4对应的词缀Index")]
        public ushort ItemExcellentAffixindex4
        {
            get { return mItemExcellentAffixIndex4; }
            set { mItemExcellentAffixIndex4 = value; }
        }

        /// <summary>
        ///  物品装备强化连锁属性
        /// </summary>
        /// 
        ushort mItemStrenAffixID1 = ushort.MaxValue;
        /// <summary>
        /// Strengthen-chain slots 1 to 3 are each filled by their own UpdateStrenAffix method, one
        /// weighted pick per template list, on both generation branches.
        /// </summary>
        [DBBindField("ItemStrenAffixID1", false, 50)]
        [Category("5.物品强化连锁属性")]
        [DisplayName("5物品强化连锁属性1对应的词缀ID")]
        public ushort ItemStrenAffixID1
        {
            get { return mItemStrenAffixID1; }
            set { mItemStrenAffixID1 = value; }
        }

        ushort mItemStrenAffixID2 = ushort.MaxValue;
        [DBBindField("ItemStrenAffixID2", false, 50)]
        [Category("5.物品强化连锁属性")]
        [DisplayName("5物品强化连锁属性2对应的词缀ID")]
        public ushort ItemStrenAffixID2
        {
            get { return mItemStrenAffixID2; }
            set { mItemStrenAffixID2 = value; }
        }

        ushort mItemStrenAffixID3 = ushort.MaxValue;
        [DBBindField("ItemStrenAffixID3", false, 50)]
        [Category("5.物品强化连锁属性")]
        [DisplayName("5物品强化连锁属性3对应的词缀ID")]
        public ushort ItemStrenAffixID3
        {
            get { return mItemStrenAffixID3; }
            set { mItemStrenAffixID3 = value; }
        }

        ushort mItemStrenAffixIndex1 = ushort.MaxValue;
        [DBBindField("ItemStrenAffixIndex1", false, 50)]
        [Category("5.物品强化连锁属性")]
        [DisplayName("5物品强化连锁属性1对应的词缀Index")]
        public ushort ItemStrenAffixIndex1
        {
            get { return mItemStrenAffixIndex1; }
            set { mItemStrenAffixIndex1 = value; }
        }

        ushort mItemStrenAffixIndex2 = ushort.MaxValue;
        [DBBindField("ItemStrenAffixIndex2", false, 50)]
        [Category("5.物品强化连锁属性")]
        [DisplayName("5物品强化连锁属性2对应的词缀Index")]
        public ushort ItemStrenAffixIndex2
        {
            get { return mItemStrenAffixIndex2; }
            set { mItemStrenAffixIndex2 = value; }
        }

        ushort mItemStrenAffixIndex3 = ushort.MaxValue;
        [DBBindField("ItemStrenAffixIndex3", false, 50)]
        [Category("5.物品强化连锁属性")]
        [DisplayName("5物品强化连锁属性3对应的词缀Index")]
        public ushort ItemStrenAffixIndex3
        {
            get { return mItemStrenAffixIndex3; }
            set { mItemStrenAffixIndex3 = value; }
        }


        /// <summary>
        ///  物品套装属性
        /// </summary>
        /// 
        ushort mItemSuitAttributeID1 = ushort.MaxValue;
        /// <summary>
        /// None of the generation methods in this class writes the set slots or the set values
        /// below; they change only through loading or the setters.
        /// </summary>
        [DBBindField("ItemSuitAttributeID1", false, 50)]
        [Category("6.物品套装属性")]
        [DisplayName("5物品套装属性1ID")]
        public ushort ItemSuitAttributeID1
        {
            get { return mItemSuitAttributeID1; }
            set { mItemSuitAttributeID1 = value; }
        }

        ushort mItemSuitAttributeID2 = ushort.MaxValue;
        [DBBindField("ItemSuitAttributeID2", false, 50)]
        [Category("6.物品套装属性")]
        [DisplayName("5物品套装属性2 ID")]
        public ushort ItemSuitAttributeID2
        {
            get { return mItemSuitAttributeID2; }
            set { mItemSuitAttributeID2 = value; }
        }

        ushort mItemSuitAttributeID3 = ushort.MaxValue;
        [DBBindField("ItemSuitAttributeID3", false, 50)]
        [Category("6.物品套装属性")]
        [DisplayName("5物品套装属性3 ID")]
        public ushort ItemSuitAttributeID3
        {
            get { return mItemSuitAttributeID3; }
            set { mItemSuitAttributeID3 = value; }
        }

        ushort mItemSuitAttributeID4 = ushort.MaxValue;
        [DBBindField("ItemSuitAttributeID4", false, 50)]
        [Category("6.物品套装属性")]
        [DisplayName("5物品套装属性4 ID")]
        public ushort ItemSuitAttributeID4
        {
            get { return mItemSuitAttributeID4; }
            set { mItemSuitAttributeID4 = value; }
        }

        ushort mItemSuitAttributeID5 = ushort.MaxValue;
        [DBBindField("ItemSuitAttributeID5", false, 50)]
        [Category("6.物品套装属性")]
        [DisplayName("5物品套装属性5ID")]
        public ushort ItemSuitAttributeID5
        {
            get { return mItemSuitAttributeID5; }
            set { mItemSuitAttributeID5 = value; }
        }

        ushort mItemSuitAttributeID6 = ushort.MaxValue;
        [DBBindField("ItemSuitAttributeID6", false, 50)]
        [Category("6.物品套装属性")]
        [DisplayName("5物品套装属性6ID")]
        public ushort ItemSuitAttributeID6
        {
            get { return mItemSuitAttributeID6; }
            set { mItemSuitAttributeID6 = value; }
        }

        ushort mItemSuitAttributeIndex1 = ushort.MaxValue;
        [DBBindField("ItemSuitAttributeIndex1", false, 50)]
        [Category("6.物品套装属性")]
        [DisplayName("5物品套装属性1Index")]
        public ushort ItemSuitAttributeIndex1
        {
            get { return mItemSuitAttributeIndex1; }
            set { mItemSuitAttributeIndex1 = value; }
        }

        ushort mItemSuitAttributeIndex2 = ushort.MaxValue;
        [DBBindField("ItemSuitAttributeIndex2", false, 50)]
        [Category("6.物品套装属性")]
        [DisplayName("5物品套装属性2 Index")]
        public ushort ItemSuitAttributeIndex2
        {
            get { return mItemSuitAttributeIndex2; }
            set { mItemSuitAttributeIndex2 = value; }
        }

        ushort mItemSuitAttributeIndex3 = ushort.MaxValue;
        [DBBindField("ItemSuitAttributeIndex3", false, 50)]
        [Category("6.物品套装属性")]
        [DisplayName("5物品套装属性3 Index")]
        public ushort ItemSuitAttributeIndex3
        {
            get { return mItemSuitAttributeIndex3; }
            set { mItemSuitAttributeIndex3 = value; }
        }

        ushort mItemSuitAttributeIndex4 = ushort.MaxValue;
        [DBBindField("ItemSuitAttributeIndex4", false, 50)]
        [Category("6.物品套装属性")]
        [DisplayName("5物品套装属性4 Index")]
        public ushort ItemSuitAttributeIndex4
        {
            get { return mItemSuitAttributeIndex4; }
            set { mItemSuitAttributeIndex4 = value; }
        }

        ushort mItemSuitAttributeIndex5 = ushort.MaxValue;
        [DBBindField("ItemSuitAttributeIndex5", false, 50)]
        [Category("6.物品套装属性")]
        [DisplayName("5物品套装属性 5 Index")]
        public ushort ItemSuitAttributeIndex5
        {
            get { return mItemSuitAttributeIndex5; }
            set { mItemSuitAttributeIndex5 = value; }
        }


        ushort mItemSuitAttributeIndex6 = ushort.MaxValue;
        [DBBindField("ItemSuitAttributeIndex6", false, 50)]
        [Category("6.物品套装属性")]
        [DisplayName("5物品套装属性 6 Index")]
        public ushort ItemSuitAttributeIndex6
        {
            get { return mItemSuitAttributeIndex6; }
            set { mItemSuitAttributeIndex6 = value; }
        }

        /// <summary>
        /// The set values start at 0, unlike the set ID and index slots, which start at
        /// ushort.MaxValue.
        /// </summary>
        int mItemSuitAttributeValue1;//套装属性1 数值
        [DBBindField("ItemSuitAttributeValue1", false, 50)]
        [Category("6.物品套装属性")]
        [DisplayName("5.物品套装属性1 数值")]
        public int ItemSuitAttributeValue1
        {
            get { return mItemSuitAttributeValue1; }
            set { mItemSuitAttributeValue1 = value; }
        }

        int mItemSuitAttributeValue2;//套装属性2 数值
        [DBBindField("ItemSuitAttributeValue2", false, 50)]
        [Category("6.物品套装属性")]
        [DisplayName("5.物品套装属性2 数值")]
        public int ItemSuitAttributeValue2
        {
            get { return mItemSuitAttributeValue2; }
            set { mItemSuitAttributeValue2 = value; }
        }

        int mItemSuitAttributeValue3;//套装属性3 数值
        [DBBindField("ItemSuitAttributeValue3", false, 50)]
        [Category("6.物品套装属性")]
        [DisplayName("5.物品套装属性3 数值")]
        public int ItemSuitAttributeValue3
        {
            get { return mItemSuitAttributeValue3; }
            set { mItemSuitAttributeValue3 = value; }
        }
        int mItemSuitAttributeValue4;//套装属性4 数值
        [DBBindField("ItemSuitAttributeValue4", false, 50)]
        [Category("6.物品套装属性")]
        [DisplayName("5.物品套装属性4 数值")]
        public int ItemSuitAttributeValue4
        {
            get { return mItemSuitAttributeValue4; }
            set { mItemSuitAttributeValue4 = value; }
        }
        int mItemSuitAttributeValue5;//套装属性5 数值
        [DBBindField("ItemSuitAttributeValue5", false, 50)]
        [Category("6.物品套装属性")]
        [DisplayName("5.物品套装属性5 数值")]
        public int ItemSuitAttributeValue5
        {
            get { return mItemSuitAttributeValue5; }
            set { mItemSuitAttributeValue5 = value; }
        }

        int mItemSuitAttributeValue6;//套装属性6 数值
        [DBBindField("ItemSuitAttributeValue6", false, 50)]
        [Category("6.物品套装属性")]
        [DisplayName("5.物品套装属性6 数值")]
        public int ItemSuitAttributeValue6
        {
            get { return mItemSuitAttributeValue6; }
            set { mItemSuitAttributeValue6 = value; }
        }



        /// <summary>
        /// Starts as an empty string rather than null, so the getter returns a non-null value until
        /// null is assigned.
        /// </summary>
        string mItemUserInname = "";
        /// <summary>
        /// 物品注名属性
        /// </summary>
        [DBBindField("ItemUserInname", false, 50)]
        [RPC.FieldDontAutoSaveLoad]
        [Category("6.物品一般属性")]
        [DisplayName("注名名称")]
        public string ItemUserInname
        {
            get {return mItemUserInname;}
            set { mItemUserInname = value; }
        }


        /// <summary>
        /// 物品附魔属性
        /// </summary>
        /// 
        ushort mItemEnchanterAttID1;
        /// <summary>
        /// The enchant IDs and indexes start at 0, unlike the affix and gem slots, which start at
        /// ushort.MaxValue; no generation method here writes them.
        /// </summary>
        [DBBindField("ItemEnchanterAttID1", false, 50)]
        [Category("6.物品一般属性")]
        [DisplayName("物品附魔属性1ID")]
        public ushort ItemEnchanterAttID1
        {
            get { return mItemEnchanterAttID1; }
            set { mItemEnchanterAttID1 = value; }
        }

        ushort mItemEnchanterAttID2;
        [DBBindField("ItemEnchanterAttID2", false, 50)]
        [Category("6.物品一般属性")]
        [DisplayName("物品附魔属性2ID")]
        public ushort ItemEnchanterAttID2
        {
            get { return mItemEnchanterAttID2; }
            set { mItemEnchanterAttID2 = value; }
        }

        ushort mItemEnchanterAttID3;
        [DBBindField("ItemEnchanterAttID3", false, 50)]
        [Category("6.物品一般属性")]
        [DisplayName("物品附魔属性3ID")]
        public ushort ItemEnchanterAttID3
        {
            get { return mItemEnchanterAttID3; }
            set { mItemEnchanterAttID3 = value; }
        }

        ushort mItemEnchanterAttID4;
        [DBBindField("ItemEnchanterAttID4", false, 50)]
        [Category("6.物品一般属性")]
        [DisplayName("物品附魔属性4ID")]
        public ushort ItemEnchanterAttID4
        {
            get { return mItemEnchanterAttID4; }
            set { mItemEnchanterAttID4 = value; }
        }

        ushort mItemEnchanterIndex1;
        [DBBindField("ItemEnchanterIndex1", false, 50)]
        [Category("6.物品一般属性")]
        [DisplayName("物品附魔1索引")]
        public ushort ItemEnchanterIndex1
        {
            get { return mItemEnchanterIndex1; }
            set { mItemEnchanterIndex1 = value; }
        }

        ushort mItemEnchanterIndex2;
        [DBBindField("ItemEnchanterIndex2", false, 50)]
        [Category("6.物品一般属性")]
        [DisplayName("物品附魔2索引")]
        public ushort ItemEnchanterIndex2
        {
            get { return mItemEnchanterIndex2; }
            set { mItemEnchanterIndex2 = value; }
        }

        ushort mItemEnchanterIndex3;
        [DBBindField("ItemEnchanterIndex3", false, 50)]
        [Category("6.物品一般属性")]
        [DisplayName("物品附魔3索引")]
        public ushort ItemEnchanterIndex3
        {
            get { return mItemEnchanterIndex3; }
            set { mItemEnchanterIndex3 = value; }
        }

        ushort mItemEnchanterIndex4;
        [DBBindField("ItemEnchanterIndex4", false, 50)]
        [Category("6.物品一般属性")]
        [DisplayName("物品附魔4索引")]
        public ushort ItemEnchanterIndex4
        {
            get { return mItemEnchanterIndex4; }
            set { mItemEnchanterIndex4 = value; }
        }




        /************************************************************************/
        /* 物品武器属性                                                         */
        /************************************************************************/
        int mItemArc;
        /// <summary>
        /// ItemArc, ItemDef, ItemDex, ItemHp and ItemMp are copied straight from the template in
        /// DangrousReInitData, from its true hurt value, physical defence, attack speed, blood and
        /// magic fields, and are not randomized here.
        /// </summary>
        [DBBindField("ItemArc", false, 50)]
        /// <summary>
        /// 物品伤害功击力
        /// </summary>
        [Category("2.物品装备属性")]
        [DisplayName("2.物品伤害")]
        public int ItemArc
        {
            get { return mItemArc; }
            set { mItemArc = value; }
        }

        /************************************************************************/
        /* 物品防具属性                                                         */
        /************************************************************************/
        int mItemDef;
        [DBBindField("ItemDef", false, 50)]
        /// <summary>
        /// 物品防御力
        /// </summary>
        [Category("2.物品装备属性")]
        [DisplayName("2.物品防御")]
        public int ItemDef
        {
            get { return mItemDef; }
            set { mItemDef = value; }
        }


        int mItemDex;
        [DBBindField("ItemDex", false, 50)]
        [Category("2.物品装备属性")]
        [DisplayName("2.物品速度")]
        public int ItemDex
        {
            get { return mItemDex; }
            set { mItemDex = value; }
        }


        int mItemHp;
        [DBBindField("ItemHp", false, 50)]
        [Category("2.物品装备属性")]
        [DisplayName("2.物品HP")]
        public int ItemHp
        {
            get { return mItemHp; }
            set { mItemHp = value; }
        }



        int mItemMp;
        [DBBindField("ItemMp", false, 50)]
        [Category("2.物品装备属性")]
        [DisplayName("2.物品MP")]
        public int ItemMp
        {
            get { return mItemMp; }
            set { mItemMp = value; }
        }

        ushort mItemBlessValue;
        [Category("2.物品装备属性")]
        [DBBindField("ItemBlessValue", false, 50)]
        [DisplayName("2.物品祝福值")]
        public ushort ItemBlessValue
        {
            get { return mItemBlessValue; }
            set { mItemBlessValue = value; }
        }

        sbyte mItemVocation;
        [DBBindField("ItemVocation", false, 50)]
        public sbyte ItemVocation
        {
            get { return mItemVocation; }
            set { mItemVocation = value; }
        }

        /// <summary>
        /// Each instance gets its own 128-byte array at construction; the setter stores the
        /// caller's array reference as is, so later changes to that array show through this item.
        /// </summary>
        byte[] mGuardSaveData = new byte[128]; // 防包相关的数据存储
        [DBBindField("GuardSaveData", false, 50)]
        public byte[] GuardSaveData
        {
            get { return mGuardSaveData; }
            set { mGuardSaveData = value;  }
        }
        #endregion

        /// <summary>
        /// Regenerates the item's rolled state from mTemplate. Order matters: base stats and
        /// durability come first for every type, then only types outside the excluded list get
        /// their gem slots cleared and affixes rolled. The gem reset must precede EquipPunchingMax,
        /// which only opens slots that read ushort.MaxValue.
        /// </summary>
        public void DangrousReInitData()
        {
            ItemTemplate tpl = mTemplate;
            if (tpl == null)
            {
                // A null template returns before any field changes or any draw, so the item keeps
                // all its old values.
                return;
            }

            // Creation time is refreshed on every call, so calling this again on a loaded item
            // moves its CreateTime.
            mCreateTime = DateTime.Now;

            // Cleared here so every type, including those skipped below, ends with level 0 unless
            // an equipment branch sets it.
            this.ItemIntensifyLv = 0;
            ItemDex = mTemplate.ItemAttrackSpeed;
            ItemDef = tpl.ItemPhysicsDefend;
            ItemArc = tpl.ItemTrueHurtValue;
            ItemHp = tpl.ItemBloodUp;
            ItemMp = tpl.ItemMagicUp;
            ItemTransfarID = tpl.ItemTransfarID;
            // UpdateDuraData may draw from the shared generator, which shifts every later roll in
            // this call.
            UpdateDuraData(tpl);

            // Any exception inside the try is caught and dropped, so fields already set before the
            // throw keep their new values and the caller is not told.
            try
            {
                // The listed types skip all gem and affix generation; every other item type goes
                // through it.
                if (tpl.ItemType != EItemType.Other
                    && tpl.ItemType != EItemType.Money
                    && tpl.ItemType != EItemType.Garbage
                    && tpl.ItemType != EItemType.BOXmap
                    && tpl.ItemType != EItemType.GM
                    && tpl.ItemType != EItemType.Point
                    && tpl.ItemType != EItemType.TaskItem
                    && tpl.ItemType != EItemType.IBItem
                    && tpl.ItemType != EItemType.Gem
                    && tpl.ItemType != EItemType.Resource
                    && tpl.ItemType != EItemType.Material
                    && tpl.ItemType != EItemType.stuff
                    && tpl.ItemType != EItemType.Box
                    && tpl.ItemType != EItemType.Package)
                {
                    // The quality-based level survives only on the random branch; the fixed branch
                    // overwrites it with the template's value.
                    mItemIntensifyLv = ItemCommon.Instance.GetIntensifyLevel(tpl.ItemQuality);
                    // All six slots go back to no hole, so EquipPunchingMax below can open any of
                    // them.
                    mItemInsetGem_A = ushort.MaxValue;
                    mItemInsetGem_B = ushort.MaxValue;
                    mItemInsetGem_C = ushort.MaxValue;
                    mItemInsetGem_D = ushort.MaxValue;
                    mItemInsetGem_E = ushort.MaxValue;
                    mItemInsetGem_F = ushort.MaxValue;

                    //固定属性
                    if (tpl.ItemDonotRandomCreate)
                    {
                        // Fixed branch: affixes come straight from the template's must-have lists
                        // and hole counts from its configured numbers; only the positions of the
                        // holes are chosen at random.
                        UpdateDontRandomData(ref tpl);

                        mItemIntensifyLv = tpl.ItemIntensifyLv;
                        // The template's counts are cast to byte; EquipPunchingMax and
                        // EquipPunching each do nothing when given more than 6.
                        ItemInitEmbedMax = (byte)tpl.ItemGumEmbedMaxNum;

                        ItemEmbed = (byte)tpl.ItemUnLockNum;
                        // EquipPunchingMax runs before EquipPunching because EquipPunching only
                        // converts slots that already read 0.
                        EquipPunchingMax(ItemInitEmbedMax);
                        EquipPunching(ItemEmbed);
                    }
                    else //随机属性
                    {
                        // Random branch: each roll takes draws from the shared generator, so
                        // reordering these calls changes every result for the same seed.
                        // UpdateGemHoleData reads mTemplate rather than tpl; they are the same
                        // object here since none of the callees reassigns tpl.
                        UpdatePrefixData(ref tpl);
                        UpdatePosfixData(ref tpl);
                        UpdateRanfixData(ref tpl);
                        UpdateExcfixData(ref tpl);
                        UpdateGemHoleData();
                    }
                    // The strengthen-chain rolls run on both branches, after the other affixes, in
                    // order 1, 2, 3.
                    UpdateStrenAffix1(ref tpl);
                    UpdateStrenAffix2(ref tpl);
                    UpdateStrenAffix3(ref tpl);
                }
            }
            catch (Exception)
            {
            }
        }

        /*设置道具的随机属性 天生耐久
         * */
        public void UpdateDuraData(ItemTemplate tpl)
        {
            // Sets ItemCanbroken to 1 and returns when the template flag is set or when a roll
            // falls under ItemCommon's ItemCanbrokenRate; only otherwise does it roll
            // ItemCurrentDura and set ItemCanbroken to 0. No draw is taken when the template flag
            // is set.
            if (tpl.ItemCanbroken)
            {
                ItemCanbroken = 1;
                return;
            }
            // Random.Next(min, max) excludes max: with ItemDurabilityTop 100 durability lands in
            // 50 to 99, and with a top of 0 or 1 both bounds collapse and the result is 0.
            if (Rand.NextDouble() < ItemCommon.Instance.ItemCanbrokenRate)
            {
                ItemCanbroken = 1;
                return;
            }
            else
                this.ItemCurrentDura = (byte)Rand.Next(tpl.ItemDurabilityTop / 2,  // Min
                                                        tpl.ItemDurabilityTop);     // Max
            ItemCanbroken = 0;
        }

        /*镶嵌的孔位数量，根据装备镶嵌率给出孔位数量
        */
        public void UpdateGemHoleData()
        {
            // Decides whether the item gets holes and how many, using mTemplate. A roll above the
            // template's ItemEmbedOdds ends it: with odds 0.3, a roll of 0.45 returns and 0.2
            // continues; with odds 1.0 every roll continues. Otherwise the quality picks one
            // per-hole-count weight list from ItemCommon.
            ItemTemplate tpl = mTemplate;
            if (tpl == null)
            {
                return;
            }
            if (Rand.NextDouble() > tpl.ItemEmbedOdds)
            {
                return;
            }
            // The template cap limits how many leading entries of the quality's list are summed,
            // so it is the largest hole count the roll can give.
            sbyte maxHoleNum = tpl.ItemEmbedMaxnum;
            ItemCommon temp = ItemCommon.Instance;
            // A missing ItemCommon instance ends the roll, leaving the gem slots as
            // DangrousReInitData reset them.
            if (temp == null)
            {
                return;
            }

            // Qualities not named in the switch get no holes from this roll.
            switch (tpl.ItemQuality)
            {
                case ItemQuality.Common:
                    SetGemHoleNum(temp.CommonItemEmbedOdds, maxHoleNum);//生成孔洞数量
                    break;
                case ItemQuality.Exquisite:
                    SetGemHoleNum(temp.ExquisiteItemEmbedOdds, maxHoleNum);
                    break;
                case ItemQuality.Excellent:
                    SetGemHoleNum(temp.ExcellentItemEmbedOdds, maxHoleNum);
                    break;
                case ItemQuality.Immortal:
                    SetGemHoleNum(temp.ImmortalItemEmbedOdds, maxHoleNum);
                    break;
                case ItemQuality.Gods:
                    SetGemHoleNum(temp.GodsItemEmbedOdds, maxHoleNum);
                    break;
                case ItemQuality.Group:
                    SetGemHoleNum(temp.GroupItemEmbedOdds, maxHoleNum);
                    break;
            }
        }

        /// <summary>
        /// Chooses a total hole count from the first holeNum weights, then how many of those holes
        /// get converted. The list must hold at least holeNum entries, or nothing changes. Weights
        /// are scaled by 10000 to integers and one draw is walked against the running total; the
        /// first hole count whose cumulative scaled weight reaches the draw wins.
        /// </summary>
        private void SetGemHoleNum(List<float> holeOdds, int holeNum)
        {
            if (holeOdds == null)
                return;
            if (holeOdds.Count < holeNum)
                return;

            float maxOdds = 0.0f;
            float oldValue = 0.0f;
            float setValue = 0.0f;
            for (int i = 0; i < holeNum; i++)
            {
                maxOdds += holeOdds[i];
            }
            // Example: weights 0.5, 0.3, 0.2 with holeNum 3 give maxRand 10000 and running bounds
            // 5000, 8000 and 10000; a draw of 6200 passes the first bound, meets the second and
            // yields ItemInitEmbedMax 2.
            int maxRand = (int)(maxOdds * 10000.0f);
            // With holeNum 0, maxRand is 0, Next returns 0 and the loop below never runs, so
            // ItemInitEmbedMax keeps its value.
            int curRand = ItemData.Rand.Next(0, maxRand);
            for (int i = 0; i < holeNum; i++)
            {
                // setValue is the running total in the same scaled units as the draw.
                setValue += holeOdds[i] * 10000.0f;
                if (curRand >= oldValue && curRand <= setValue)
                {
                    ItemInitEmbedMax = (byte)(i + 1);//物品镶嵌总孔位
                    break;
                }
                oldValue += holeOdds[i];
            }

            // A count left at 0 opens no holes and converts none.
            if (ItemInitEmbedMax >= 1)
            {
                // Random.Next(n) returns 0 to n-1: with 1 or 2 holes no hole is converted, with 3
                // or 4 holes 0 or 1, and with 5 or 6 holes 0 to 2.
                if (ItemInitEmbedMax % 2 == 0)//镶嵌的孔位数量
                {
                    ItemEmbed = (byte)ItemData.Rand.Next(ItemInitEmbedMax / 2);
                }
                else
                {
                    ItemEmbed = (byte)ItemData.Rand.Next((ItemInitEmbedMax + 1) / 2);
                }
                 // Opens the holes first and then converts some of them, since EquipPunching only
                 // converts slots that already read 0.
                 EquipPunchingMax(ItemInitEmbedMax);//物品镶嵌总孔位
                 EquipPunching(this.ItemEmbed);//物品已镶嵌孔位;
            }
        }

        /// <summary>
        /// 给装备开孔
        /// </summary>
        /// <param name="max">随机开多少个孔</param>
        public void EquipPunchingMax(byte max)
        {
            //puchingIndex（=0实孔id=65535 =1空心孔=0）
            if (max > 6) return;
            // Opens max holes at random positions among the six slots by writing 0 into them. Each
            // pick starts at a random slot and steps forward, wrapping from F back to A, until it
            // finds one reading 65535, for at most six steps. A max above 6 or a max of 0 changes
            // nothing.
            for (byte i = 0; i < max; i++)
            {
                // Random.Next(0, 6) gives a starting slot from 0 to 5.
                int randnum = ItemData.Rand.Next(0, 6);
                int tries = 0;
                // Example: a start at 4 with slots E and F already open probes 5, then wraps to 0,
                // and slot A is opened.
                while (this.GetEquipPunchingNum((byte)randnum) != 65535 && tries < 6)
                {
                    randnum++;
                    if (randnum >= 6) randnum = 0;
                    tries++;
                }

                // randnum + 1 maps indexes 0 to 5 onto cases 1 to 6, that is slots A to F.
                switch (randnum + 1)
                {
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
        /// 返回指定的孔类型
        /// </summary>
        /// <param name="index">0-5</param>
        /// <returns>0空心孔1实孔id65535没有孔</returns>
        public ushort GetEquipPunchingNum(byte index)
        {
            // Maps index 0 to 5 onto slots A to F through their properties; any other index
            // returns 65535, the same value as a slot with no hole, so callers cannot tell the two
            // apart.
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

            return 65535;
        }

        /// <summary>
        /// 给装备开孔
        /// </summary>
        /// <param name="num">给装备开几个新实孔</param>
        public void EquipPunching(byte num)
        {
            // Converts up to num slots that read 0 into 1. Each conversion makes up to 16 random
            // draws over the six slots, looking for one that reads 0 and was not already picked in
            // this call; if none is found within that budget, that conversion is skipped, so fewer
            // than num slots may change. A num above 6 changes nothing.
            if (num > 6) return;
            // randomList records the slots picked in this call so one call never picks the same
            // slot twice.
            List<int> randomList = new List<int>();
            for (byte i = 0; i < num; i++)
            {

                int randIndex = 0;
                int times = 0;
                while (times < 16)
                {
                    randIndex = ItemData.Rand.Next(0, 6);
                    times++;
                    if (!randomList.Contains(randIndex))
                    {
                        // A slot qualifies only if it reads 0, so slots with no hole (65535) or
                        // already converted (1) are passed over.
                        if (this.GetEquipPunchingNum((byte)randIndex) == 0)
                        {
                            break;
                        }
                    }
                }
                if (times < 16)
                {
                    // The chosen slot is recorded before it is written, and the switch maps index
                    // 0 to 5 onto slots A to F.
                    randomList.Add(randIndex);
                    switch (randIndex + 1)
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


        /*根据策划数据 不随机生成 相关的道具属性
         * */
        public void UpdateDontRandomData(ref ItemTemplate tpl)
        {
            // Copies the template's fixed prefix, postfix, random-attribute and excellent entries
            // into the slots without any draw. Each pair takes IntIndexId as the ID and
            // IntIndexIdOdds as the index. Slots beyond a list's length keep their current values,
            // and entries past the sixth random attribute or the fourth excellent one have no case
            // and are ignored. tpl is passed by ref but never reassigned.
            mItemPrefixID = tpl.ItemMustInitPrefix.IntIndexId;
            mItemPrefixIndex = tpl.ItemMustInitPrefix.IntIndexIdOdds;

            mItemPosfixID = tpl.ItemMustInitPostfix.IntIndexId;
            mItemPosfixIndex = tpl.ItemMustInitPostfix.IntIndexIdOdds;

            for (int i = 0; i < tpl.ItemMustRanAttributeAffix.Count; ++i)
            {
                switch (i + 1)
                {
                    case 1:
                        mItemRanAttAffixID1 = tpl.ItemMustRanAttributeAffix[i].IntIndexId;
                        mItemRanAttAffixIndex1 = tpl.ItemMustRanAttributeAffix[i].IntIndexIdOdds;
                        break;
                    case 2:
                        mItemRanAttAffixID2 = tpl.ItemMustRanAttributeAffix[i].IntIndexId;
                        mItemRanAttAffixIndex2 = tpl.ItemMustRanAttributeAffix[i].IntIndexIdOdds;
                        break;
                    case 3:
                        mItemRanAttAffixID3 = tpl.ItemMustRanAttributeAffix[i].IntIndexId;
                        mItemRanAttAffixIndex3 = tpl.ItemMustRanAttributeAffix[i].IntIndexIdOdds;
                        break;
                    case 4:
                        mItemRanAttAffixID4 = tpl.ItemMustRanAttributeAffix[i].IntIndexId;
                        mItemRanAttAffixIndex4 = tpl.ItemMustRanAttributeAffix[i].IntIndexIdOdds;
                        break;
                    case 5:
                        mItemRanAttAffixID5 = tpl.ItemMustRanAttributeAffix[i].IntIndexId;
                        mItemRanAttAffixIndex5 = tpl.ItemMustRanAttributeAffix[i].IntIndexIdOdds;
                        break;
                    case 6:
                        mItemRanAttAffixID6 = tpl.ItemMustRanAttributeAffix[i].IntIndexId;
                        mItemRanAttAffixIndex6 = tpl.ItemMustRanAttributeAffix[i].IntIndexIdOdds;
                        break;
                }
            }
            // Excellent entries fill slots 1 to 4 in list order, the same way as the
            // random-attribute loop above.
            for (int i = 0; i < tpl.ItemMustExcellentAffix.Count; ++i)
            {
                switch (i + 1)
                {
                    case 1:
                        mItemExcellentAffixID1 = tpl.ItemMustExcellentAffix[i].IntIndexId;
                        mItemExcellentAffixIndex1 = tpl.ItemMustExcellentAffix[i].IntIndexIdOdds;
                        break;
                    case 2:
                        mItemExcellentAffixID2 = tpl.ItemMustExcellentAffix[i].IntIndexId;
                        mItemExcellentAffixIndex2 = tpl.ItemMustExcellentAffix[i].IntIndexIdOdds;
                        break;
                    case 3:
                        mItemExcellentAffixID3 = tpl.ItemMustExcellentAffix[i].IntIndexId;
                        mItemExcellentAffixIndex3 = tpl.ItemMustExcellentAffix[i].IntIndexIdOdds;
                        break;
                    case 4:
                        mItemExcellentAffixID4 = tpl.ItemMustExcellentAffix[i].IntIndexId;
                        mItemExcellentAffixIndex4 = tpl.ItemMustExcellentAffix[i].IntIndexIdOdds;
                        break;
                }
            }
            return;
        }

        /// <summary>
        /// 设置前缀 
        /// </summary>
        /// <param name="tpl"></param>
        public void UpdatePrefixData(ref ItemTemplate tpl)
        {
            // 先设置没有
            mItemPrefixID = ushort.MaxValue;
            // Both fields start at ushort.MaxValue, so every early return below leaves the item
            // with no prefix.
            mItemPrefixIndex = ushort.MaxValue;

            // -------------------------------------------
            double Odds = ItemData.Rand.NextDouble();
            // The chance roll is drawn before this test, so a template with no prefix chance still
            // consumes one draw. A roll below ItemInitPrefixOdds moves on to a weighted choice
            // among ItemInitPrefix by AffixOdds.
            if (tpl.ItemInitPrefixOdds <= 0)
                return;
            else if (Odds < tpl.ItemInitPrefixOdds)
            {
                // 符合第一个概率生成前缀
                int prefixNum = tpl.ItemInitPrefix.Count;
                // An empty prefix list or a total weight of 0 ends the roll with no prefix, after
                // the chance draw was already used.
                if (prefixNum == 0)
                    return;

                int randSum = 0;
                for (int i = 0; i < prefixNum; i++)
                {
                    randSum += tpl.ItemInitPrefix[i].AffixOdds;
                }
                if (randSum == 0)
                    return;

                // With weights 2 and 5 the draw is 0 to 6; draws 0 to 2 meet the first entry's
                // running bound of 2 and draws 3 to 6 meet the second's bound of 7.
                int RandSelect = ItemData.Rand.Next(0, randSum);
                int Min = 0, Max = 0;
                for (int i = 0; i < prefixNum; i++)
                {
                    Max += tpl.ItemInitPrefix[i].AffixOdds;
                    if (RandSelect >= Min && RandSelect <= Max)
                    {
                        // The ID is stored before the index list is checked, so an entry with an
                        // empty IndexId list leaves a prefix ID with the index still at
                        // ushort.MaxValue.
                        mItemPrefixID = tpl.ItemInitPrefix[i].AffixId;
                        if (tpl.ItemInitPrefix[i].IndexId.Count == 0)
                            return;
                        int Randomindex = ItemData.Rand.Next(0, tpl.ItemInitPrefix[i].IndexId.Count);
                        mItemPrefixIndex = tpl.ItemInitPrefix[i].IndexId[Randomindex];
                        return;
                    }
                    Min += tpl.ItemInitPrefix[i].AffixOdds;
                }
            }
        }

        /// <summary>
        /// 设置后缀
        /// </summary>
        /// <param name="tpl"></param>
        public void UpdatePosfixData(ref ItemTemplate tpl)
        {
            // 先设置没有
            mItemPosfixID = ushort.MaxValue;
            // Same flow as UpdatePrefixData over ItemInitPostfixOdds and ItemInitPostfix: both
            // postfix fields are reset first and the chance draw is taken before any test; here
            // the early return is for a chance of exactly 0.
            mItemPosfixIndex = ushort.MaxValue;

            // -------------------------------------------
            double Odds = ItemData.Rand.NextDouble();
            if (tpl.ItemInitPostfixOdds == 0)
                return;
            else if (Odds < tpl.ItemInitPostfixOdds)
            {
                // 符合第一个概率生成后缀
                int postfixNum = tpl.ItemInitPostfix.Count;
                // An empty postfix list or a zero total weight ends the roll with no postfix.
                if (postfixNum == 0)
                    return;

                int randSum = 0;
                for (int i = 0; i < postfixNum; i++)
                {
                    randSum += tpl.ItemInitPostfix[i].AffixOdds;
                }
                if (randSum == 0)
                    return;

                // Weighted pick as in the prefix roll: the draw falls in 0 to randSum-1 and the
                // first entry whose running total reaches it is chosen.
                int RandSelect = ItemData.Rand.Next(0, randSum);
                int Min = 0, Max = 0;
                for (int i = 0; i < postfixNum; i++)
                {
                    Max += tpl.ItemInitPostfix[i].AffixOdds;
                    if (RandSelect >= Min && RandSelect <= Max)
                    {
                        // As with the prefix, the ID is kept even when the entry has no index
                        // values, leaving the index at ushort.MaxValue.
                        mItemPosfixID = tpl.ItemInitPostfix[i].AffixId;
                        if (tpl.ItemInitPostfix[i].IndexId.Count == 0)
                            return;
                        int Randomindex = ItemData.Rand.Next(0, tpl.ItemInitPostfix[i].IndexId.Count);
                        mItemPosfixIndex = tpl.ItemInitPostfix[i].IndexId[Randomindex];
                        return;
                    }
                    Min += tpl.ItemInitPostfix[i].AffixOdds;
                }
            }
        }


        ///词缀随即属性
        public void UpdateRanfixData(ref ItemTemplate tpl)
        {
            // Rolls the random-attribute slots. An empty template pool returns before any draw;
            // otherwise a chance roll above ItemRanAttributeOdds ends it.
            // ItemCommon.GetRandomNumber turns ItemRanAttributeMax and the quality into how many
            // picks to make. Slots not filled keep their current values, ushort.MaxValue on a new
            // instance.
            if (tpl.ItemRanAttributeAffix.Count == 0)
                return;
            //先判断一个随机
            double odds1 = ItemData.Rand.NextDouble();
            if (odds1 > tpl.ItemRanAttributeOdds)
                return;
            // listpools is a copy, so removals in the no-repeat mode leave the template's own list
            // intact.
            List<AffixLevelLayerOdds> listpools = new List<AffixLevelLayerOdds>();  //词缀池
            List<AffixLevelLayerOdds> listcus = new List<AffixLevelLayerOdds>();    //选择后的词缀池
            listpools.AddRange(tpl.ItemRanAttributeAffix);

            // The configured maximum must be 1 to 6, one per random-attribute slot; anything else
            // ends the roll after the chance draw.
            if (tpl.ItemRanAttributeMax == 0 || tpl.ItemRanAttributeMax > 6)
            {
                return;
            }

            //再根据ItemRanAttributeMax随机ItemRanAttributeMax条词缀
            int randmaxnu = ItemCommon.Instance.GetRandomNumber(tpl.ItemRanAttributeMax, tpl.ItemQuality);
            // A pick count of 0 from ItemCommon ends the roll with no slot changed.
            if (randmaxnu == 0)
                return;
            int randtotaloddstimse = 0;
            if (tpl.ItemRanAttributeAffix.Count == 0)
                return;
            for (int i = 0; i < tpl.ItemRanAttributeAffix.Count; i++)
            {
                randtotaloddstimse += tpl.ItemRanAttributeAffix[i].AffixOdds;
            }
            // A total weight of 0 would give an empty draw range, so the roll stops here.
            if (randtotaloddstimse == 0)
                return;
            // With AttWeatherRepeat set, each pick uses the full pool and total, so the same affix
            // can fill several slots.
            bool bIsRepeat = tpl.AttWeatherRepeat;
            if (bIsRepeat == true)      //重复
            {
                for (int i = 0; i < randmaxnu; i++)
                {
                    int min = 0;
                    int max = 0;
                    int randnumber = ItemData.Rand.Next(0, randtotaloddstimse);
                    for (int j = 0; j < listpools.Count; j++)
                    {
                        max += listpools[j].AffixOdds;
                        if (randnumber >= min && randnumber <= max)
                        {
                            listcus.Add(listpools[j]);
                            break;
                        }
                        min += listpools[j].AffixOdds;
                    }
                }
            }
            else                        //不重复
            {
                // Without repeats the picked entry is removed and its weight subtracted, so later
                // draws range only over what is left. Example: weights 4, 4 and 2 give a first
                // draw of 0 to 9; if the second entry is taken, the next draw is 0 to 5 over the
                // first and third. Once the pool is empty the draw is Next(0, 0), which is 0, and
                // the empty inner loop adds nothing.
                for (int i = 0; i < randmaxnu; i++)
                {
                    int min = 0;
                    int max = 0;
                    int randnumber = ItemData.Rand.Next(0, randtotaloddstimse);
                    for (int j = 0; j < listpools.Count; j++)
                    {
                        max += listpools[j].AffixOdds;
                        if (randnumber >= min && randnumber <= max)
                        {
                            listcus.Add(listpools[j]);
                            randtotaloddstimse -= listpools[j].AffixOdds;
                            listpools.RemoveAt(j);
                            break;
                        }
                        min += listpools[j].AffixOdds;
                    }
                }
            }
            // A pick that matched no entry adds nothing, so listcus can be shorter than requested;
            // the count is trimmed before filling slots.
            if (listcus.Count < randmaxnu)
                randmaxnu = listcus.Count;
            // Slot i+1 gets the i-th pick's ID, then a random IndexId entry; an empty IndexId list
            // continues to the next pick and leaves that slot's index unchanged. Picks past the
            // sixth have no case.
            for (int i = 0; i < randmaxnu; i++)
            {
                switch (i + 1)
                {
                    case 1:
                        this.mItemRanAttAffixID1 = listcus[i].AffixId;
                        if (listcus[i].IndexId.Count == 0)
                            continue;
                        int randnumber1 = ItemData.Rand.Next(0, listcus[i].IndexId.Count);
                        this.mItemRanAttAffixIndex1 = listcus[i].IndexId[randnumber1];
                        break;
                    case 2:
                        this.mItemRanAttAffixID2 = listcus[i].AffixId;
                        if (listcus[i].IndexId.Count == 0)
                            continue;
                        int randnumber2 = ItemData.Rand.Next(0, listcus[i].IndexId.Count);
                        this.mItemRanAttAffixIndex2 = listcus[i].IndexId[randnumber2];
                        break;
                    case 3:
                        this.mItemRanAttAffixID3 = listcus[i].AffixId;
                        if (listcus[i].IndexId.Count == 0)
                            continue;
                        int randnumber3 = ItemData.Rand.Next(0, listcus[i].IndexId.Count);
                        this.mItemRanAttAffixIndex3 = listcus[i].IndexId[randnumber3];
                        break;
                    case 4:
                        this.mItemRanAttAffixID4 = listcus[i].AffixId;
                        if (listcus[i].IndexId.Count == 0)
                            continue;
                        int randnumber4 = ItemData.Rand.Next(0, listcus[i].IndexId.Count);
                        this.mItemRanAttAffixIndex4 = listcus[i].IndexId[randnumber4];
                        break;
                    case 5:
                        this.mItemRanAttAffixID5 = listcus[i].AffixId;
                        if (listcus[i].IndexId.Count == 0)
                            continue;
                        int randnumber5 = ItemData.Rand.Next(0, listcus[i].IndexId.Count);
                        this.mItemRanAttAffixIndex5 = listcus[i].IndexId[randnumber5];
                        break;
                    case 6:
                        this.mItemRanAttAffixID6 = listcus[i].AffixId;
                        if (listcus[i].IndexId.Count == 0)
                            continue;
                        int randnumber6 = ItemData.Rand.Next(0, listcus[i].IndexId.Count);
                        this.mItemRanAttAffixIndex6 = listcus[i].IndexId[randnumber6];
                        break;
                }
            }
            // Takes one more value from the shared generator and discards it, which shifts every
            // draw made after this method.
            ItemData.Rand.NextDouble();
            return;
        }

        /// 设置卓越属性
        public void UpdateExcfixData(ref ItemTemplate tpl)
        {
            // Rolls up to four excellent slots the same way as UpdateRanfixData, using
            // ItemPreExcellent as the chance, ItemExcRepeat for the repeat mode and
            // ItemExcellentMaxNum as the maximum. An empty pool returns before any draw; otherwise
            // the chance draw comes first.
            if (tpl.ItemExcellentAffix.Count == 0)
                return;
            //先判断一个随机
            double odds1 = ItemData.Rand.NextDouble();
            if (odds1 > tpl.ItemPreExcellent)
                return;
            List<AffixLevelLayerOdds> listpools = new List<AffixLevelLayerOdds>();//词缀池
            List<AffixLevelLayerOdds> listcus = new List<AffixLevelLayerOdds>();//选择后的词缀池
            listpools.AddRange(tpl.ItemExcellentAffix);

            // The maximum must be at least 1 and no larger than the number of affixes in the
            // template's pool, rather than capped at 6 as in the random-attribute roll.
            if (tpl.ItemExcellentMaxNum == 0 || tpl.ItemExcellentMaxNum > tpl.ItemExcellentAffix.Count)
            {
                return;
            }


            //再根据ItemExcellentMaxNum随机若干条词缀
            int randmaxnu = ItemCommon.Instance.GetRandomNumber(tpl.ItemExcellentMaxNum, tpl.ItemQuality);
            // A pick count of 0 from ItemCommon ends the roll with no excellent slot changed.
            if (randmaxnu == 0)
                return;
            int randtotaloddstimse = 0;
            for (int i = 0; i < tpl.ItemExcellentAffix.Count; i++)
            {
                randtotaloddstimse += tpl.ItemExcellentAffix[i].AffixOdds;
            }
            // Repeat mode draws from the whole pool every time; the other mode removes each pick
            // and lowers the total, as in the random-attribute roll.
            if (tpl.ItemExcRepeat) //重复
            {
                for (int i = 0; i < randmaxnu; i++)
                {
                    int min = 0;
                    int max = 0;
                    int randnumber = ItemData.Rand.Next(0, randtotaloddstimse);
                    for (int j = 0; j < listpools.Count; j++)
                    {
                        max += listpools[j].AffixOdds;
                        if (randnumber >= min && randnumber <= max)
                        {
                            listcus.Add(listpools[j]);
                            break;
                        }
                        min += listpools[j].AffixOdds;
                    }
                }
            }
            else//不重复
            {
                for (int i = 0; i < randmaxnu; i++)
                {
                    int min = 0;
                    int max = 0;
                    int randnumber = ItemData.Rand.Next(0, randtotaloddstimse);
                    for (int j = 0; j < listpools.Count; j++)
                    {
                        max += listpools[j].AffixOdds;
                        if (randnumber >= min && randnumber <= max)
                        {
                            listcus.Add(listpools[j]);
                            randtotaloddstimse -= listpools[j].AffixOdds;
                            listpools.RemoveAt(j);
                            break;
                        }
                        min += listpools[j].AffixOdds;
                    }
                }
            }
            // Picks that matched nothing are not counted, so only the picks actually made are
            // written to slots.
            if (listcus.Count < randmaxnu)
                randmaxnu = listcus.Count;
            // Fills slots 1 to 4 in pick order; an empty IndexId list leaves that slot's index
            // unchanged, and picks past the fourth are ignored.
            for (int i = 0; i < randmaxnu; i++)
            {
                switch (i + 1)
                {
                    case 1:
                        this.mItemExcellentAffixID1 = listcus[i].AffixId;
                        if (listcus[i].IndexId.Count == 0)
                            continue;
                        int randnumber1 = ItemData.Rand.Next(0, listcus[i].IndexId.Count);
                        this.mItemExcellentAffixIndex1 = listcus[i].IndexId[randnumber1];
                        break;
                    case 2:
                        this.mItemExcellentAffixID2 = listcus[i].AffixId;
                        if (listcus[i].IndexId.Count == 0)
                            continue;
                        int randnumber2 = ItemData.Rand.Next(0, listcus[i].IndexId.Count);
                        this.mItemExcellentAffixIndex2 = listcus[i].IndexId[randnumber2];
                        break;
                    case 3:
                        this.mItemExcellentAffixID3 = listcus[i].AffixId;
                        if (listcus[i].IndexId.Count == 0)
                            continue;
                        int randnumber3 = ItemData.Rand.Next(0, listcus[i].IndexId.Count);
                        this.mItemExcellentAffixIndex3 = listcus[i].IndexId[randnumber3];
                        break;
                    case 4:
                        this.mItemExcellentAffixID4 = listcus[i].AffixId;
                        if (listcus[i].IndexId.Count == 0)
                            continue;
                        int randnumber4 = ItemData.Rand.Next(0, listcus[i].IndexId.Count);
                        this.mItemExcellentAffixIndex4 = listcus[i].IndexId[randnumber4];
                        break;
                }
            }
            // Discards one more draw from the shared generator, as the random-attribute roll does.
            ItemData.Rand.NextDouble();
            return;
        }

        /// <summary>
        /// Picks one entry from ItemStrenEquipAffix1 by AffixOdds and stores its ID and a random
        /// IndexId value in strengthen slot 1. Nothing is reset first: an empty list, a total
        /// weight of 0 or an entry without indexes leaves the old values in place.
        /// </summary>
        public void UpdateStrenAffix1(ref ItemTemplate tpl)
        {
            int NeedRand = tpl.ItemStrenEquipAffix1.Count;
            if (NeedRand == 0)
                return;

            int randSum = 0;
            for (int i = 0; i < NeedRand; i++)
            {
                randSum += tpl.ItemStrenEquipAffix1[i].AffixOdds;
            }
            if (randSum == 0)
                return;

            // The draw lies in 0 to randSum-1 and is matched against running totals of the weights
            // in list order, as in the prefix roll.
            int RandSelect = ItemData.Rand.Next(0, randSum);
            int Min = 0, Max = 0;
            for (int i = 0; i < NeedRand; i++)
            {
                Max += tpl.ItemStrenEquipAffix1[i].AffixOdds;
                if (RandSelect >= Min && RandSelect <= Max)
                {
                    // The ID is written before the index list is checked, so an entry with no
                    // indexes changes only the ID.
                    mItemStrenAffixID1 = tpl.ItemStrenEquipAffix1[i].AffixId;
                    if(tpl.ItemStrenEquipAffix1[i].IndexId.Count == 0)
                        return;
                    int Randomindex = ItemData.Rand.Next(0, tpl.ItemStrenEquipAffix1[i].IndexId.Count);
                    mItemStrenAffixIndex1 = tpl.ItemStrenEquipAffix1[i].IndexId[Randomindex];
                    return;
                }
                Min += tpl.ItemStrenEquipAffix1[i].AffixOdds;
            }
        }
        /// <summary>
        /// Same weighted pick over ItemStrenEquipAffix2 into strengthen slot 2, independent of slot
        /// 1's result; an empty list returns before any draw.
        /// </summary>
        public void UpdateStrenAffix2(ref ItemTemplate tpl)
        {
            int NeedRand = tpl.ItemStrenEquipAffix2.Count;
            if (NeedRand == 0)
                return;

            int randSum = 0;
            for (int i = 0; i < NeedRand; i++)
            {
                randSum += tpl.ItemStrenEquipAffix2[i].AffixOdds;
            }

            int RandSelect = ItemData.Rand.Next(0, randSum);
            int Min = 0, Max = 0;
            for (int i = 0; i < NeedRand; i++)
            {
                Max += tpl.ItemStrenEquipAffix2[i].AffixOdds;
                if (RandSelect >= Min && RandSelect <= Max)
                {
                    // The ID is written before the index list is checked, so an entry with no
                    // indexes changes only the ID of slot 2.
                    mItemStrenAffixID2 = tpl.ItemStrenEquipAffix2[i].AffixId;
                    if(tpl.ItemStrenEquipAffix2[i].IndexId.Count == 0)
                        return;
                    int Randomindex = ItemData.Rand.Next(0, tpl.ItemStrenEquipAffix2[i].IndexId.Count);
                    mItemStrenAffixIndex2 = tpl.ItemStrenEquipAffix2[i].IndexId[Randomindex];
                    return;
                }
                Min += tpl.ItemStrenEquipAffix2[i].AffixOdds;
            }
        }
        /// <summary>
        /// Same weighted pick over ItemStrenEquipAffix3 into strengthen slot 3; the three rolls run
        /// in order 1, 2, 3 on the shared generator, so each one shifts the next.
        /// </summary>
        public void UpdateStrenAffix3(ref ItemTemplate tpl)
        {
            int NeedRand = tpl.ItemStrenEquipAffix3.Count;
            if (NeedRand == 0)
                return;

            int randSum = 0;
            for (int i = 0; i < NeedRand; i++)
            {
                randSum += tpl.ItemStrenEquipAffix3[i].AffixOdds;
            }

            int RandSelect = ItemData.Rand.Next(0, randSum);
            int Min = 0, Max = 0;
            for (int i = 0; i < NeedRand; i++)
            {
                Max += tpl.ItemStrenEquipAffix3[i].AffixOdds;
                if (RandSelect >= Min && RandSelect <= Max)
                {
                    // As in the other two rolls, the ID is kept even when the chosen entry has no
                    // index values, and the index keeps its earlier value.
                    mItemStrenAffixID3 = tpl.ItemStrenEquipAffix3[i].AffixId;
                    if (tpl.ItemStrenEquipAffix3[i].IndexId.Count == 0)
                        return;
                    int Randomindex = ItemData.Rand.Next(0, tpl.ItemStrenEquipAffix3[i].IndexId.Count);
                    mItemStrenAffixIndex3 = tpl.ItemStrenEquipAffix3[i].IndexId[Randomindex];
                    return;
                }
                Min += tpl.ItemStrenEquipAffix3[i].AffixOdds;
            }
        }
    }
}
