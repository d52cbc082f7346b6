/*
 * Configuration of one magic array: its name, unlock level and point count, a MagicInfo for each
 * point, RaiseAtt bonuses for the points and for blessing, and the gold cost and success odds of
 * lighting it. Every property is a plain get/set over a backing field, tagged with a DataValue key
 * equal to its own name and with a display name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using CSUtility;
using CSUtility.Support;
using CSUtility.Data;

  
namespace GameData.Role
{
    public class MagicPourInfo
    {
        /// <summary>
        /// Starts as an empty string, so MagicName is not null until a value is assigned.
        /// </summary>
        private string mMagicName = "";
        [ DisplayName("幻阵名字")]
        [DataValue("MagicName", true)]
        public string MagicName
        {
            get { return mMagicName; }
            set { mMagicName = value; }
        }
        private int mUnlockLevel; 
        [DataValue("UnlockLevel", true)]
        [DisplayName("幻阵解锁等级")]
        public int UnlockLevel
        {
           get { return mUnlockLevel; }
           set { mUnlockLevel = value; }
        }
        private int mMagicPoint; 
        [DataValue("MagicPoint", true)]
        [DisplayName("幻阵点个数")]

        public int MagicPoint
        {
            get { return mMagicPoint; }
            set { mMagicPoint = value; }
        }

        /// <summary>
        /// The lists start empty and their setters replace them whole; no code here keeps
        /// StarPourInfo's count equal to MagicPoint.
        /// </summary>
        private List<MagicInfo> mStarPourInfo = new List<MagicInfo>();
        [DataValue("StarPourInfo", true)]
        [DisplayName("幻阵点信息")]
        public List<MagicInfo> StarPourInfo
        {
            get { return mStarPourInfo; }
            set { mStarPourInfo = value; }
        }

        private List<RaiseAtt> mRoleRaiseAtt = new List<RaiseAtt>();
        [DataValue("RoleRaiseAtt", true)]
        [DisplayName("幻阵点属性")]
        public List<RaiseAtt> RoleRaiseAtt
        {
            get { return mRoleRaiseAtt; }
            set { mRoleRaiseAtt = value; }
        }

        private List<RaiseAtt> mMagicBlessAtt = new List<RaiseAtt>();
        [DataValue("MagicBlessAtt", true)]
        [DisplayName("幻阵祝福属性")]
        public List<RaiseAtt> MagicBlessAtt
        {
            get { return mMagicBlessAtt; }
            set { mMagicBlessAtt = value; }
        }

        private int mGold;
        [DisplayName("点燃所需金币")]
        [DataValue("Gold", true)]
        public int Gold
        {
            get { return mGold; }
            set { mGold = value; }
        }
        
        /// <summary>
        /// A float with no range check in this class; each MagicInfo point also carries its own
        /// SuccessOdds.
        /// </summary>
        private float mSuccessOdds;
        [DisplayName("点燃成功几率")]
        [DataValue("SuccessOdds", true)]
        public float SuccessOdds
        {
            get { return mSuccessOdds; }
            set { mSuccessOdds = value; }
        }
       
    }
  
}
