namespace CSUtility.Editor
{
    /// <summary>
    /// The range the editor lets a value take.
    /// </summary>
    public class Editor_ValueWithRangeAttribute : System.Attribute
    {
        public double Min { get; private set; }
        public double Max { get; private set; }

        public Editor_ValueWithRangeAttribute(double min, double max)
        {
            Min = min;
            Max = max;
        }
    }
}
