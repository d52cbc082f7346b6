/*
 * A bar whose fill fraction stays within 0 to 1.
 */
namespace UISystem.Progress
{
    public class ProgressBar : WinBase
    {
        double mPercent;
        /// <summary>
        /// Filled part, 0 to 1.
        /// </summary>
        public double Percent
        {
            get { return mPercent; }
            // Out-of-range values are clamped: 1.5 stores 1, -0.2 stores 0.
            set { mPercent = System.Math.Clamp(value, 0.0, 1.0); }
        }
    }
}
