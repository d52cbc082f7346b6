/*
 * Three decal kinds: alert, security and dangerous, valued 0 to 2.
 */
using CSUtility.AISystem.Attribute;
using CSUtility.Helper;
namespace GameData.Skill
{
    public enum EBuildDecalType
    {
        AlertDecal,
        SecurityDecal,
        DangerousDecal
    }
}
