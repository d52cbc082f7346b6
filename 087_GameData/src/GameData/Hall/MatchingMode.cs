using CSScrData;
using CSUtility.AISystem.Attribute;
using CSUtility.Helper;
using CSUtility.Helper.LitJson;
namespace GameData.Hall
{
    /// <summary>
    /// Queue kind used for matchmaking.
    /// </summary>
    public enum MatchingMode
    {
        Battle,
        Ranking
    }
}
