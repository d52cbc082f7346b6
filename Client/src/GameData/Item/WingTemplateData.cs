/*
 * Defines wing progression per vocation. WingTemplateData picks a vocation and lists WingStageData
 * entries. Each entry gives a stage, the wing id for that stage and the cost of evolving, in items
 * and gold. Lists start empty and keep the order given; nothing sorts them by stage or checks that
 * each stage appears once.
 */
using System.Collections.Generic;
using CSUtility.Support;
using System.ComponentModel;
using SlimDX;

namespace GameData.Item
{
    public class WingTemplateData
    {
        /// <summary>
        /// new Vocation() yields the type's default value, which stays in place until it is set.
        /// </summary>
        Vocation mVacationWing = new Vocation();
        [DataValue("VacationWing", true), DisplayName("职业"), Category("数据")]
        public Vocation VacationWing
        {
            get { return mVacationWing; }
            set { mVacationWing = value; }
        }
        List<WingStageData> mWingData = new List<WingStageData>();
        [DataValue("WingData", true), DisplayName("翅膀数据"), Category("数据")]
        public List<WingStageData> WingData
        {
            get { return mWingData; }
            set { mWingData = value; }
        }
    }

    /// <summary>
    /// One stage of a wing's evolution. WingEvolveNeedItems and WingEvolveNeedGolds together make
    /// up its cost, with each item given as a NeedItemData id and count.
    /// </summary>
    public class WingStageData
    {
        EWingStage mWingStage = new EWingStage();
        [DataValue("WingStage", true), DisplayName("翅膀阶段"), Category("数据")]
        public EWingStage WingStage
        {
            get { return mWingStage; }
            set { mWingStage = value; }
        }
        ushort mWingId = new ushort();
        [DataValue("WingId", true), DisplayName("翅膀Id"), Category("数据")]
        public ushort WingId
        {
            get { return mWingId; }
            set { mWingId = value; }
        }
        List<NeedItemData> mWingEvolveNeedItems = new List<NeedItemData>();
        [DataValue("WingEvolveNeedItems", true), DisplayName("翅膀进化所需道具"), Description("翅膀进化所需道具"), Category("数据")]
        public List<NeedItemData> WingEvolveNeedItems
        {
            get { return mWingEvolveNeedItems; }
            set { mWingEvolveNeedItems = value; }
        }
        /// <summary>
        /// The gold cost starts at 0, and the ushort WingId also defaults to 0.
        /// </summary>
        uint mWingEvolveNeedGolds = new uint();
        [DataValue("WingEvolveNeedGolds", true), DisplayName("翅膀进化所需金币"), Description("翅膀进化所需金币"), Category("数据")]
        public uint WingEvolveNeedGolds
        {
            get { return mWingEvolveNeedGolds; }
            set { mWingEvolveNeedGolds = value; }
        }
    }
}
