using CSUtility.Helper;

namespace CSUtility.AISystem.Attribute
{
    /// <summary>
    /// Marks a class of an FSM_ namespace as the state named StateName.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class StatementClassAttribute : System.Attribute
    {
        public string StateName { get; private set; }
        public enCSType CSType { get; private set; }

        public StatementClassAttribute(string stateName, enCSType csType)
        {
            StateName = stateName;
            CSType = csType;
        }
    }
}
