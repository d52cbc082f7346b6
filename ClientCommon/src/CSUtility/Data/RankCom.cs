/*
 * Holds one ranking entry as flat properties over private fields, each tagged with DBBindField for
 * the RankCom table. An entry ties an owner id and name and a planes id to a rank type, a long
 * score, a rank and a rank change. No accessor checks or derives any value.
 */
using System;
using RPC;
using CSUtility.Data;
using CSUtility.Helper;

namespace CSUtility.Data
{
    [DBBindTable("RankCom", EDBType.DBData)]
    public class RankCom : IAutoSaveAndLoad
    {
        private Guid mRankId;
        [DBBindField("RankId")]
        public Guid RankId
        {
            get { return mRankId; }
            set { mRankId = value; }
        }

        private Guid mOwnerId;
        [DBBindField("OwnerId")]
        public Guid OwnerId
        {
            get { return mOwnerId; }
            set { mOwnerId = value; }
        }

        /// <summary>
        /// Stored beside OwnerId as its own column. Nothing in this class refreshes it from the
        /// owner.
        /// </summary>
        private string mOwnerName;
        [DBBindField("OwnerName")]
        public string OwnerName
        {
            get { return mOwnerName; }
            set { mOwnerName = value; }
        }

        private Guid mPlanesId;
        [DBBindField("PlanesId")]
        public Guid PlanesId
        {
            get { return mPlanesId; }
            set { mPlanesId = value; }
        }

        /// <summary>
        /// An sbyte, so rank types must fit in -128 to 127.
        /// </summary>
        private sbyte mRankType;
        [DBBindField("RankType")]
        public sbyte RankType
        {
            get { return mRankType; }
            set { mRankType = value; }
        }

        private long mValue;
        [DBBindField("Value")]
        public long Value
        {
            get { return mValue; }
            set { mValue = value; }
        }

        /// <summary>
        /// A short, so ranks above 32767 do not fit.
        /// </summary>
        private short mRank;
        [DBBindField("Rank")]
        public short Rank
        {
            get { return mRank; }
            set { mRank = value; }
        }

        /// <summary>
        /// Signed like Rank, so it can hold negative values.
        /// </summary>
        private short mRankChanged;
        [DBBindField("RankChanged")]
        public short RankChanged
        {
            get { return mRankChanged; }
            set { mRankChanged = value; }
        }
    }
}
