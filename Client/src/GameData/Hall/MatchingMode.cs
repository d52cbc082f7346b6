/*
 * Matchmaking modes, with Battle as value 0 and Ranking as value 1.
 */
using CSUtility.AISystem.Attribute;
using CSUtility.Helper;
namespace GameData.Hall
{
    public enum MatchingMode
    {
        Battle,
        Ranking
    }
}
