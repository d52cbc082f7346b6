namespace UISystem
{
    public class Image : WinBase
    {
        /// <summary>
        /// Loaded images carry a state of their own; callbacks may set another or null.
        /// </summary>
        public WinState State { get; set; } = new WinState();
        public System.Guid StateUVAnimId
        {
            get { return State.UVAnimId; }
            set { State.UVAnimId = value; }
        }
    }
}
