using System;

namespace CSUtility.Data
{
    /// <summary>
    /// One game log record sent to the log server: what happened (DBLogOpPrimary), who sent it,
    /// to which role, when, a value and a text.
    /// </summary>
    [DBBindTable("DBLog", EDBType.DBLog)]
    public class DBLogData : RPC.IAutoSaveAndLoad
    {
        [DBBindField("OpPrimary", false, 50)]
        public DBLogOpPrimary OpPrimary { get; set; }
        [DBBindField("Sender", false, 50)]
        public DBLogSender Sender { get; set; }
        [DBBindField("RoleId", false, 50)]
        public Guid RoleId { get; set; }
        [DBBindField("Time", false, 50)]
        public DateTime Time { get; set; } = DateTime.Now;
        [DBBindField("Value", false, 50)]
        public long Value { get; set; }
        [DBBindField("Description", false, 200)]
        public string Description { get; set; } = "";
    }
}
