/*
 * Extends monster data with what a summoned role needs: the skill template it uses, lock-on and
 * owner role ids, a direction, a lifetime, skill data, a client position-update flag and a
 * collider type.
 */
using Logic.Skill;
using SlimDX;
using CSUtility;

namespace CSUtility.Data
{
    public class SummonDataBase : MonsterDataBase
    {
        /// <summary>
        /// Overrides the monster's answer so that summons name the SummonBase role class. The name
        /// is a fully qualified string, so it must be changed by hand if that class is moved or
        /// renamed.
        /// </summary>
        public override string GetRoleInstanceTypeName()
        {
            return "SCore.Hall.Role.Summon.SummonBase";
        }
        
        ushort mSkillTemplateId;
        public ushort SkillTemplateId
        {
            get { return mSkillTemplateId; }
            set { mSkillTemplateId = value; }
        }

        uint mLockOnRoleId;
        public uint LockOnRoleId
        {
            get { return mLockOnRoleId; }
            set { mLockOnRoleId = value; }
        }

        uint mOwnerRoleId;
        public uint OwnerRoleId
        {
            get { return mOwnerRoleId; }
            set { mOwnerRoleId = value; }
        }

        Vector3 mOiDirection;
        public Vector3 OiDirection
        {
            get { return mOiDirection; }
            set { mOiDirection = value; }
        }
        float mLiveTime;//几秒钟自动消失
        public float LiveTime
        {
            get { return mLiveTime; }
            set { mLiveTime = value; }
        }

        /// <summary>
        /// Created along with the object, so SkillData is never null unless a caller assigns null.
        /// </summary>
        SkillData mSkillData = new SkillData();
        public SkillData SkillData
        {
            get { return mSkillData; }
            set { mSkillData = value; }
        }

        byte mIsUpdatePos2Client;
        public byte IsUpdatePos2Client
        {
            get { return mIsUpdatePos2Client; }
            set { mIsUpdatePos2Client = value; }
        }

        ESummonColliderType mSummonColliderType;
        public ESummonColliderType SummonColliderType
        {
            get { return mSummonColliderType; }
            set { mSummonColliderType = value; }
        }
    }
}
