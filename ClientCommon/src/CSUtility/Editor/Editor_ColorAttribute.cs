namespace CSUtility.Editor
{
    /// <summary>
    /// The colour the editor shows a class in.
    /// </summary>
    public class Editor_ColorAttribute : System.Attribute
    {
        public byte R { get; private set; }
        public byte G { get; private set; }
        public byte B { get; private set; }

        public Editor_ColorAttribute(byte r, byte g, byte b)
        {
            R = r;
            G = g;
            B = b;
        }
    }
}
