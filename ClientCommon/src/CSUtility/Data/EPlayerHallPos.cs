/*
 * Hall positions Floor1 to Floor19, each valued at its suffix. No member is 0, so
 * default(EPlayerHallPos) is an unnamed value.
 */
using System.Xml.Serialization;
using CSUtility;
using CSUtility.Helper;
using CSUtility.Support;


namespace CSUtility.Data
{
    public enum EPlayerHallPos
    {
        Floor1 = 1,
        Floor2 = 2,
        Floor3 = 3,
        Floor4 = 4,
        Floor5 = 5,
        Floor6 = 6,
        Floor7 = 7,
        Floor8 = 8,
        Floor9 = 9,
        Floor10 = 10,
        Floor11 = 11,
        Floor12 = 12,
        Floor13 = 13,
        Floor14 = 14,
        Floor15 = 15,
        Floor16 = 16,
        Floor17 = 17,
        Floor18 = 18,
        Floor19 = 19,
    }
}
