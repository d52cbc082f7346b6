/*
 * Keeps an account's lobby hero list and summoner skill list, packs each into a byte buffer on
 * AccountInfo, and defines the entry a player holds while matchmaking. Both lists share one
 * layout: a ushort count, then one ushort template ID per entry. SaveData writes that layout and
 * InitData reads it back. MacthingInfo marks with AutoSaveLoad the members that travel when it is
 * serialized.
 */
using CSUtility.Helper;
using CSUtility.Net;
using CSUtility.Support;
using RPC;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CSUtility.Data
{
    //---------------------------------------------大厅角色相关--------------------------
    public class AccountRole : IAutoSaveAndLoad
    {
        List<AccountRoleData> mRoleDatas = new List<AccountRoleData>();
        public List<AccountRoleData> RoleDatas
        {
            get { return mRoleDatas; }
            set { mRoleDatas = value; }
        }

        /// <summary>
        /// Writes the count, then each TemplateId in list order, and assigns the result to
        /// mAccountHeros. The count is cast to ushort, so a list of 65536 entries would record a
        /// count of 0.
        /// </summary>
        public void SaveData(AccountInfo data)
        {
            RPC.DataWriter dw = new RPC.DataWriter();
            dw.Write((ushort)RoleDatas.Count);
            foreach(var tempdata in RoleDatas)
            {
                dw.Write(tempdata.TemplateId);
            }
            data.mAccountHeros = dw.Ptr;
        }

        /// <summary>
        /// Null input and arrays of zero or one byte count as no data and leave the list untouched.
        /// Otherwise entries are appended, so running this on a list that already holds heroes adds
        /// them again.
        /// </summary>
        public void InitData(byte[] playerdata)
        {
            if (playerdata == null || playerdata.Length <= 1)
            {
                return;
            }
            RPC.DataReader dr = new RPC.DataReader(playerdata);
            ushort count;
            dr.Read(out count);
            // The loop trusts the stored count, so the buffer must have been produced by SaveData
            // with the same layout.
            for(int i = 0; i < count; ++i)
            {
                AccountRoleData data = new AccountRoleData();
                ushort templateid;
                dr.Read(out templateid);
                data.TemplateId = templateid;
                RoleDatas.Add(data);
            }
        }
    }

    public class AccountRoleData
    {
        public ushort TemplateId { get; set; }
    }

    //---------------------------------------------大厅召唤师技能相关--------------------------
    public class SummonerSkill
    {
        List<SummonerSkillData> mSkillDatas = new List<SummonerSkillData>();
        public List<SummonerSkillData> SkillDatas
        {
            get { return mSkillDatas; }
            set { mSkillDatas = value; }
        }

        /// <summary>
        /// Uses the same layout as AccountRole.SaveData, stored in mSummonerSkills instead of
        /// mAccountHeros.
        /// </summary>
        public void SaveData(AccountInfo data)
        {
            RPC.DataWriter dw = new RPC.DataWriter();

            dw.Write((ushort)SkillDatas.Count);
            foreach (var tempdata in SkillDatas)
            {
                dw.Write(tempdata.TemplateId);
            }
            data.mSummonerSkills = dw.Ptr;
        }
        /// <summary>
        /// Mirrors AccountRole.InitData: null or too-short input is ignored, and decoded skills are
        /// appended to SkillDatas without clearing it.
        /// </summary>
        public void InitData(byte[] skilldata)
        {
            if (skilldata == null || skilldata.Length <= 1)
            {
                return;
            }
            RPC.DataReader dr = new RPC.DataReader(skilldata);
            ushort count;
            dr.Read(out count);
            for (int i = 0; i < count; ++i)
            {
                SummonerSkillData data = new SummonerSkillData();
                ushort templateid;
                dr.Read(out templateid);
                data.TemplateId = templateid;
                SkillDatas.Add(data);
            }
        }
    }

    public class SummonerSkillData
    {
        public ushort TemplateId { get; set; }
    }

    public class MacthingInfo : IAutoSaveAndLoad
    {
        /// <summary>
        /// Faction defaults to 1 and position to 0 until set.
        /// </summary>
        int mRoleFaction = 1;
        int mRolePos;
        [Support.AutoSaveLoad]
        public Guid Accounid { get; set; }
        [Support.AutoSaveLoad]
        public Guid AccountIcon { get; set; }

        [Support.AutoSaveLoad]
        public int RoleFacion
        {
            get { return mRoleFaction; }
            set { mRoleFaction = value; }
        }

        [Support.AutoSaveLoad]
        public int RolePos
        {
            get { return mRolePos; }
            set { mRolePos = value; }
        }

        /// <summary>
        /// Starts at UInt16.MaxValue, 65535, until a hero is assigned.
        /// </summary>
        [Support.AutoSaveLoad]
        public ushort HeroId { get; set; } = UInt16.MaxValue;

        /// <summary>
        /// This member is excluded from automatic serialization, so it stays null on a fresh entry
        /// until set locally.
        /// </summary>
        AccountInfo mAccountinfo;
        [RPC.FieldDontAutoSaveLoad]
        public AccountInfo Accountinfo
        {
            get { return mAccountinfo; }
            set { mAccountinfo = value; }
        }
        [CSUtility.Support.AutoSaveLoad]
        public string Name { get; set; } = "vise";

        public ushort Handle { get; set; }

        public NetConnection connect;

        [Support.AutoSaveLoad]
        public byte StateType { get; set; }

        [Support.AutoSaveLoad]
        public Guid GeteServerId { get; set; }
    }
}
