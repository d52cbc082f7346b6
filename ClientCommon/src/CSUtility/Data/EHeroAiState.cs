namespace CSUtility.Data
{
    /// <summary>
    /// Behaviour phase of a hero AI.
    /// </summary>
    public enum EHeroAiState
    {
        Common,
        InHome,         //回城中
        BeAttacking,       //被攻击中,输出
        InTower,        //受到防御塔的攻击中
        FireSkill,      //释放技能期间
        GoHome,         //回家的路程中
        GoBackLength,   //回家消耗中
        ProtectTower,   //守护塔
        StudySkill,     //学习技能
    }
}
