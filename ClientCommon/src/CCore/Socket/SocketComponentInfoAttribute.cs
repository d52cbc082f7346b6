/*
 * Attribute carrying a display name for a socket component; the name is set at construction and is
 * read-only.
 */
#region
using CSUtility.Component;
using CSUtility.Support;
#endregion
namespace CCore.Socket
{
    public sealed class SocketComponentInfoAttribute : System.Attribute
    {
        string mDisplayName = "";
        public string DisplayName
        {
            get { return mDisplayName; }
        }
        public SocketComponentInfoAttribute(string displayName)
        {
            mDisplayName = displayName;
        }
    }
}
