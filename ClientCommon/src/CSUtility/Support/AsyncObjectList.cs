/*
 * Keeps a list of items whose additions and removals are first staged in two side lists under a
 * lock on the instance, so callers can change it at any time while the committed list changes only
 * when BeforeTick or Flush merges the staged changes. Count, Keys, Values and Find see the
 * committed items with staged changes applied, but Contains sees only the committed list. For_Each
 * visits staged additions first and then committed items. Save, Write, Load, Read and CopyFrom all
 * flush first, so only committed items are stored or copied, and the loaders replace the committed
 * list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using CSUtility;
using CSUtility.Support;

namespace CSUtility.Support
{
	[TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class AsyncObjectList<T> : IXmlSaveLoadProxy , IXndSaveLoadProxy, ICopyable
	{
        [TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
        private List<T> mObjects = new List<T>();
        public List<T> Objects
        {
            get { return mObjects; }
        }

        private List<T> mAddList = new List<T>();

        public List<T> AddList
        {
            get { return mAddList; }
        }

        private List<T> mRemoveList = new List<T>();

        public List<T> RemoveList
        {
            get { return mRemoveList; }
        }

        public int Count
        {
            get
            {
                lock (this)
                {
                    // Adds the staged additions and subtracts the staged removals. For example, 3
                    // committed items, 1 staged removal and 2 staged additions give 4; a negative
                    // result is clamped to zero.
                    int nRet = mAddList.Count + mObjects.Count - mRemoveList.Count;
                    return nRet < 0 ? 0 : nRet;
                }
            }
        }

        public ICollection<T> Keys
        {
            get
            {
                lock (this)
                {
                    // The array is sized from Count and then filled with committed items not
                    // staged for removal, followed by staged additions.
                    T[] arres = new T[Count];
                    int pos = 0;
                    foreach (var item in Objects)
                    {
                        if (mRemoveList.Contains(item) == false)
                        {
                            arres[pos] = item;
                            pos++;
                        }
                    }
                    foreach (var item in mAddList)
                    {
                        arres[pos] = item;
                        pos++;
                    }
                    return arres;
                }
            }
        }

        public ICollection<T> Values
        {
            get
            {
                lock (this)
                {
                    // Builds the same snapshot as Keys.
                    T[] arres = new T[Count];
                    int pos = 0;
                    foreach (var item in Objects)
                    {
                        if (mRemoveList.Contains(item) == false)
                        {
                            arres[pos] = item;
                            pos++;
                        }
                    }
                    foreach (var item in mAddList)
                    {
                        arres[pos] = item;
                        pos++;
                    }
                    return arres; 
                }
            }
        }

        public void Clear()
        {
            lock (this)
            {
                mRemoveList.Clear();
                mAddList.Clear();
            }
            lock (this)
            {
                mObjects.Clear();
            }
        }

        public bool Add(T item)
        {
            lock (this)
            {
                // Re-adding an item that is staged for removal cancels that removal. If the item
                // is committed, it then stays and the method returns false.
                if (mRemoveList.Contains(item))
                {
                    mRemoveList.Remove(item);
                }
                if(mObjects.Contains(item))
                    return false;
                // An item already staged is not queued twice, but the call still returns true.
                if(mAddList.Contains(item) == false)
                    mAddList.Add(item);
                return true;
            }
        }

        public bool Remove(T item)
        {
            lock (this)
            {
                // Removing an item that is only staged for addition drops it from the add list and
                // returns false, because it is in neither of the other lists.
                if (mAddList.Contains(item))
                {
                    mAddList.Remove(item);
				}
                // True when the item is already queued for removal or is committed; only committed
                // items are queued, so BeforeTick always has something to remove.
                if (mRemoveList.Contains(item))
                    return true;
                else if (mObjects.Contains(item))
                {
                    mRemoveList.Add(item);
                    return true;
                }
            }
            return false;
        }

        public T Find(Predicate<T> match)
        {
            lock (this)
            {
                // Staged additions are searched first, and a null result there falls back to the
                // committed items.
                T retObject = mAddList.Find(match);
                if (retObject == null)
                    retObject = mObjects.Find(match);
                return retObject;
            }
        }

        public bool Contains(T key)
        {
            lock (this)
            {
                // Only committed items count here, so an item added since the last tick reports
                // false.
                if (mObjects.IndexOf(key) < 0)
                    return false;
                return true;
            }
        }

        public void Flush()
        {
            BeforeTick();
        }

        public void BeforeTick()
        {
            lock (this)
            {
                // Additions are merged before removals; because Add cancels a pending removal, an
                // item is never both added and removed in one tick.
                foreach (var item in mAddList)
                {
                    mObjects.Add(item);
                }
                mAddList.Clear();

                foreach (var item in mRemoveList)
                {
                    mObjects.Remove(item);
                }
                mRemoveList.Clear();
            }
        }

        public void AfterTick()
        {
            lock (this)
            {
                // Applies only the removals; staged additions wait for the next BeforeTick.
                foreach (var item in mRemoveList)
                {
                    mObjects.Remove(item);
                }
                mRemoveList.Clear();
            }
        }

        public delegate EForEachResult FOnVisitObject(T key , object arg);
        //return true : visit finished; return false : visit break;
        public bool For_Each(FOnVisitObject fun, object arg)
        {
            lock (this)
            {
                // The index advances only on Continue, because FER_Erase removes the item at i and
                // the next item moves into that slot.
                for (int i = 0; i < mAddList.Count && i >= 0; )
                {
                    T item = mAddList[i];
                    EForEachResult result = fun(item, arg);
                    switch (result)
                    {
                        case EForEachResult.FER_Stop:
                            // Returning here skips the committed items entirely.
                            return false;
                        case EForEachResult.FER_Erase:
                            mAddList.RemoveAt(i);
                            break;
                        case EForEachResult.FER_Continue:
                        default:
                            i++;
                            break;
                    }
                }
            }
            // The committed items are walked under the same lock on the instance.
            lock (this)
            {
				// Erased committed items are collected and removed after the walk, because
				// changing a List during foreach throws InvalidOperationException.
				List<T> removeObjects = new System.Collections.Generic.List<T>();
                foreach (var item in mObjects)
                {
                    EForEachResult result = fun(item, arg);
                    switch (result)
                    {
                        case EForEachResult.FER_Stop:
                            // Stopping here still applies the erasures collected so far.
                            foreach (var rem in removeObjects)
                            {
                                mObjects.Remove(rem);
                                mRemoveList.Remove(rem);
                            }
                            return false;
                        case EForEachResult.FER_Erase:
							removeObjects.Add(item);
                            break;
                        case EForEachResult.FER_Continue:
                        default:
                            break;
                    }
                }
				foreach (var item in removeObjects)
				{
					mObjects.Remove(item);
					mRemoveList.Remove(item);
				}
            }
            return true;
        }

		public bool Save(XmlNode node, XmlHolder holder)
		{
            lock (this)
            {
                Flush();
                foreach (var item in mObjects)
                {
                    // Each item becomes a Data node with a Value child written from the item's
                    // runtime type, which Load reads back.
                    XmlNode saveNode = node.AddNode("Data", "", holder);
                    IConfigurator.SaveValue(saveNode.AddNode("Value", "", holder), item.GetType(), item, holder);
                }
            }
            return true;
		}

		public bool Load(XmlNode node)
		{
            lock (this)
            {
                Flush();
                mObjects.Clear();
                var childrenNodes = node.GetNodes();
                foreach (var childNode in childrenNodes)
                {
					XmlNode keyNode = childNode.FindNode("Key");
					XmlNode valNode = childNode.FindNode("Value");
                    XmlAttrib typeAtt = valNode.FindAttrib("Type");
                    // Entries whose Value node has no Type attribute are skipped.
                    if (typeAtt != null)
                    {
                        Type type = CSUtility.Program.GetTypeFromSaveString(typeAtt.Value, CSUtility.Support.ClassInfoManager.CSType);
                        object obj = IConfigurator.ReadValue(valNode, type);
                        mObjects.Add((T)obj);
                    }
                }
            }
			return true;
		}

        public bool Read(XndAttrib xndAtt)
        {
            lock (this)
            {
                Flush();
                mObjects.Clear();
                int arrayLength = 0;
                // The binary layout is an item count followed, for each item, by its type string
                // and then its value, the same order Write uses.
                xndAtt.Read(out arrayLength);
                for (int i = 0; i < arrayLength; i++)
                {
                    string typeStr = "";
                    xndAtt.Read(out typeStr);
                    Type type = CSUtility.Program.GetTypeFromSaveString(typeStr, CSUtility.Support.ClassInfoManager.CSType);
                    object readObject;
                    if (XndSaveLoadProxy.ReadValue(xndAtt, type, out readObject) == false)
                        return false;
                    mObjects.Add((T)readObject);
                }
            }
            return true;
        }

        public bool Write(XndAttrib xndAtt)
        {
            lock (this)
            {
                Flush();
                int arrayLength = mObjects.Count;
                xndAtt.Write(arrayLength);
                foreach (var item in mObjects)
                {
                    // The item's runtime type is written, so derived types of T come back as
                    // themselves.
                    var type = item.GetType();
                    var typeStr = CSUtility.Program.GetTypeSaveString(type, CSUtility.Support.ClassInfoManager.CSType);
                    xndAtt.Write(typeStr);
                    XndSaveLoadProxy.WriteValue(xndAtt, type, item);
                }
            }
            return true;
        }

		public bool CopyFrom(ICopyable srcData)
		{
            lock (this)
            {
                var objList = srcData as AsyncObjectList<T>;
                // Only another AsyncObjectList of the same T can be copied from; anything else
                // returns false and leaves this list unchanged.
                if (objList == null)
                    return false;
                // Flushing the source first makes its staged additions and removals part of the
                // copy.
                objList.Flush();
                Flush();
                mObjects.Clear();
                foreach(var item in objList.Objects)
                {
                    // Each item is copied through Copyable.CopyValue rather than shared by
                    // reference.
                    var newItem = (T)Copyable.CopyValue(item);
                    mObjects.Add(newItem);
                }
            }
            return true;
		}

        public void SaveXML(string absFileName)
        {
            // The root node is named "FileDic"; its children are the Data nodes written by Save.
            XmlHolder holder = XmlHolder.NewXMLHolder("FileDic", "");
            Save(holder.RootNode, holder);
            XmlHolder.SaveXML(absFileName, holder, true);
        }

        public void LoadXML(string absFileName)
        {
            XmlHolder tempHolder = XmlHolder.LoadXML(absFileName);
            // If the file cannot be loaded, the method returns without clearing, so the current
            // contents stay.
            if (tempHolder == null || tempHolder.RootNode == null)
                return;
            this.Clear();
            this.Load(tempHolder.RootNode);
        }

    }
}
