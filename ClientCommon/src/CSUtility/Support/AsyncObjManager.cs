namespace CSUtility.Support
{
    /// <summary>
    /// A ConcurentObjManager that the scene ticks; changes take effect at once, so the tick hooks
    /// have nothing left to merge.
    /// </summary>
    public class AsyncObjManager<K, V> : ConcurentObjManager<K, V>
    {
        public void BeforeTick()
        {
        }

        public void AfterTick()
        {
        }
    }
}
