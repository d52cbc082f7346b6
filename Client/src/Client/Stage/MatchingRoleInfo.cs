/*
 * Bundles a match record with its character and icons; assigning a picture path also retextures
 * the success icon's animation.
 */
using CSUtility.Support;
using CSUtility;
using CSUtility.Data;

namespace Client.Stage
{
    public class MatchingRoleInfo
    {
        public CSUtility.Data.MacthingInfo InfoData { get; set; }
        public Client.Role.RoleActor Role { get; set; }
        public UISystem.Image MatchSuccIcon { get; set; }
        public UISystem.StackPanel TeamPalyIcon { get; set; }
        private string mGoogleFilePath = "";
        public string GoogleFilePath
        {
            get
            {
                return mGoogleFilePath;
            }
            set
            {
                // Null is ignored and keeps the old path; if the icon is unset, the path is only
                // stored and is not applied when the icon is assigned later.
                if (value != null)
                {
                    mGoogleFilePath = value;
                    if (MatchSuccIcon != null)
                        MatchSuccIcon.State.UVAnim.Texture = mGoogleFilePath;
                }
            }
        }
    }
}
