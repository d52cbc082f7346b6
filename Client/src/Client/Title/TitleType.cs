/*
 * Four title kinds: role, guild, title and faction, valued 0 to 3.
 */
namespace Client.Title
{
    public enum TitleType
    {
        Role,
        Guild,
        Title,
        Faction
    }
}
