using CSUtility.Support;

namespace CSUtility.Animation
{
    /// <summary>
    /// An animation file and the notify file beside it (AnimationFileInfoManager.NoneResource
    /// when there is none).
    /// </summary>
    public class AnimationFileInfo
    {
        [DataValue("AnimationFile")]
        public string AnimationFile { get; set; } = "";
        [DataValue("ActionNotifyFile")]
        public string ActionNotifyFile { get; set; } = "";
    }
}
