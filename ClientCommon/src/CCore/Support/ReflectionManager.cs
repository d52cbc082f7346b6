using System;
using System.Collections.Generic;
using System.IO;

namespace CCore.Support
{
    /// <summary>
    /// Keeps one object per type and key (how the stages and UI managers are singletons) and
    /// one form per form name and instance name, loaded from the form file of that name.
    /// </summary>
    public class ReflectionManager
    {
        static ReflectionManager smInstance = new ReflectionManager();
        public static ReflectionManager Instance
        {
            get { return smInstance; }
        }

        Dictionary<string, object> mClassObjects = new Dictionary<string, object>();
        Dictionary<string, UISystem.UIInterface> mForms = new Dictionary<string, UISystem.UIInterface>();

        public T GetClassObject<T>(string key) where T : class
        {
            var fullKey = typeof(T).FullName + "|" + key;
            lock (mClassObjects)
            {
                object obj;
                if (!mClassObjects.TryGetValue(fullKey, out obj))
                {
                    obj = Activator.CreateInstance(typeof(T), true);
                    mClassObjects[fullKey] = obj;
                }
                return (T)obj;
            }
        }

        string mUIFormDirectory;
        /// <summary>
        /// Where the form files are: the content folder's UI/ unless set.
        /// </summary>
        public string UIFormDirectory
        {
            get { return mUIFormDirectory ?? CSUtility.Support.IFileManager.Instance.Root + "UI/"; }
            set { mUIFormDirectory = value; }
        }

        /// <summary>
        /// The form from UIFormDirectory/name.xml, loaded once per (name, instance); null when
        /// there is no such form.
        /// </summary>
        public UISystem.UIInterface GetUIForm(string name, string instance = "")
        {
            if (string.IsNullOrEmpty(name))
                return null;
            var key = name + "|" + instance;
            lock (mForms)
            {
                UISystem.UIInterface form;
                if (mForms.TryGetValue(key, out form))
                    return form;
                var file = Path.Combine(UIFormDirectory, name + ".xml");
                if (!System.IO.File.Exists(file))
                    return null;
                form = UISystem.FormFile.Load(file);
                mForms[key] = form;
                return form;
            }
        }
    }
}
