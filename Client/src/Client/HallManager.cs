/*
 * Provides one static shared HallManager instance holding a settable Guid property.
 */
using CSUtility;
using System;

namespace Client
{
    public class HallManager
    {
        public static HallManager Instance = new HallManager();

        public Guid mMatchingHallid { get; set; }
    }
}
