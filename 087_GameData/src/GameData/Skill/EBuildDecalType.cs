using CSScrData;
using CSUtility.AISystem.Attribute;
using CSUtility.Helper;
using CSUtility.Helper.LitJson;
namespace GameData.Skill
{
    /// <summary>
    /// Ground decal styles around buildings.
    /// </summary>
    public enum EBuildDecalType
    {
        AlertDecal,
        SecurityDecal,
        DangerousDecal
    }
}
