/*
 * Copy contract: CopyFrom takes another ICopyable and reports success as a bool.
 */
namespace CSUtility.Support
{
    public interface ICopyable
    {
        bool CopyFrom(ICopyable src);
    }
}
