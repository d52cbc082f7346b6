using System.Collections.Generic;

namespace CSUtility.Support
{
    /// <summary>
    /// A queue behind a lock.
    /// </summary>
    public class ThreadSafeQueue<T>
    {
        Queue<T> mQueue = new Queue<T>();

        public int Count
        {
            get
            {
                lock (mQueue)
                    return mQueue.Count;
            }
        }

        public void Enqueue(T item)
        {
            lock (mQueue)
                mQueue.Enqueue(item);
        }

        /// <summary>
        /// The first item, default when the queue is empty.
        /// </summary>
        public T Dequeue()
        {
            lock (mQueue)
                return mQueue.Count > 0 ? mQueue.Dequeue() : default(T);
        }

        public void Clear()
        {
            lock (mQueue)
                mQueue.Clear();
        }
    }
}
