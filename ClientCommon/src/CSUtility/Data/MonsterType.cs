/*
 * Eighteen monster categories, numbered 0 (Normal) to 17 (Other) by declaration order, so adding
 * one mid-list renumbers those after it.
 */
namespace CSUtility.Data
{
    public enum MonsterType
    {
        Normal,
        Building,
        BlueTowerMidroadOutSide,
        RedTowerMidroadOutSide,
        BlueCrystal,
        Crystal,
        Springs,
        Symbol,
        NearSoldier,
        FarSoldier,
        Cannon,
        SuperSoldier,
        JuncleMonster,
        RedBuff,
        BlueBuff,
        Dragon,
        Baron,
        Other,
    }
}
