/*
 * Role data for monsters built on RoleDataBase. It names the runtime monster class and adds
 * faction, move speed, HP, MP, level, an Unrivaled flag and skills. The setters for RoleHP,
 * RoleMP, MaxRoleHP, MaxRoleMP, RoleLevel and Unrivaled store the value and then call SendPackage
 * with the property's name. MonsterFaction, RoleMoveSpeed and Skills only store the value.
 * RoleLevel is the only property without AutoSaveLoad.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

using CSUtility;
using CSUtility.Data;
using CSUtility.Support;
using Logic.Skill;
using CSUtility.Helper;

namespace CSUtility.Data
{
    public class MonsterDataBase : RoleDataBase
    {
        private float mRoleMoveSpeed = 0;
        /// <summary>
        /// mRoleHP has no initializer, so RoleHP starts at 0 while MaxRoleHP starts at 10; nothing
        /// here keeps RoleHP within 0 to MaxRoleHP.
        /// </summary>
        private int mRoleHP;
        private int mRoleMP = 0;
        private bool mUnrivaled = false;
         
        
        public override string GetRoleInstanceTypeName()
        {
            return "SCore.Hall.Role.Monster.MonsterBase";
        }

        [AutoSaveLoad]
        public int MonsterFaction
        {
            get;
            set;
        }

        /// <summary>
        /// Exposed to both the AI system and the event system through AllowMember attributes that
        /// give the same member path and name.
        /// </summary>
        [CSUtility.AISystem.Attribute.AllowMember("MonsterData.RoleMoveSpeed", enCSType.Common, "RoleMoveSpeed", (byte)0)]
        [CSUtility.Event.Attribute.AllowMember("MonsterData.RoleMoveSpeed", enCSType.Common, "RoleMoveSpeed", (byte)0)]
        [AutoSaveLoad]
        public float RoleMoveSpeed
        {
            get
            {
                return mRoleMoveSpeed;
            }
            set
            {
                mRoleMoveSpeed = value;
            }
        }

        [AutoSaveLoad]
        public int RoleHP
        {
            get
            {
                return mRoleHP;
            }
            // The field is written before SendPackage runs, so anything SendPackage reads already
            // sees the new value. Assigning the current value still sends.
            set
            {
                mRoleHP = value;
                SendPackage("RoleHP");
            }
        }

        [AutoSaveLoad]
        public int RoleMP
        {
            get
            {
                return mRoleMP;
            }
            set
            {
                mRoleMP = value;
                SendPackage("RoleMP");
            }
        }

        int mMaxRoleHP = 10;
        [AutoSaveLoad]
        public int MaxRoleHP
        {
            get
            {
                return mMaxRoleHP;
            }
            set
            {
                mMaxRoleHP = value;
                SendPackage("MaxRoleHP");
            }
        }

        int mMaxRoleMP = 10;
        [AutoSaveLoad]
        public int MaxRoleMP
        {
            get
            {
                return mMaxRoleMP;
            }
            set
            {
                mMaxRoleMP = value;
                SendPackage("MaxRoleMP");
            }
        }

        /// <summary>
        /// RoleLevel starts at 1 and, as a byte, cannot exceed 255.
        /// </summary>
        byte mRoleLevel = 1;
        public byte RoleLevel
        {
            get
            {
                return mRoleLevel;
            }
            set
            {
                mRoleLevel = value;
                SendPackage("RoleLevel");
            }
        }

        [CSUtility.Event.Attribute.AllowMember("MonsterData.是否无敌", enCSType.Common, "是否无敌", (byte)0)]
        [AutoSaveLoad]
        public bool Unrivaled
        {
            get
            {
                return mUnrivaled;
            }
            set
            {
                mUnrivaled = value;
                SendPackage("Unrivaled");
            }
        }

        /// <summary>
        /// Starts as an empty list. Adding to or removing from it calls no SendPackage, because
        /// only assigning a new list goes through the setter.
        /// </summary>
        [AutoSaveLoad]
        public List<SkillData> Skills { get; set; } = new List<SkillData>();
    }
}
