/*
 * Describes hero AI as data templates that are edited in a property grid and copied with CopyFrom.
 * A HeroAITemplate holds a list of HeroAiItem entries. Each entry stores an item id and a trigger
 * weight, and setting the id fetches the matching HeroAiItemTemplate from DataTemplateManager and
 * takes over its description. An item template carries a callback chosen by Guid, a description,
 * and two lists of HeroAiCondition, each pairing an AI state with a ratio. DataValue attributes
 * name the stored fields, while Category, DisplayName, Description, Browsable and ReadOnly shape
 * how the editor shows them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CSUtility;
using CSUtility.AISystem.Attribute;
using DisplayNameAttribute = System.ComponentModel.DisplayNameAttribute;
using CSUtility.Data;
using CSUtility.Support;
using CSUtility.Editor;
using CSUtility.Event;
using CSUtility.Helper;

namespace CSUtility.Data
{
    /// <summary>
    /// ExpandableObjectConverter lets the property grid unfold each condition inline inside the
    /// lists that hold it.
    /// </summary>
    [TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class HeroAiCondition : Copyable
    {
        private EHeroAiState mCondition;
        /// <summary>
        /// 条件
        /// </summary>
        [CSUtility.Support.DataValue("Condition")]
        [Category("1.基础")]
        [DisplayName("条件")]
        [Description("条件")]
        public EHeroAiState Condition
        {
            get { return mCondition; }
            set { mCondition = value; }
        }

        private float mRateData;
        /// <summary>
        /// 比例
        /// </summary>
        [CSUtility.Support.DataValue("RateData")]
        [Category("1.基础")]
        [DisplayName("比例")]
        [Description("比例")]
        public float RateData
        {
            get { return mRateData; }
            set { mRateData = value; }
        }

        /// <summary>
        /// Copies both fields by value. srcData must be a HeroAiCondition, because the as-cast
        /// gives null for any other type and the next line would then throw.
        /// </summary>
        [AutoCode_CopyFrom()]
        override public bool CopyFrom(ICopyable srcData)
        {
            HeroAiCondition src = srcData as HeroAiCondition;

            this.Condition = src.Condition;
            this.RateData = src.RateData;
            return true;
        }
    }

    /// <summary>
    /// Registered as a data template with the ".itai" extension, and looked up by its ushort Id
    /// through GetTemplate.
    /// </summary>
    [TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    [Data.DataTemplate(".itai", "ItemAi", 65535)]
    public class HeroAiItemTemplate : Copyable, IDataTemplateBase<ushort>
    {
        #region DataTemplate

        [CSUtility.Support.DataValue("Id")]
        [Browsable(false)]
        public ushort Id
        {
            get;
            set;
        }
        [CSUtility.Support.DataValue("Name")]
        [DisplayName("名称")]
        [Description("名称")]
        [Category("基础属性")]
        public string Name
        {
            get;
            set;
        }
        [ReadOnly(true)]
        [CSUtility.Support.DataValue("Version")]
        public uint Version
        {
            get;
            set;
        }

        [Browsable(false)]
        public bool IsDirty
        {
            get;
            set;
        }

        /// <summary>
        /// Asks the DataTemplateManager singleton for this type. Callers such as the
        /// HeroAiItem.ItemId setter check the result for null.
        /// </summary>
        public static HeroAiItemTemplate GetTemplate(ushort id)
        {
            return CSUtility.Data.DataTemplateManager<ushort, HeroAiItemTemplate>.Instance.GetDataTemplate(id, false);
        }
        #endregion DataTemplate

        /// <summary>
        /// Only the Guid is stored. mHeroAiCallBackCB holds the resolved callee and is filled only
        /// by the HeroAiCallBack setter, so it stays null until that setter runs, even though this
        /// field starts as Guid.Empty.
        /// </summary>
        private Guid mHeroAiCallBack = Guid.Empty;
        private CSUtility.Helper.EventCallBack mHeroAiCallBackCB;
        [Browsable(false)]
        public CSUtility.Helper.EventCallBack HeroAiCallBackCB
        {
            get { return mHeroAiCallBackCB; }
        }
        [CSUtility.Support.DataValue("HeroAiCallBack")]
        [Category("0.脚本")]
        [DisplayName("ai回掉")]
        [Description("ai回掉")]
        [Editor_PropertyGridDataTemplate("EventSet", typeof(FHeroAiCallBack))]
        public Guid HeroAiCallBack
        {
            get { return mHeroAiCallBack; }
            set 
            {
                mHeroAiCallBack = value;
                // Resolves the callee for the FHeroAiCallBack signature every time the Guid is
                // set, which keeps HeroAiCallBackCB in step with the stored id.
                mHeroAiCallBackCB = CSUtility.Helper.EventCallBackManager.Instance.GetCallee(typeof(FHeroAiCallBack), value, true);
            }
        }

        private string mDesc;
        /// <summary>
        /// 描述
        /// </summary>
        [CSUtility.Support.DataValue("Desc")]
        [Category("1.基础")]
        [DisplayName("描述")]
        [Description("描述")]
        public string Desc
        {
            get { return mDesc; }
            set { mDesc = value; }
        }

        /// <summary>
        /// By its editor text, all of these conditions must hold for the item to trigger, whereas
        /// FullCondition needs only one. Both lists start empty rather than null.
        /// </summary>
        private List<HeroAiCondition> mNecessaryCondition = new List<HeroAiCondition>();
        /// <summary>
        /// 必要条件
        /// </summary>
        [CSUtility.Support.DataValue("NecessaryCondition")]
        [Category("1.基础")]
        [DisplayName("必要条件")]
        [Description("必要条件（所有条件都满足才会触发）")]
        public List<HeroAiCondition> NecessaryCondition
        {
            get { return mNecessaryCondition; }
            set { mNecessaryCondition = value; }
        }

        private List<HeroAiCondition> mFullCondition = new List<HeroAiCondition>();
        /// <summary>
        /// 充分条件
        /// </summary>
        [CSUtility.Support.DataValue("FullCondition")]
        [Category("1.基础")]
        [DisplayName("充分条件（满足一条就会触发）")]
        [Description("充分条件（满足一条就会触发）")]
        public List<HeroAiCondition> FullCondition
        {
            get { return mFullCondition; }
            set { mFullCondition = value; }
        }

        /// <summary>
        /// HeroAiCallBack is assigned through its setter, so the copy resolves its own callee
        /// instead of taking the source's cached one. The two condition lists go through
        /// Copyable.CopyValue rather than being assigned by reference.
        /// </summary>
        [AutoCode_CopyFrom()]
        override public bool CopyFrom(ICopyable srcData)
        {
            HeroAiItemTemplate src = srcData as HeroAiItemTemplate;
                
            this.Id = src.Id;
            this.Name = src.Name;
            this.Version = src.Version;
            this.IsDirty = src.IsDirty;

            this.HeroAiCallBack = src.HeroAiCallBack;
            this.Desc = src.Desc;
            this.NecessaryCondition = (List<HeroAiCondition>)Copyable.CopyValue(src.NecessaryCondition);
            this.FullCondition = (List<HeroAiCondition>)Copyable.CopyValue(src.FullCondition);

            return true;
        }
    }

    /// <summary>
    /// One entry in a hero's AI list: an item id, the fetched item template, a description and a
    /// trigger weight.
    /// </summary>
    [TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class HeroAiItem : Copyable
    {
        private ushort mItemId;
        /// <summary>
        /// ID
        /// </summary>
        [CSUtility.Support.DataValue("ItemId")]
        [CSUtility.AISystem.Attribute.AllowMember("HeroAiItem.ID", CSUtility.Helper.enCSType.Common, "ID")]
        [Category("item")]
        [CSUtility.Event.Attribute.AllowMember("HeroAiItem.ID", CSUtility.Helper.enCSType.Common, "ID")]
        [DisplayName("Id")]
        [Description("ID")]
        public ushort ItemId
        {
            get { return mItemId; }
            set 
            { 
                mItemId = value;
                // Setting the id always fetches the template again. When a template is found, its
                // Desc replaces this item's. When none is found, ItemTemplate becomes null and
                // Desc keeps its previous value, so the old description stays shown.
                ItemTemplate = HeroAiItemTemplate.GetTemplate(value);
                if (ItemTemplate != null)
                    Desc = ItemTemplate.Desc;
            }
        }

        /// <summary>
        /// This is normally filled by the ItemId setter. It is public and stored, though, so it can
        /// also be assigned directly, which skips the Desc refresh.
        /// </summary>
        [CSUtility.Support.DataValue("ItemTemplate")]
        [Browsable(false)]
        public HeroAiItemTemplate ItemTemplate
        {
            get;
            set;
        }

        /// <summary>
        /// Read-only in the grid because the ItemId setter fills it from the template.
        /// </summary>
        private string mDesc;
        /// <summary>
        /// 描述
        /// </summary>
        [CSUtility.Support.DataValue("Desc")]
        [Category("item")]
        [DisplayName("描述")]
        [Description("描述")]
        [ReadOnly(true)]
        public string Desc
        {
            get { return mDesc; }
            set { mDesc = value; }
        }

        private uint mSpellWeight;
        /// <summary>
        /// 权值
        /// </summary>
        [CSUtility.Support.DataValue("SpellWeight")]
        [Category("item")]
        [DisplayName("触发权值")]
        [Description("触发权值")]
        public uint SpellWeight
        {
            get { return mSpellWeight; }
            set { mSpellWeight = value; }
        }
        #region Copy

        /// <summary>
        /// The order matters here. Setting ItemId first fetches this item's template and its Desc.
        /// Then the fetched template object is overwritten from src.ItemTemplate. Last, Desc is
        /// taken from src, so the source's description wins over the template's.
        /// </summary>
        [AutoCode_CopyFrom()]
        override public bool CopyFrom(ICopyable srcData)
        {
            HeroAiItem src = srcData as HeroAiItem;

            this.ItemId = src.ItemId;
            if (ItemTemplate != null)
                ItemTemplate.CopyFrom(src.ItemTemplate);
            this.Desc = src.Desc;
            this.SpellWeight = src.SpellWeight;
            return true;
        }

        #endregion
    }

    /// <summary>
    /// Hero AI template, registered with the ".hai" extension and looked up by Id through
    /// GetTemplate.
    /// </summary>
    [TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    [Data.DataTemplate(".hai", "HeroAi", 65535)]
    public class HeroAITemplate : Copyable, IDataTemplateBase<ushort>
    {
        #region DataTemplate

        [CSUtility.Support.DataValue("Id")]
        [Browsable(false)]
        public ushort Id
        {
            get;
            set;
        }
        [DisplayName("名称")]
        [CSUtility.Support.DataValue("Name")]
        [Category("基础属性")]
        [Description("名称")]
        public string Name
        {
            get;
            set;
        }
        [ReadOnly(true)]
        [CSUtility.Support.DataValue("Version")]
        public uint Version
        {
            get;
            set;
        }

        [Browsable(false)]
        public bool IsDirty
        {
            get;
            set;
        }
        #endregion DataTemplate

        private string mDescribition = "";
        [Category("基础属性")]
        [DisplayName("描述")]
        [CSUtility.Support.DataValue("Describition")]
        public string Describition
        {
            get { return mDescribition; }
            set { mDescribition = value; }
        }

        private List<HeroAiItem> mHeroAiItemList = new List<HeroAiItem>();
        [Category("基础属性")]
        [DisplayName("Ai列表")]
        [CSUtility.Support.DataValue("HeroAiItemList")]
        public List<HeroAiItem> HeroAiItemList
        {
            get { return mHeroAiItemList; }
            set { mHeroAiItemList = value; }
        }

        /// <summary>
        /// The list is new but holds the same HeroAiItem references as the source. Editing an item
        /// through one template therefore changes it in the other, while adding or removing items
        /// does not. A null source list stays null.
        /// </summary>
        [AutoCode_CopyFrom()]
        override public bool CopyFrom(ICopyable srcData)
        {
            HeroAITemplate src = srcData as HeroAITemplate;
                
            this.Id = src.Id;
            this.Name = src.Name;
            this.Version = src.Version;
            this.IsDirty = src.IsDirty;

            this.Describition = src.Describition;
            this.HeroAiItemList = src.HeroAiItemList == null ? null : new List<HeroAiItem>(src.HeroAiItemList);
            return true;
        }

        /// <summary>
        /// Same lookup as HeroAiItemTemplate.GetTemplate, made against the manager for
        /// HeroAITemplate.
        /// </summary>
        public static HeroAITemplate GetTemplate(ushort id)
        {
            return DataTemplateManager<ushort, HeroAITemplate>.Instance.GetDataTemplate(id, false);
        }
    }
}
