/*
 * GetStr returns 1 for every Vocation and level, since each branch of the check and the switch
 * yields the same constant.
 */
namespace Logic.Player
{
    public class RoleVocationInfo
    {
        public static int GetStr(Vocation voc, int level)
        {
            if (voc != Vocation.Warrior)
            {
                switch (voc)
                {
                    case Vocation.Hunter:
                        return 1;

                    case Vocation.Magic:
                        return 1;
                }
                return 1;
            }
            return 1;
        }
    }
}
