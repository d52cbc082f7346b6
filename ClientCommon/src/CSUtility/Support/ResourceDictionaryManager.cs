/*
 * Keeps a key-to-value table for one group of resource types in a ConcurentObjManager and mirrors
 * it to a .dic file. The constructor reads the ResourceDictionaryAttribute of the concrete
 * subclass, joins its type names into a key name and loads the file named after it at once. Set
 * and remove calls then change the table and, by default, rewrite the whole file. Without the
 * attribute the key name stays null, so loading and saving do nothing.
 */
using System;
using System.Collections.Generic;

namespace CSUtility.Support
{
    public abstract class ResourceDictionaryManager<KEY, VALUE>
    {
        private string[] mResourceTypes;
        public string[] ResourceTypes { get { return mResourceTypes; } }
        private string mResourceTypesKeyName;
        protected ConcurentObjManager<KEY, VALUE> mResourcesDictionary = new ConcurentObjManager<KEY, VALUE>();
        public ConcurentObjManager<KEY, VALUE> ResourcesDictionary { get { return mResourcesDictionary; } }

        /// <summary>
        /// For types "a" and "b" this yields Root + ResourceDictionaryDir + "/a_b.dic"; load and
        /// save lowercase the whole path before using it.
        /// </summary>
        public string AbsResourceDictionaryFileName { get { return IFileManager.Instance.Root + IFileConfig.ResourceDictionaryDir + @"/" + mResourceTypesKeyName + ".dic"; } }
        public ResourceDictionaryManager()
        {
            if (mResourceTypes == null)
            {
                // GetType returns the runtime subclass, so the attribute is read from the derived
                // class, and the false argument keeps inherited attributes out of the search.
                var attrs = this.GetType().GetCustomAttributes(typeof(ResourceDictionaryAttribute), false);
                if (attrs.Length > 0)
                {
                    ResourceDictionaryAttribute attr = attrs[0] as ResourceDictionaryAttribute;
                    mResourceTypes = attr.ResourceTypes;

                    mResourceTypesKeyName = "";
                    foreach (var i in mResourceTypes)
                    {
                        mResourceTypesKeyName = mResourceTypesKeyName + i + "_";                        
                    }
                    mResourceTypesKeyName = mResourceTypesKeyName.TrimEnd('_');
                }
            }            

            // LoadResourceDictionary is virtual, so an override runs here before the derived
            // constructor's body has run.
            LoadResourceDictionary();
        }

        public abstract void RebuildResourceDictionary();

        public virtual bool LoadResourceDictionary(string fileName = "")
        {
            if (string.IsNullOrEmpty(mResourceTypesKeyName))
                return false;
            if (string.IsNullOrEmpty(fileName))
                fileName = AbsResourceDictionaryFileName;
            return mResourcesDictionary.LoadXML(fileName.ToLower());
        }

        public virtual void SaveResourceDictionary(string fileName = "")
        {
            if (string.IsNullOrEmpty(mResourceTypesKeyName))
                return ;
            if (string.IsNullOrEmpty(fileName))
                fileName = AbsResourceDictionaryFileName;
            var dir = IFileManager.Instance.Root + IFileConfig.ResourceDictionaryDir;
            if (!System.IO.Directory.Exists(dir))
                System.IO.Directory.CreateDirectory(dir);
            mResourcesDictionary.SaveXML(fileName.ToLower());
        }
        
        public virtual void SetResourceDictionaryValue(KEY key, VALUE value, bool save = true)
        {
            // When the stored value is non-null and equal to the new one, the call returns early
            // and no file write happens.
            if (mResourcesDictionary[key] != null)
            {
                if (mResourcesDictionary[key].Equals(value))
                    return;
            }
            mResourcesDictionary[key] = value;
            if (save)
                SaveResourceDictionary();
        }

        public virtual void RemoveResourceDictionaryValue(KEY key, bool save = true)
        {
            mResourcesDictionary.Remove(key);
            if(save)
                SaveResourceDictionary();
        }

        public virtual void ClearResourceDictionary()
        {
            // Only the in-memory table is emptied; the file keeps its contents until the next
            // save.
            mResourcesDictionary.Clear();
        }
    }
}
