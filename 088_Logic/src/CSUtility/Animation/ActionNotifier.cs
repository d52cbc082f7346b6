using System;
using System.Collections.Generic;

namespace CSUtility.Animation
{
    /// <summary>
    /// A moment of an action (ms from its start) that runs a callback (FOnNotifyPoint).
    /// </summary>
    public class NotifyPoint
    {
        public string Name { get; set; } = "";
        public long Time { get; set; }
        public Guid OnNotify { get; set; }
    }

    /// <summary>
    /// The notify points of one action.
    /// </summary>
    public class ActionNotifier
    {
        public string Name { get; set; } = "";
        public List<NotifyPoint> NotifyPoints { get; } = new List<NotifyPoint>();
    }
}
