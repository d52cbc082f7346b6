/*
 * Declares an internal HallData class in the Hall namespace that has no members.
 */
namespace GameData.Hall
{
    class HallData
    {
    }
}
