/*
 * Persistent record of one activation key, bound to the KeyData table of the DBData database. Each
 * field-backed property maps to the column named in its DBBindField attribute, and no setter
 * validates its value.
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
    [DBBindTable("KeyData", CSUtility.EDBType.DBData)]
    public class KeyData : IAutoSaveAndLoad
    {
        /// <summary>
        /// Starts as an empty string rather than null, so KeyValue on a fresh record returns null
        /// only if null is assigned.
        /// </summary>
        private string mKeyValue = string.Empty;
        [DBBindField("KeyValue", false, 50)]
        public string KeyValue
        {
            get
            {
                return mKeyValue;
            }
            set
            {
                mKeyValue = value;
            }
        }
        
        /// <summary>
        /// Initialized to the UTC time of construction, so a new key carries its creation time
        /// unless a caller assigns another.
        /// </summary>
        private System.DateTime mCreatKeyTime = System.DateTime.UtcNow;
        [DBBindField("CreatKeyTime", false, 50)]
        public System.DateTime CreatKeyTime
        {
            get
            {
                return mCreatKeyTime;
            }
            set
            {
                mCreatKeyTime = value;
            }
        }
        /// <summary>
        /// KeyType is stored as a raw byte here, while KeyDataTemplate exposes it as EKeyType;
        /// KeyGiftId and KeyKind are ushort, matching the template's GiftId and KeyKind.
        /// </summary>
        private byte mKeyType ;
        [DBBindField("KeyType", false, 50)]
        public byte KeyType 
        { 
            get
            {
                return mKeyType;
            }
            set
            {
                mKeyType = value;
            }
        }
        private ushort mKeyGiftId ;
        [DBBindField("KeyGiftId", false, 50)]
        public ushort KeyGiftId
        {
            get
            {
                return mKeyGiftId;
            }
            set
            {
                mKeyGiftId = value;
            }
        }
        private ushort mKeyKind ;
        [DBBindField("KeyKind", false, 50)]
        public ushort KeyKind
        {
            get
            {
                return mKeyKind;
            }
            set
            {
                mKeyKind = value;
            }
        }
    }
}
