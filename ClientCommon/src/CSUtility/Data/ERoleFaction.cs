/*
 * Faction codes run from 1 to 3; zero names no faction.
 */
namespace CSUtility.Data
{
    public enum ERoleFaction
    {
        Guards = 1,          //守方
        Disasters = 2,       //攻方
        Neutral = 3,        //中立
    }
}
