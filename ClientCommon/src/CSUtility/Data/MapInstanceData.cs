/*
 * Persistent record of one map instance, bound to the MapInstanceData table of the DBData
 * database. Each auto-property maps to the column named in its DBBindField attribute.
 */
using CSUtility.Support;
using RPC;
using CSUtility.Event;
using CSUtility.AISystem;
using CSUtility.Data;
using CSUtility.Helper;
using System;

namespace CSUtility.Data
{
    [DBBindTable("MapInstanceData", CSUtility.EDBType.DBData)]
    public class MapInstanceData : IAutoSaveAndLoad
    {
        /// <summary>
        /// No property here has an initializer, so the Guids start as Guid.Empty and the DateTimes
        /// as DateTime.MinValue until set.
        /// </summary>
        [DBBindField("CreateTime", false, 50)]
        public System.DateTime CreateTime { get; set; }
        [DBBindField("DestroyTime", false, 50)]
        public System.DateTime DestroyTime { get; set; }
        [DBBindField("Disconnect", false, 50)]
        public sbyte Disconnect { get; set; }
        [DBBindField("InstanceId", false, 50)]
        public System.Guid InstanceId { get; set; }
        /// <summary>
        /// InstanceLevel is the only property here without a DBBindField attribute, so no column is
        /// named for it.
        /// </summary>
        public byte InstanceLevel { get; set; }
        [DBBindField("LeaveTime", false, 50)]
        public System.DateTime LeaveTime { get; set; }
        [DBBindField("MapSourceId", false, 50)]
        public System.Guid MapSourceId { get; set; }
        [DBBindField("OwnerId", false, 50)]
        public System.Guid OwnerId { get; set; }
        [DBBindField("SaveInfo", false, 50)]
        public string SaveInfo { get; set; }
        [DBBindField("StepStyles", false, 50)]
        public uint StepStyles { get; set; }
    }
}
