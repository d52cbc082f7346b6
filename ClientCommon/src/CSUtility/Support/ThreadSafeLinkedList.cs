/*
 * Wraps a LinkedList<T> so that each single call runs under a lock on the wrapper object itself.
 * The lock covers one call only: checking IsEmpty and then calling RemoveFirst are two separate
 * locked steps, and another thread may empty the list between them. Because the lock object is the
 * wrapper, code elsewhere can lock the same instance to make such sequences atomic. Nodes handed
 * back by First, Last, Find and the Add methods are live nodes of the inner list, so reading their
 * Next, Previous or Value later happens outside the lock.
 */
using System;
using System.Collections.Generic;

namespace CSUtility.Support
{
    public class ThreadSafeLinkedList<T>
    {
        /// <summary>
        /// The backing list; every member except _VeryDangerousReplace reaches it only inside lock
        /// (this).
        /// </summary>
        LinkedList<T> mLinkListData = new LinkedList<T>();
        public void _VeryDangerousReplace(LinkedList<T> data)
        {
            // Stores the caller's list object itself, with no copy and without locking, so later
            // changes through either reference affect the same nodes.
            mLinkListData = data;
        }
        public int Count
        {
            get
            {
                lock (this)
                {
                    // The count can change as soon as the lock is released, so treat it as a
                    // snapshot.
                    return mLinkListData.Count;
                }
            }
        }
        public bool IsEmpty
        {
            get
            {
                lock (this)
                {
                    return mLinkListData.Count == 0;
                }
            }
        }
        /// <summary>
        /// 从 System.Collections.Generic.LinkedList(Of T) 中删除所有节点。 
        /// </summary>
        public void Clear()
        {
            lock (this)
            {
                mLinkListData.Clear();
            }
        }

        /// <summary>
        /// 获取 System.Collections.Generic.LinkedList(Of T) 中的第一个节点。 
        /// </summary>

        /// <returns>System.Collections.Generic.LinkedList(Of T) 中的第一个节点。
        /// 如果该列表是空列表，则此属性返回 null。
        /// </returns>
        public LinkedListNode<T> First
        {
            get
            {
                lock (this)
                {
                    // The node stays linked after the lock ends, so its Next may change when
                    // another thread inserts.
                    return mLinkListData.First;
                }
            }
        }

        /// <summary>
        /// 获取 System.Collections.Generic.LinkedList(Of T) 中的最后一个节点。
        /// </summary>
        /// 
        /// <returns>System.Collections.Generic.LinkedList(Of T) 中的最后一个节点。
        /// 如果该列表是空列表，则此属性返回 null。
        /// </returns>
        public LinkedListNode<T> Last
        {

            get
            {
                lock (this)
                {
                    return mLinkListData.Last;
                }
            }
        }
        /// <summary>
        /// 向此双向链表的末尾添加新的节点。
        /// </summary>
        /// 
        /// <param name="node">要添加的新的 System.Collections.Generic.LinkedListNode(Of T)。</param>
        public void AddLast(LinkedListNode<T> node)
        {
            lock (this)
            {
                // The node must not be null or already belong to a list; otherwise LinkedList
                // throws ArgumentNullException or InvalidOperationException.
                mLinkListData.AddLast(node);
            }
        }
        /// <summary>
        /// 将指定的新节点添加到 LinkedList(Of T) 中某一指定节点之后的位置。
        /// </summary>
        /// 
        /// <returns>System.Collections.Generic.LinkedListNode(Of T)，表示新添加的节点。</returns>
        /// <param name="node">要在其后添加新值的 System.Collections.Generic.LinkedListNode(Of T)。</param>
        /// <param name="value">要添加的值。</param>

        public LinkedListNode<T> AddAfter(LinkedListNode<T> node, T value)
        {
            lock (this)
            {
                // node must belong to this list; a node from another list throws
                // InvalidOperationException.
                return mLinkListData.AddAfter(node, value);
            }
        }
        public void AddAfter(LinkedListNode<T> node, LinkedListNode<T> newNode)
        {
            lock (this)
            {
                // newNode must be unattached and node must belong to this list, or LinkedList
                // throws.
                mLinkListData.AddAfter(node, newNode);
            }
        }
        /// <summary>
        /// 将指定的新节点添加到 System.Collections.Generic.LinkedList(Of T) 中某一指定节点之前的位置。
        /// </summary>
        /// 
        /// <returns>System.Collections.Generic.LinkedListNode(Of T)，表示新添加的节点。</returns>
        /// <param name="node">要在其前面添加新值的 System.Collections.Generic.LinkedListNode(Of T)。</param>
        /// <param name="value">要添加的值。</param>
        public LinkedListNode<T> AddBefore(LinkedListNode<T> node, T value)
        {
            lock (this)
            {
                return mLinkListData.AddBefore(node, value);
            }
        }
        public void AddBefore(LinkedListNode<T> node, LinkedListNode<T> newNode)
        {
            lock (this)
            {
                mLinkListData.AddBefore(node, newNode);
            }
        }
        /// <summary>
        /// 在 LinkedList(Of T) 的开始处添加新节点。
        /// </summary>
        /// 
        /// <returns>System.Collections.Generic.LinkedListNode(Of T)，表示新添加的节点。</returns>
        /// <param name="value">要添加到列表开始位置的值。</param>
        public LinkedListNode<T> AddFirst(T value)
        {
            lock (this)
            {
                // Creates and links a new node and returns it, so callers can later insert around
                // it or remove it in constant time.
                return mLinkListData.AddFirst(value);
            }
        }
        public void AddFirst(LinkedListNode<T> node)
        {
            lock (this)
            {
                mLinkListData.AddFirst(node);
            }
        }
        /// <summary>
        /// 在 LinkedList(Of T) 的结尾处添加新节点。
        /// </summary>
        /// 
        /// <returns>System.Collections.Generic.LinkedListNode(Of T)，表示新添加的节点。</returns>
        /// <param name="value">要添加到列表结尾处的值。</param>

        public LinkedListNode<T> AddLast(T value)
        {
            lock (this)
            {
                return mLinkListData.AddLast(value);
            }
        }
        /// <summary>
        /// 确定某值是否在 System.Collections.Generic.LinkedList(Of T) 中。
        /// </summary>
        /// 
        /// <returns>如果 value 在 System.Collections.Generic.LinkedList(Of T) 中，则为 true；否则为 false。</returns>
        /// <param name="value">要在 System.Collections.Generic.LinkedList(Of T) 中定位的值。
        /// 对于引用类型，该值可以为 null。
        /// </param>
        public bool Contains(T value)
        {
            lock (this)
            {
                // Linear scan with the default equality comparer, holding the lock for the whole
                // walk.
                return mLinkListData.Contains(value);
            }
        }
        /// <summary>
        /// 从目标数组的指定索引处开始将整个 System.Collections.Generic.LinkedList(Of T) 复制到兼容的一维 System.Array 中 。
        /// </summary>
        /// <param name="array">
        /// 作为从 System.Collections.Generic.LinkedList(Of T) 复制的元素的目标的一维 System.Array。 
        /// System.Array 必须具有从零开始的索引。
        /// </param>
        /// <param name="index">array 中从零开始的索引，从此索引处开始进行复制。</param>

        public void CopyTo(T[] array, int index)
        {
            lock (this)
            {
                // Throws ArgumentException when array has fewer than Count slots after index; the
                // copy is consistent because no other call can change the list meanwhile.
                mLinkListData.CopyTo(array, index);
            }
        }
        /// <summary>
        /// 查找包含指定值的第一个节点。
        /// </summary>
        /// 
        /// <returns>如果找到 System.Collections.Generic.LinkedList(Of T) 中包含指定值的第一个 System.Collections.Generic.LinkedListNode(Of T)，
        /// 则为该 System.Collections.Generic.LinkedListNode(Of T)；否则为 null。
        /// </returns>
        /// <param name="value">要定位的值。对于引用类型，该值可以为 null。</param>
        public LinkedListNode<T> Find(T value)
        {
            lock (this)
            {
                // Searches from the head; another thread may remove the returned node before the
                // caller uses it.
                return mLinkListData.Find(value);
            }
        }
        /// <summary>
        /// 查找包含指定值的最后一个节点。
        /// </summary>
        /// 
        /// <returns>如果找到 System.Collections.Generic.LinkedList(Of T) 中包含指定值的最后一个 System.Collections.Generic.LinkedListNode(Of T)，
        /// 则为该 System.Collections.Generic.LinkedListNode(Of T)；否则为 null。</returns>
        /// <param name="value">要定位的值。对于引用类型，该值可以为 null。</param>
        public LinkedListNode<T> FindLast(T value)
        {
            lock (this)
            {
                return mLinkListData.FindLast(value);
            }
        }
        /// <summary>
        /// 从 System.Collections.Generic.LinkedList(Of T) 中移除第一次出现的指定值。
        /// </summary>
        /// <returns>如果成功移除 value，则为 true；否则为 false。</returns>
        /// <param name="value">要从 System.Collections.Generic.LinkedList(Of T) 中移除的值。
        /// 对于引用类型，该值可以为 null。
        /// </param>

        public bool Remove(T value)
        {
            lock (this)
            {
                // Removes only the first match, and returns false with the list unchanged when
                // there is no match.
                return mLinkListData.Remove(value);
            }
        }
        /// <summary>
        /// 从 System.Collections.Generic.LinkedList(Of T) 中移除指定的节点。
        /// </summary>
        /// 
        /// <param name="node">要移除的 System.Collections.Generic.LinkedListNode(Of T)。</param>
        public void Remove(LinkedListNode<T> node)
        {
            lock (this)
            {
                // Runs in constant time, but the node must belong to this list or
                // InvalidOperationException is thrown.
                mLinkListData.Remove(node);
            }
        }
        /// <summary>
        /// 移除位于 System.Collections.Generic.LinkedList(Of T) 开始处的节点。
        /// </summary>
        public void RemoveFirst()
        {
            lock (this)
            {
                // An empty list throws InvalidOperationException, so when other threads may also
                // remove, check and remove under one outer lock on this instance.
                mLinkListData.RemoveFirst();
            }
        }
        /// <summary>
        /// 移除位于 System.Collections.Generic.LinkedList(Of T) 结尾处的节点。
        /// </summary>
        public void RemoveLast()
        {
            lock (this)
            {
                // Throws InvalidOperationException on an empty list, like RemoveFirst.
                mLinkListData.RemoveLast();
            }
        }

        /// <summary>
        /// 对此LinkedList内部的每一个成员执行func函数
        /// </summary>
        /// <param name="func">对每一个成员执行的函数</param>
        public void For_Each(Func<T, bool> func)
        {
            lock (this)
            {
                if (mLinkListData.Count == 0)
                    return;
                // The lock is held while func runs on each element, so other threads calling any
                // member wait until the whole walk ends.
                var tor = mLinkListData.GetEnumerator();
                while (tor.MoveNext())
                {
                    // The lock can be re-entered on the same thread, so func may call this list's
                    // members, but any change to the list makes the next MoveNext throw
                    // InvalidOperationException.
                    func(tor.Current);
                }
            }
        }
    }
}
