/*
 * The performance views by name, as the debug form and the remote performance query read them.
 */
using System.Collections.Generic;

namespace CCore.Game
{
    public class PerformanceViewManager
    {
        static PerformanceViewManager smInstance = new PerformanceViewManager();
        public static PerformanceViewManager Instance
        {
            get { return smInstance; }
        }

        Dictionary<string, PerformanceView> mViews = new Dictionary<string, PerformanceView>();

        /// <summary>
        /// The view of that name; with create, a missing one is added without a value source.
        /// </summary>
        public PerformanceView GetPerformanceView(string name, bool create)
        {
            lock (mViews)
            {
                PerformanceView view;
                if (!mViews.TryGetValue(name, out view) && create)
                {
                    view = new PerformanceView(null);
                    mViews[name] = view;
                }
                return view;
            }
        }
    }
}
