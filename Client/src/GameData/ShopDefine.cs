using CSUtility.AISystem.Attribute;
namespace GameData
{
}
