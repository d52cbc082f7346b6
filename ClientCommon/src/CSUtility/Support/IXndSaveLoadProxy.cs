/*
 * Copyable object that reads from and writes to an XndAttrib, reporting success as a bool.
 */
namespace CSUtility.Support
{
    public interface IXndSaveLoadProxy : ICopyable
    {
        bool Read(XndAttrib xndAtt);
        bool Write(XndAttrib xndAtt);
    }
}
