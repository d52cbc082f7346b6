namespace CSUtility.Animation
{
    /// <summary>
    /// A moment of an action (ms from its start).
    /// </summary>
    public class NotifyPoint
    {
        public string Name { get; set; } = "";
        public long Time { get; set; }
    }

    /// <summary>
    /// An action's notifier.
    /// </summary>
    public class ActionNotifier
    {
        public string Name { get; set; } = "";
    }
}
