/*
 * Summon collider kinds with fixed codes: Ball 0, Column 1, Cuboid 2, Bomb 3.
 */
using System.Xml.Serialization;
using CSUtility;
using CSUtility.Helper;
using CSUtility.Support;


namespace CSUtility.Data
{
    public enum ESummonColliderType
    {
        Ball = 0,
        Column = 1,
        Cuboid = 2,
        Bomb = 3,
    }
}
