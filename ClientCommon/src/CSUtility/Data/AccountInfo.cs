/*
 * Holds one account row bound to the Account table: login credentials, third-party and contact
 * identifiers, currency balance and total top-up, VIP level, state, login and logout times, and
 * summoner profile data. Hero data and summoner-skill data are stored as fixed-size byte arrays of
 * 256 and 128 bytes. Each array setter passes the new array to a parsed companion object through
 * InitData, so the companion matches the array only when the whole array is assigned through the
 * property. Runtime members such as CurPlayer, Roles and the two connections carry no DBBindField.
 * The planes connection is read through the current player. NickName fills itself from AccountNo
 * when it is empty.
 */
using CSUtility.Helper;
using CSUtility.Support;
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using RPC;
using CSUtility;
using CSUtility.Net;
using CSUtility.Data;
using CSUtility.Component;

namespace CSUtility.Data
{
    [DBBindTable("Account", EDBType.DBData)]
    public class AccountInfo:IAutoSaveAndLoad
    {
        /// <summary>
        /// Creation, login and logout times all default to the UTC moment of construction, so an
        /// object whose times are never assigned reports its construction instant rather than
        /// DateTime.MinValue.
        /// </summary>
        DateTime mCreateTime = DateTime.UtcNow;
        string mUserName;
        string mPassword;
        Guid mId;
        Guid mLinkSerialId = Guid.Empty;
        /// <summary>
        /// OpenId starts as the literal "none", and phone and email start as empty strings, so a
        /// new account has non-null values in these columns until a caller assigns null; user name,
        /// password and nickname start null.
        /// </summary>
        string mOpenId = "none";
        string mPhoneNum = "";
        string mEmailAddress = "";
        long mRmb;
        long mTotalRmb;
        byte mVip;
        int mState;
        DateTime mAccountEnterLineTime = DateTime.UtcNow;
        DateTime mAccountLeaveLineTime = DateTime.UtcNow;
        /// <summary>
        /// Every new account starts with LimitLevel 100, bound to the LimitLevel column with the
        /// editor label "权限".
        /// </summary>
        ushort mLimitLevel = 100;

        /// <summary>
        /// Data2PlanesConnect is read only through this field and returns null while it is unset.
        /// </summary>
        public PlayerDataBase CurPlayer = null;

        /// <summary>
        /// The role list is created once and Roles has no setter, so callers add and remove roles
        /// on this same list instance.
        /// </summary>
        List<PlayerDataBase> mRoles = new List<PlayerDataBase>();

        /// <summary>
        /// 召唤师类型
        /// </summary>
        byte mSummonerType;

        

        /// <summary>
        /// 英雄数据
        /// </summary>
        public byte[] mAccountHeros = new byte[256];

        /// <summary>
        /// Rebuilt from the byte array whenever AccountHeros is assigned. Assigning HerosData
        /// replaces this object without writing mAccountHeros. Writing the public mAccountHeros
        /// field directly, or changing its bytes in place, does not call InitData, so only the
        /// AccountHeros setter keeps the two in step.
        /// </summary>
        AccountRole mHerosData = new AccountRole();

        /// <summary>
        /// 召唤师等级
        /// </summary>
        sbyte mSummonerLevel = 1;//召唤师的数据

        /// <summary>
        /// 召唤师头像头像Guid
        /// </summary>
        Guid mSummonerHeadGuid = Support.IHelper.GuidTryParse("da24eb14-9589-4763-a2d6-fcd2792701a7");

        /// <summary>
        /// 召唤师头像Url
        /// </summary>
        string mSummonerHeadUrl = "";

        /// <summary>
        /// 召唤师技能
        /// </summary>
        public byte[] mSummonerSkills = new byte[128];

        /// <summary>
        /// Paired the same way as the hero data: the SummonerSkills setter re-runs InitData on the
        /// new array, while assigning SkillsData or writing mSummonerSkills directly leaves the
        /// other side unchanged.
        /// </summary>
        SummonerSkill mSkillsData = new SummonerSkill();
        /// <summary>
        /// 网络连接
        /// </summary>
        public NetConnection Data2GateConnect { get; set; }


          /// <summary>
          /// Marked to be skipped by automatic save and load, and bound to no column.
          /// </summary>
          [RPC.FieldDontAutoSaveLoad]
          public long DisConnectTime { get; set; }

          /// <summary>
          /// 账户编号
          /// </summary>
          public ulong mAccountNo;

          /// <summary>
          /// Carries the same SqlBindUserName attribute and editor label as UserName, but is bound
          /// to its own NickName column.
          /// </summary>
          [CSUtility.AccountInfo.SqlBindUserName]
          [EditorBindName("用户名")]
          [DBBindField("NickName", false, 50)]
          public string NickName
          {
              get
              {
                  // When no nickname is set and AccountNo is above zero, a default is built and
                  // cached. For example, AccountNo 1024 yields "guest1024", and later reads return
                  // that stored value even if AccountNo changes afterwards. With AccountNo 0 the
                  // unset value is returned unchanged.
                  if (string.IsNullOrEmpty(mNickName) && AccountNo > 0)
                  {
                      var dFaultNickName = "guest" + AccountNo.ToString();
                      if (!string.IsNullOrEmpty(dFaultNickName))
                      {
                          mNickName = dFaultNickName;
                      }
                  }
                  return mNickName;
              }
              set { mNickName = value; }
          }
          string mNickName;

         /// <summary>
         /// A thin wrapper over mAccountNo, which is also public, so writes through either path are
         /// equivalent; the NickName fallback reads the value through this property.
         /// </summary>
         [EditorBindName("账号生成数唯一")]
         [DBBindField("AccountNo", false, 50)]
        public ulong AccountNo
        {
            get
            {
                return mAccountNo;
            }
            set
            {
                mAccountNo = value;
            }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [RPC.FieldDontAutoSingleSaveLoad]
        [EditorBindName("创建时间")]
        [CSUtility.AccountInfo.SqlBindCreateTime]
        [DBBindField("CreateTime", false, 50)]
        public DateTime CreateTime
        {
            get { return mCreateTime; }
            set { mCreateTime = value; }
        }

        /// <summary>
        /// Skipped by automatic save and load and bound to no column; it starts as Guid.Empty.
        /// </summary>
        [RPC.FieldDontAutoSaveLoad]
        public Guid LinkSerialId
        {
            get
            {
                return mLinkSerialId;
            }
            set
            {
            	mLinkSerialId = value;
            }
        }

        /// <summary>
        /// 用户名
        /// </summary>
        [DBBindField("UserName", true, 50)]
        [EditorBindName("用户名")]
        [CSUtility.AccountInfo.SqlBindUserName]
        public string UserName
        {
            get { return mUserName; }
            set { mUserName = value; }
        }

        /// <summary>
        /// 密码
        /// </summary>
        [DBBindField("Password", false, 50)]
        [EditorBindName("密码")]
        public string Password
        {
            get { return mPassword; }
            set { mPassword = value; }
        }

        [DBBindField("Id", false, 50)]
        [EditorBindName("账号id")]
        public Guid Id
        {
            get
            {
                return mId;
            }
            set
            {
                mId = value;
            }
        }

        /// <summary>
        /// /平台Id
        /// </summary>
        [DBBindField("OpenId", false, 50)]
        [EditorBindName("第三方id")]
        public string OpenId
        {
            get { return mOpenId; }
            set { mOpenId = value; }
        }

        /// <summary>
        /// 电话号码
        /// </summary>
        [DBBindField("PhoneNum", false, 50)]
        [EditorBindName("电话号码")]
        public string PhoneNum
        {
            get { return mPhoneNum; }
            set { mPhoneNum = value; }
        }

        /// <summary>
        /// 第三方账号
        /// </summary>
        [DBBindField("EmailAddress", false, 50)]
        [EditorBindName("第三方id")]
        public string EmailAddress
        {
            get { return mEmailAddress; }
            set { mEmailAddress = value; }
        }

                /// <summary>
        /// 等级限制
        /// </summary>
        [DBBindField("LimitLevel", false, 50)]
        [EditorBindName("权限")]
        public ushort LimitLevel
        {
            get { return mLimitLevel; }
            set { mLimitLevel = value; }
        }
        /// <summary>
        /// 人民币资产
        /// </summary>
        [DBBindField("Rmb", false, 50)]
        [EditorBindName("金币")]
        public long Rmb
        {
            get { return mRmb; }
            set
            {
                // Only the assignment is done under a lock on this instance. The getter reads
                // without the lock, and a caller that reads, adjusts and writes back the balance
                // is not covered by it as a whole.
                lock (this)
                {
                    mRmb = value;
                }
            }
        }

        /// <summary>
        /// 充值
        /// </summary>
        [DBBindField("TotalRmb", false, 50)]
        [EditorBindName("累计充值")]
        public long TotalRmb
        {
            get { return mTotalRmb; }
            set { mTotalRmb = value; }
        }


        /// <summary>
        /// Vip等级
        /// </summary>
        [DBBindField("Vip", false, 50)]
        [EditorBindName("Vip等级")]
        public byte Vip
        {
            get { return mVip; }
            set { mVip = value; }
        }

        /// <summary>
        /// 账号状态
        /// </summary>
        [DBBindField("State", false, 50)]
        [EditorBindName("账号状态")]
        public int State
        {
            get { return mState; }
            set { mState = value; }
        }

        /// <summary>
        ///上线时间
        /// </summary>
        [DBBindField("AccountEnterLineTime", false, 50)]
        [CSUtility.AccountInfo.SqlBindAccountEnterLineTime]
        [EditorBindName("登陆时间")]
        public DateTime AccountEnterLineTime
        {
            get { return mAccountEnterLineTime; }
            set { mAccountEnterLineTime = value; }
        }
        /// <summary>
        ///离线时间 
        /// </summary>
        [DBBindField("AccountLeaveLineTime", false, 50)]
        [EditorBindName("离线时间")]
        public DateTime AccountLeaveLineTime
        {
            get { return mAccountLeaveLineTime; }
            set { mAccountLeaveLineTime = value; }
        }

        /// <summary>
        /// Read-only pass-through to the current player's connection, so the result changes
        /// whenever CurPlayer is switched.
        /// </summary>
        public CSUtility.Net.NetConnection Data2PlanesConnect
        {
            get
            {
                if (CurPlayer == null)
                    return null;
                else
                {
                    return CurPlayer.Data2PlanesConnect;
                }
                
            }
        }
        /// <summary>
        /// 角色列表
        /// </summary>
        
        public List<PlayerDataBase> Roles
        {
            get { return mRoles; }
        }

        /// <summary>
        /// 召唤师类型
        /// </summary>
        [DBBindField("SummonerType", false, 50)]
        [EditorBindName("召唤师类型")]
        public byte SummonerType
        {
            get { return mSummonerType; }
            set { mSummonerType = value; }
        }

        //英雄显示数据
        [DBBindField("AccountHeros", false, 256)]
        [EditorBindName("英雄数据")]
        public byte[] AccountHeros
        {
            get { return mAccountHeros; }
            set
            {
                // The array is stored before it is parsed, and the stored array and the one handed
                // to InitData are the same instance.
                mAccountHeros = value;
                mHerosData.InitData(value);
            }
        }

        /// <summary>
        /// 召唤师数据结构
        /// </summary>
        [RPC.FieldDontAutoSaveLoad]
        public AccountRole HerosData
        {
            get { return mHerosData; }
            set
            { mHerosData = value; }
        }

        
        /// <summary>
        /// 召唤师等级
        /// </summary>
        [DBBindField("SummonerLevel", false, 50)]
        [EditorBindName("召唤师等级")]
        public sbyte SummonerLevel
        {
            get { return mSummonerLevel; }
            set { mSummonerLevel = value; }
        }

        /// <summary>
        /// 召唤师头像头像Guid
        /// </summary>
        [DBBindField("SummonerHeadGuid", false, 50)]
        [EditorBindName("召唤师头像Guid")]
        public Guid SummonerHeadGuid
        {
            get { return mSummonerHeadGuid; }
            set { mSummonerHeadGuid = value; }
        }

        /// <summary>
        /// 召唤师头像Url
        /// </summary>
        [DBBindField("SummonerHeadUrl", false, 200)]
        [EditorBindName("召唤师头像Url")]
        public string SummonerHeadUrl
        {
            get { return mSummonerHeadUrl; }
            set { mSummonerHeadUrl = value; }
        }

        /// <summary>
        /// 召唤师技能
        /// </summary>
        [DBBindField("SummonerSkills", false, 128)]
        [EditorBindName("召唤师技能")]
        public byte[] SummonerSkills
        {
            get { return mSummonerSkills; }
            set
            {
                // Same order as AccountHeros: store the new array, then rebuild the skill data
                // from it.
                mSummonerSkills = value;
                mSkillsData.InitData(value);
            }
        }

        /// <summary>
        /// 召唤师技能数据结构
        /// </summary>
        [RPC.FieldDontAutoSaveLoad]
        public SummonerSkill SkillsData
        {
            get { return mSkillsData; }
            set { mSkillsData = value; }
        }
    }
}
