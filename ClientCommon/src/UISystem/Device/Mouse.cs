using CSUtility.Support;

namespace UISystem.Device
{
    /// <summary>
    /// The last touch position the UI saw, in screen coordinates.
    /// </summary>
    public class Mouse
    {
        static Mouse smInstance = new Mouse();
        public static Mouse Instance
        {
            get { return smInstance; }
        }

        public Point Position { get; set; }
    }
}
