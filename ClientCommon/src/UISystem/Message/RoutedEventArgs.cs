namespace UISystem.Message
{
    public class RoutedEventArgs
    {
        /// <summary>
        /// The control the event is raised on.
        /// </summary>
        public object Source { get; set; }
    }
}
