/*
 * Maps a Vocation value to its Chinese display name for hunter, mage and warrior, and returns an
 * empty string for any other value.
 */
namespace Logic.Player
{
    public class PlayerSupport
    {
        public static PlayerSupport Instance = new PlayerSupport();

        public static string GetVocation(Vocation voc)
        {
            switch (voc)
            {
                case Vocation.Hunter:
                    return "猎人";
                case Vocation.Magic:
                    return "法师";
                case Vocation.Warrior:
                    return "战士";
            }
            return "";
        }
    }
}
