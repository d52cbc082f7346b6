/*
 * Player record built on PlayerDataBase that adds battle counters, each of which reports its
 * change through SendPackage when set. It can be created empty or copied from any PlayerDataBase
 * by reflection, and it exposes Template as a RoleTemplate, or null if it is not one.
 */
using System.Reflection;
using CSUtility;
using CSUtility.Data;
using CSUtility.Support;

namespace GameData.Role
{
    //继承playData的基类：PlayerDataBase
    [DBBindTable("PlayerData", CSUtility.EDBType.DBData)]
    public class PlayerData : PlayerDataBase
    {
        public override string GetRoleInstanceTypeName()
        {
            return "Server.Hall.Role.Player.PlayerInstance";
        }
        public PlayerData()
        {
        }
        /// <summary>
        /// Copies every public PlayerDataBase property that has both a getter and a setter; other
        /// properties are skipped and keep this object's defaults, PlayerData's own counters are
        /// not copied, and pd must not be null.
        /// </summary>
        public PlayerData(PlayerDataBase pd)
        {
            foreach (var info in typeof(PlayerDataBase).GetProperties())
            {
                if (info.CanRead == false || info.CanWrite == false)
                    continue;
                info.SetValue(this, info.GetValue(pd, null), null);
            }
        }
        public RoleTemplate RoleTemplate
        {
            get
            {
                return Template as RoleTemplate;
            }
        }

        /// <summary>
        /// The skills of the hero's template (its RoleSkillList), each at its first level.
        /// </summary>
        public void InitSkills()
        {
            Skills.Clear();
            foreach (var id in RoleTemplate.RoleSkillList)
                Skills.Add(new Logic.Skill.SkillData { TemplateId = id });
        }

        /// <summary>
        /// Each counter setter stores the value and then calls SendPackage with a name, even when
        /// the value has not changed, so a loop of single increments makes one call per step.
        /// </summary>
        private int mKillCount;
        public int KillCount
        {
            get { return mKillCount; }
            set { mKillCount = value; SendPackage("KillCount"); }
        }
        private int mDeathsCount;
        public int DeathsCount
        {
            get { return mDeathsCount; }
            set { mDeathsCount = value; SendPackage("DeathsCount"); }
        }
        private int mAssistsCount;
        public int AssistsCount
        {
            get { return mAssistsCount; }
            set { mAssistsCount = value; SendPackage("AssistsCount"); }
        }

        private int mKillMonsterCount;
        public int KillMonsterCount
        {
            get { return mKillMonsterCount; }
            set { mKillMonsterCount = value; SendPackage("KillMonsterCount");}
        }

        private int mHitMonDamage;
        public int HitMonDamage
        {
            get { return mHitMonDamage; }
            set { mHitMonDamage = value; SendPackage("HitMonDamage");}
        }

        private int mHitHeroDamage;
        public int HitHeroDamage 
        {
            get { return mHitHeroDamage; }
            set { mHitHeroDamage = value; SendPackage("HitHeroDamage");}
        }

        private int mBeHeroHitDamage;
        public int BeHeroHitDamage 
        {
            get { return mBeHeroHitDamage; }
            set { mBeHeroHitDamage = value; SendPackage("BeHeroHitDamage");}
        }
    }
}
