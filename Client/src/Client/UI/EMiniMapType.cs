/*
 * Minimap marker kinds; Count equals 4, the number of kinds before it.
 */
using SlimDX;
namespace Client.UI
{
    public enum EMiniMapType
    {
        E_Player = 0,
        E_Monster,
        E_Building,
        E_Crystal,
        Count,
    }
}
