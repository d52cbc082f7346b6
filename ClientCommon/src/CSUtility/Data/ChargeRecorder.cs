/*
 * Records one payment order in the ChargeRecorder log table. It holds the paying account, ticket
 * count and RMB amount, the attached item, the buyer's email and id, the order and transaction
 * numbers, the order and processing times, a discount mode and a cash-back role. Every member is a
 * plain property over a private field, with no validation and no derived value. The three DateTime
 * fields default to the UTC moment of construction, and only RegisterDate has no column or editor
 * binding.
 */
using CSUtility.Support;
using System;
using RPC;
using CSUtility.Data;

namespace CSUtility.Data
{
    [DBBindTable("ChargeRecorder", EDBType.DBDataLog)]
    public class ChargeRecorder : IAutoSaveAndLoad
    {
        /// <summary>
        /// Starts as Guid.Empty until a caller assigns an id; nothing in this class generates one.
        /// </summary>
        Guid mChargeId;
        [DBBindField("ChargeId", false, 50)]
        [EditorBindName("交易Id")]
        public Guid ChargeId
        {
            get
            {
                return mChargeId;
            }
            set
            {
                mChargeId = value;
            }
        }

        Guid mAccountId;
        /// <summary>
        /// AccountId, Time and ProcessTime are the only members that carry a ChargeRecorder SqlBind
        /// attribute.
        /// </summary>
        [CSUtility.ChargeRecorder.SqlBindAccountId]
        [DBBindField("AccountId", false, 50)]
        [EditorBindName("账号Id")]
        public Guid AccountId
        {
            get
            {
                return mAccountId;
            }
            set
            {
                mAccountId = value;
            }
        }
        int mTicket;
        [DBBindField("Ticket", false, 50)]
        [EditorBindName("数目")]
        public int Ticket
        {
            get
            {
                return mTicket;
            }
            set
            {
                mTicket = value;
            }
        }

        /// <summary>
        /// Stored as a 64-bit long while Ticket is a 32-bit int, so the two amounts have different
        /// ranges.
        /// </summary>
        long mRMB;
        [EditorBindName("RMB")]
        [DBBindField("RMB", false, 50)]
        public long RMB
        {
            get
            {
                return mRMB;
            }
            set
            {
                mRMB = value;
            }
        }

        /// <summary>
        /// Time and ProcessTime both start at the construction instant, so a record whose
        /// ProcessTime is never assigned shows the same moment for both.
        /// </summary>
        DateTime mTime = DateTime.UtcNow;
        [EditorBindName("订单时间")]
        [DBBindField("Time", false, 50)]
        [CSUtility.ChargeRecorder.SqlBindTime]
        public DateTime Time
        {
            get { return mTime; }
            set { mTime = value; }
        }

        /// <summary>
        /// A ushort, so item ids range from 0 to 65535; 0 is the value when none is assigned.
        /// </summary>
        ushort mItemId;
        [EditorBindName("附件物品id")]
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
        /// The buyer fields and the two trade-number strings start null rather than empty.
        /// </summary>
        string mBuyerEmail;
        [DBBindField("BuyerEmail", false, 50)]
        [EditorBindName("购买者Email")]
        public string BuyerEmail
        {
            get
            {
                return mBuyerEmail;
            }
            set
            {
                mBuyerEmail = value;
            }
        }

        string mBuyerId;
        [EditorBindName("购买者id")]
        [DBBindField("BuyerId", false, 50)]
        public string BuyerId
        {
            get
            {
                return mBuyerId;
            }
            set
            {
                mBuyerId = value;
            }
        }

        string mOutTradeNo;
        [DBBindField("OutTradeNo", false, 50)]
        [EditorBindName("订单号")]
        public string OutTradeNo
        {
            get
            {
                return mOutTradeNo;
            }
            set
            {
                mOutTradeNo = value;
            }
        }

        string mTradeNo;
        [DBBindField("TradeNo", false, 50)]
        [EditorBindName("流水号")]
        public string TradeNo
        {
            get
            {
                return mTradeNo;
            }
            set
            {
                mTradeNo = value;
            }
        }

        DateTime mProcessTime = DateTime.UtcNow;
        [DBBindField("ProcessTime", false, 50)]
        [EditorBindName("订单处理时间")]
        [CSUtility.ChargeRecorder.SqlBindProcessTime]
        public DateTime ProcessTime
        {
            get
            {
                return mProcessTime;
            }
            set
            {
                mProcessTime = value;
            }
        }

        /// <summary>
        /// The only member here without a DBBindField; it defaults to the construction instant.
        /// </summary>
        DateTime mRegisterDate = DateTime.UtcNow;
        public DateTime RegisterDate
        {
            get { return mRegisterDate; }
            set { mRegisterDate = value; }
        }

        /// <summary>
        /// Stored as an int code with the editor label "是否优惠"; this class gives no meaning to
        /// specific values.
        /// </summary>
        int mFavorableMode;
        [DBBindField("FavorableMode", false, 50)]
        [EditorBindName("是否优惠")]
        public int FavorableMode
        {
            get { return mFavorableMode; }
            set { mFavorableMode = value; }
        }

        /// <summary>
        /// Remains Guid.Empty when no cash-back role is assigned.
        /// </summary>
        Guid mCashBackRoleId;
        [DBBindField("CashBackRoleId", false, 50)]
        [EditorBindName("返现角色id")]
        public Guid CashBackRoleId
        {
            get { return mCashBackRoleId; }
            set { mCashBackRoleId = value; }
        }
    }
}
