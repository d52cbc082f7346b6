/*
 * A dictionary behind a lock. The indexer gives default for a missing key; For_Each visits a
 * snapshot and honours Stop and Erase.
 */
using System.Collections.Generic;

namespace CSUtility.Support
{
    /// <summary>
    /// Every member takes lock(this), so each call is atomic on its own but a sequence such as
    /// ContainsKey then Add is not; Keys, Values and For_Each work on copies, so later changes do
    /// not show in them.
    /// </summary>
    public class ConcurentObjManager<K, V>
    {
        /// <summary>
        /// The visitor's return steers For_Each: FER_Erase removes the visited key, FER_Stop ends
        /// the walk, and any other value moves on to the next entry.
        /// </summary>
        public delegate EForEachResult FOnVisitObject(K key, V value, object arg);

        protected Dictionary<K, V> mObjects = new Dictionary<K, V>();

        public int Count
        {
            get
            {
                lock (this)
                    return mObjects.Count;
            }
        }

        /// <summary>
        /// Unlike Dictionary, the getter does not throw on a missing key but gives default(V), null
        /// for a class or 0 for an int; the setter adds or replaces.
        /// </summary>
        public V this[K key]
        {
            get
            {
                return FindObj(key);
            }
            set
            {
                lock (this)
                    mObjects[key] = value;
            }
        }

        public List<K> Keys
        {
            get
            {
                lock (this)
                    return new List<K>(mObjects.Keys);
            }
        }

        public List<V> Values
        {
            get
            {
                lock (this)
                    return new List<V>(mObjects.Values);
            }
        }

        /// <summary>
        /// TryGetValue leaves value at default(V) when the key is missing, so a stored default
        /// value and a missing key look the same to the caller.
        /// </summary>
        public V FindObj(K key)
        {
            V value;
            lock (this)
                mObjects.TryGetValue(key, out value);
            return value;
        }

        public bool TryGetValue(K key, out V value)
        {
            lock (this)
                return mObjects.TryGetValue(key, out value);
        }

        public bool ContainsKey(K key)
        {
            lock (this)
                return mObjects.ContainsKey(key);
        }

        /// <summary>
        /// Adds or replaces the value under key.
        /// </summary>
        public void Add(K key, V value)
        {
            lock (this)
                mObjects[key] = value;
        }

        public bool Remove(K key)
        {
            lock (this)
                return mObjects.Remove(key);
        }

        public void Clear()
        {
            lock (this)
                mObjects.Clear();
        }

        /// <summary>
        /// Visits every entry until the visitor returns FER_Stop (the result is then false); an
        /// entry whose visit returns FER_Erase is removed.
        /// </summary>
        public bool For_Each(FOnVisitObject visit, object arg)
        {
            List<KeyValuePair<K, V>> items;
            // The snapshot is taken under the lock, but the lock is released before the visits, so
            // a visitor may call Add or Remove on this manager without breaking the enumeration.
            lock (this)
                items = new List<KeyValuePair<K, V>>(mObjects);
            foreach (var item in items)
            {
                var result = visit(item.Key, item.Value, arg);
                // Erase removes by key through Remove, which takes the lock anew, so it removes
                // whatever value the key holds at that moment.
                if (result == EForEachResult.FER_Erase)
                    Remove(item.Key);
                else if (result == EForEachResult.FER_Stop)
                    return false;
            }
            // True means every entry was visited, which is also the result for an empty manager.
            return true;
        }

        /// <summary>
        /// Replaces the entries with those of the file; false (nothing changed) when it is missing.
        /// </summary>
        public bool LoadXML(string absFileName)
        {
            var holder = XmlHolder.LoadXML(absFileName);
            // A missing or unreadable file returns before the lock, so the current entries stay as
            // they were.
            if (holder == null || holder.RootNode == null)
                return false;
            lock (this)
            {
                // Clearing happens only after the file has been read, and the clear and refill
                // share one lock, so other callers never see a half-filled manager.
                mObjects.Clear();
                foreach (var node in holder.RootNode.GetNodes())
                {
                    var keyNode = node.FindNode("Key");
                    var valueNode = node.FindNode("Value");
                    // A Data node lacking a Key or Value child is skipped; when two nodes carry
                    // the same key, the later one wins through the indexer.
                    if (keyNode == null || valueNode == null)
                        continue;
                    mObjects[(K)IConfigurator.ReadValue(keyNode, typeof(K))] = (V)IConfigurator.ReadValue(valueNode, typeof(V));
                }
            }
            return true;
        }

        public void SaveXML(string absFileName)
        {
            // The root is "FileDic" with one "Data" node per entry holding "Key" and "Value"
            // children, the shape LoadXML reads back with FindNode.
            var holder = XmlHolder.NewXMLHolder("FileDic", "");
            lock (this)
            {
                foreach (var item in mObjects)
                {
                    var node = holder.RootNode.AddNode("Data", "", holder);
                    IConfigurator.SaveValue(node.AddNode("Key", "", holder), typeof(K), item.Key, holder);
                    IConfigurator.SaveValue(node.AddNode("Value", "", holder), typeof(V), item.Value, holder);
                }
            }
            // The file is written after the lock is released, so it holds the entries as they
            // stood while the lock was held.
            XmlHolder.SaveXML(absFileName, holder, true);
        }
    }
}
