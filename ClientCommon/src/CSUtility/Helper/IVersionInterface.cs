/*
 * Version getter contract, plus side tags Common, Server, Client, All and None.
 */
namespace CSUtility.Helper
{
    public interface IVersionInterface
    {
        uint GetVersion();
    }

    public enum enCSType
    {
        Common,
        Server,
        Client,
        All,
        None,
    }
}
