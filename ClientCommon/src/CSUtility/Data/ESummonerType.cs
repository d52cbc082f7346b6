/*
 * A real player or one of three computer levels, valued 0 to 3.
 */
namespace CSUtility.Data
{
    public enum ESummonerType
    {
        RealityPlayer,
        ComputerSimple,
        ComputerMedium,
        ComputerCrazy,
    }
}
