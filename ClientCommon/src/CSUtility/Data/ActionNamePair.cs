using CSUtility.Support;

namespace CSUtility.Data
{
    /// <summary>
    /// A role's action by its logical name (one of RoleTemplateManager.ActionNameList) and the
    /// animation file that plays it.
    /// </summary>
    public class ActionNamePair : Copyable
    {
        [DataValue("ActionName")]
        public string ActionName { get; set; } = "";
        [DataValue("AnimationFile")]
        public string AnimationFile { get; set; } = "";
        [DataValue("PlayRate")]
        public float PlayRate { get; set; } = 1;
    }
}
