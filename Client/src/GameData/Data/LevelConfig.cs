/*
 * Defines the level configuration data template, stored with the .lvlcfg extension, as a list of
 * LevelInfo entries. Each entry gives a level number and the ids of the triggers that spawn
 * monsters and that run on entering and leaving that level.
 */
using CSUtility.Data;
using CSUtility.Event.Attribute;
using CSUtility.Helper;
using CSUtility.Support;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GameData.Data
{
    [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
    [DataTemplateAttribute(".lvlcfg", "LevelConfig", 65535)]
    public class LevelConfig : Copyable, IDataTemplateBase<ushort>
    {
        [DataValue("Id", true)]
        public ushort Id { get; set; }
        [DataValue("Name", true)]
        public string Name { get; set; }
        [ReadOnly(true), DataValue("Version", true)]
        public uint Version { get; set; }
        /// <summary>
        /// Has no DataValue attribute and is hidden from the property grid, unlike the members
        /// above it.
        /// </summary>
        [Browsable(false)]
        public bool IsDirty { get; set; }

        [AllowMember("关卡模板.关卡列表", enCSType.None,"关卡列表",enParameter.None)]
        [DataValue("LevelList", true)]
        public List<LevelInfo> LevelList { get; set; } = new List<LevelInfo>();
    }

    public class LevelInfo
    {
        /// <summary>
        /// Level is a plain int, and nothing here ties it to the entry's position in LevelList.
        /// </summary>
        [AllowMember("关卡属性.关卡等级", enCSType.None, "关卡等级", enParameter.None)]
        [DataValue("Level", true)]
        public int Level { get; set; }

        /// <summary>
        /// 创建怪物的Trigger
        /// </summary>
        [AllowMember("关卡属性.生怪触发器Id", enCSType.None,"生怪触发器Id",enParameter.None)]
        [DataValue("NpcTriggerId", true)]
        public Guid NpcTriggerId { get; set; }

        /// <summary>
        /// 进入关卡触发器Id
        /// </summary>
        [AllowMember("关卡属性.进入关卡触发器Id", enCSType.None, "进入关卡触发器Id", enParameter.None)]
        [DataValue("EnterTriggerId", true)]
        public Guid EnterTriggerId { get; set; }

        /// <summary>
        /// 离开关卡触发器Id
        /// </summary>
        [AllowMember("关卡属性.离开关卡触发器Id", enCSType.None, "离开关卡触发器Id", enParameter.None)]
        [DataValue("LeaveTriggerId", true)]
        public Guid LeaveTriggerId { get; set; }
    }
}
