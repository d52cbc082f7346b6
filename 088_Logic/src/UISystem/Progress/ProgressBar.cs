namespace UISystem.Progress
{
    public class ProgressBar : WinBase
    {
        float mPercent;
        /// <summary>
        /// Filled part, 0 to 1.
        /// </summary>
        public float Percent
        {
            get { return mPercent; }
            set { mPercent = System.Math.Clamp(value, 0f, 1f); }
        }
    }
}
