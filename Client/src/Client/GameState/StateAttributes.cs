using System;

namespace Client.GameState
{
    /// <summary>
    /// The text the state editor shows for a state's member.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class ToolTipAttribute : Attribute
    {
        public string Text;
        public ToolTipAttribute(string text)
        {
            Text = text;
        }
    }

    /// <summary>
    /// Marks a state's delegate field that a logic graph may supply: the side it applies to and
    /// the Guid the state invokes it by (TryInvokeDelegate).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class OverrideInterfaceAttribute : Attribute
    {
        public CSUtility.Helper.enCSType CSType;
        public Guid Id;
        public OverrideInterfaceAttribute(CSUtility.Helper.enCSType csType, string id)
        {
            CSType = csType;
            Guid.TryParse(id, out Id);
        }
    }
}
