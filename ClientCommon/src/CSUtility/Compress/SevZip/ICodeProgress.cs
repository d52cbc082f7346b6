/*
 * Reports coding progress as input and output sizes.
 */
namespace CSUtility.Compress.SevZip
{
    internal interface ICodeProgress
    {
        void SetProgress(long inSize, long outSize);
    }
}
