/*
 * Persistent record of one mail message for an owner, with an optional attached item stack, bound
 * to the Mail table of the DBData database. Every property is a field-backed getter and setter
 * mapped to its DBBindField column, and no setter checks or converts its value.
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
    [DBBindTable("Mail", CSUtility.EDBType.DBData)]
    public class Mail : IAutoSaveAndLoad
    {
        /// <summary>
        /// MailId and OwnerId start as Guid.Empty and CreateTime as DateTime.MinValue. Unlike
        /// GMAccountInfo and KeyData, the creation time is not filled in on construction.
        /// </summary>
        private System.Guid mMailId;
        [DBBindField("MailId", false, 50)]
        public System.Guid MailId
        {
            get
            {
                return mMailId;
            }
            set
            {
                mMailId = value;
            }
        }
        private System.Guid mOwnerId;
        [DBBindField("OwnerId", false, 50)]
        public System.Guid OwnerId
        {
            get
            {
                return mOwnerId;
            }
            set
            {
                mOwnerId = value;
            }
        }
        private System.DateTime mCreateTime;
        [DBBindField("CreateTime", false, 50)]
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
        /// Title and ContentStr start as empty strings rather than null.
        /// </summary>
        private string mTitle = "";
        [DBBindField("Title", false, 50)]
        public string Title
        {
            get
            {
                return mTitle;
            }
            set
            {
                mTitle = value;
            }
        }
        private string mContentStr = "";
        [DBBindField("ContentStr", false, 50)]
        public string ContentStr
        {
            get
            {
                return mContentStr;
            }
            set
            {
                mContentStr = value;
            }
        }
        /// <summary>
        /// ItemId starts at 0xFFFF, the ushort maximum, rather than 0, so a fresh mail holds that
        /// value until a caller assigns an item id.
        /// </summary>
        private ushort mItemId = 0xFFFF;
        [DBBindField("ItemId", false, 50)]
        public ushort ItemId
        {
            get
            {
                return mItemId;
            }
            set
            {
                mItemId = value;
            }
        }
        /// <summary>
        /// StackNum starts at 0, so a mail given an ItemId but no StackNum records a stack of zero.
        /// </summary>
        private ushort mStackNum;
        [DBBindField("StackNum", false, 50)]
        public ushort StackNum
        {
            get
            {
                return mStackNum;
            }
            set
            {
                mStackNum = value;
            }
        }
        /// <summary>
        /// ItemBindState and IsNewMail are signed bytes that start at 0; nothing here limits them
        /// to 0 and 1.
        /// </summary>
        private sbyte mItemBindState = 0;
        [DBBindField("ItemBindState", false, 50)]
        public sbyte ItemBindState
        {
            get
            {
                return mItemBindState;
            }
            set
            {
                mItemBindState = value;
            }
        }
        private sbyte mIsNewMail = 0;
        [DBBindField("IsNewMail", false, 50)]
        public sbyte IsNewMail
        {
            get
            {
                return mIsNewMail;
            }
            set
            {
                mIsNewMail = value;
            }
        }
    }
}
