/*
 * Role ranks lie in 0 to 0x40 and guild ranks in 0x40 to 0x80, so Level is 1 and GuildLevel is
 * 0x41.
 */
using System.Xml.Serialization;
using CSUtility;
using CSUtility.Helper;
using CSUtility.Support;


namespace CSUtility.Data
{
    public enum ERankType
    {
        RoleBegin = 0x00,

        Level,
        Gold,
        PrivateGold,

        RoleEnd = 0x40,

        GuildBegin = 0x40,

        GuildLevel,
        GuildGold,

        GuildEnd = 0x80,
    }
}
