/*
 * Persistent record of an administrator account, bound to the GMAccount table of the DBData
 * database. Every property is a field-backed getter and setter with no checks. DBBindField names
 * the column each property maps to, and EditorBindNameAttribute gives its label in editors.
 */
using CSUtility.Support;
using RPC;
using CSUtility.Event;
using CSUtility.AISystem;
using CSUtility.Helper;
using Logic;
using System;

namespace CSUtility.Data
{
    [DBBindTable("GMAccount", CSUtility.EDBType.DBData)]
    public class GMAccountInfo : IAutoSaveAndLoad
    {
        /// <summary>
        /// Set to the UTC time of construction, so a new record carries a creation time unless a
        /// caller assigns another.
        /// </summary>
        private System.DateTime mCreateTime = System.DateTime.UtcNow;
        /// <summary>
        /// CreateTime is the only property marked FieldDontAutoSingleSaveLoad, and only it and
        /// GMName carry the CSUtility.GMAccountInfo Sql binding attributes.
        /// </summary>
        [DBBindField("CreateTime", false, 50)]
        [CSUtility.GMAccountInfo.SqlBindCreateTime]
        [EditorBindName("创建时间")]
        [FieldDontAutoSingleSaveLoad()]
        public System.DateTime CreateTime
        {
            get
            {
                return mCreateTime;
            }
            set
            {
                mCreateTime = value;
            }
        }
        /// <summary>
        /// GMName starts as null and is the only column here bound with true as DBBindField's
        /// second argument.
        /// </summary>
        private string mGMName;
        [CSUtility.GMAccountInfo.SqlBindGMName]
        [DBBindField("GMName", true, 50)]
        [EditorBindName("名称")]
        public string GMName
        {
            get
            {
                return mGMName;
            }
            set
            {
                mGMName = value;
            }
        }
        /// <summary>
        /// LimitLevel is a ushort, so it ranges from 0 to 65535 and starts at 0.
        /// </summary>
        private ushort mLimitLevel;
        [DBBindField("LimitLevel", false, 50)]
        [EditorBindName("权限")]
        public ushort LimitLevel
        {
            get
            {
                return mLimitLevel;
            }
            set
            {
                mLimitLevel = value;
            }
        }
        /// <summary>
        /// Owner, Password, Remark and UserName start as null, since none of them has an
        /// initializer.
        /// </summary>
        private string mOwner;
        [DBBindField("Owner", false, 50)]
        [EditorBindName("拥有者")]
        public string Owner
        {
            get
            {
                return mOwner;
            }
            set
            {
                mOwner = value;
            }
        }
        private string mPassword;
        [DBBindField("Password", false, 50)]
        [EditorBindName("密码")]
        public string Password
        {
            get
            {
                return mPassword;
            }
            set
            {
                mPassword = value;
            }
        }
        private string mRemark;
        [DBBindField("Remark", false, 50)]
        [EditorBindName("备注")]
        public string Remark
        {
            get
            {
                return mRemark;
            }
            set
            {
                mRemark = value;
            }
        }
        private string mUserName;
        [DBBindField("UserName", false, 50)]
        [EditorBindName("用户名")]
        public string UserName
        {
            get
            {
                return mUserName;
            }
            set
            {
                mUserName = value;
            }
        }
    }
} 
