/*
 * Respawn delay is level times 2000: level 3 gives 6000, and 0 gives 0.
 */
using CSUtility;

namespace GameData
{
    public class GameFormula
    {
        public static long GetReLifeTickTime(byte level)
        {
            if (level <= 0)
                return 0;
            return level * 2 * 1000;
        }
    }
}
