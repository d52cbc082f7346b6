/*
 * Faction template keyed by a ushort Id, with its stored values marked by DataValue and edited in
 * a property grid.
 */
using System;
using CSUtility.Support;
using CSUtility.Data;
using CSUtility.Editor;
using System.ComponentModel;
using SlimDX;
using CSUtility;
using CSUtility.AISystem.Attribute;
using CSUtility.Event.Attribute;

namespace GameData
{
    [CSUtility.Data.DataTemplate(".faction", "Faction")]
    public class Faction : IDataTemplateBase<ushort>
    {
        [DataValue("Id", true)]
        public ushort Id { get; set; }
        [DataValue("Name", true)]
        public string Name { get; set; }
        [DataValue("Version", true)]
        [ReadOnly(true)]
        public UInt32 Version { get; set; } = 0;
        [Browsable(false)]
        public bool IsDirty { get; set; } = false;
        
        [CSUtility.Event.Attribute.AllowMember("阵营.目标点位置", CSUtility.Helper.enCSType.Client, "阵营.目标点位置")]
        [CSUtility.AISystem.Attribute.AllowMember("阵营.目标点位置", CSUtility.Helper.enCSType.Client, "阵营.目标点位置")]
        [DataValue("TargetPos", true)]
        public Vector3 TargetPos
        {
            get;
            set;
        } = new Vector3();

        /// <summary>
        /// Copies properties from src into this instance through Copyable's static helper and
        /// returns that helper's result.
        /// </summary>
        public bool CopyFrom(ICopyable src)
        {
            return Copyable.CopyFrom(src, this);
        }
    }
}
