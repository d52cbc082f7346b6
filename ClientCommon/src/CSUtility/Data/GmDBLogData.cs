/*
 * Logs one GM action in the GmDBLogData log table: the GM name, the affected account and role, the
 * server name, the time, an OpPrimary byte, a numeric value and a free-text description. All
 * members are plain stored properties, and Time defaults to the UTC moment of construction.
 */
using RPC;
using System;

namespace CSUtility.Data
{
    /// <summary>
    /// ExpandableObjectConverter lets a property grid show this object as an expandable node that
    /// lists its properties.
    /// </summary>
    [System.ComponentModel.TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    [DBBindTable("GmDBLogData", EDBType.DBLog)]
    public class GmDBLogData : IAutoSaveAndLoad
    {
        string mGmName;
        [EditorBindName("GM名称")]
        [DBBindField("GmName", false, 50)]
        public string GmName
        {
            get { return mGmName; }
            set { mGmName = value; }
        }
        string mPlayerAccount;
        [DBBindField("PlayerAccount", false, 50)]
        [EditorBindName("操作账号")]
        public string PlayerAccount
        {
            get { return mPlayerAccount; }
            set { mPlayerAccount = value; }
        }
        string mPlayerRole;
        [EditorBindName("操作角色")]
        [DBBindField("PlayerRole", false, 50)]
        public string PlayerRole
        {
            get { return mPlayerRole; }
            set { mPlayerRole = value; }
        }
        string mPlaneName;
        [EditorBindName("对应服务器")]
        [DBBindField("PlaneName", false, 50)]
        public string PlaneName
        {
            get { return mPlaneName; }
            set { mPlaneName = value; }
        }

        /// <summary>
        /// Time is the only member that is both marked FieldDontAutoSingleSaveLoad and given a
        /// GmDBLogData SqlBind attribute.
        /// </summary>
        DateTime mTime = DateTime.UtcNow;
        [DBBindField("Time", false, 50)]
        [FieldDontAutoSingleSaveLoad]
        [CSUtility.GmDBLogData.SqlBindTime]
        [EditorBindName("操作时间")]
        public DateTime Time
        {
            get { return mTime; }
            set { mTime = value; }
        }

        byte mOpPrimary;
        [EditorBindName("初次操作")]
        [DBBindField("OpPrimary", false, 50)]
        public byte OpPrimary
        {
            get { return mOpPrimary; }
            set { mOpPrimary = value; }
        }
        /// <summary>
        /// A signed 64-bit value, stored as given.
        /// </summary>
        long mValue;
        [DBBindField("Value", false, 50)]
        [EditorBindName("值")]
        public long Value
        {
            get { return mValue; }
            set { mValue = value; }
        }

        /// <summary>
        /// All string fields start null.
        /// </summary>
        string mDescription;
        [DBBindField("Description", false, 50)]
        [EditorBindName("描述")]
        public string Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }
    }
}
