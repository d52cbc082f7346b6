/*
 * Data templates by id: T's [DataTemplate] names the file extension and folder; the template of
 * id is the file Template/<folder, else T's name>/<id><extension> under the content folder, read
 * by IConfigurator and kept once loaded.
 */
using System;
using System.Collections.Generic;
using CSUtility.Support;

namespace CSUtility.Data
{
    public class DataTemplateManager<K, T> where T : class, new()
    {
        static DataTemplateManager<K, T> smInstance = new DataTemplateManager<K, T>();
        public static DataTemplateManager<K, T> Instance
        {
            get { return smInstance; }
        }

        Dictionary<K, T> mTemplates = new Dictionary<K, T>();

        public static string GetTemplateFile(K id)
        {
            var attr = (DataTemplateAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(DataTemplateAttribute), true);
            var folder = attr == null || string.IsNullOrEmpty(attr.FolderName) ? typeof(T).Name : attr.FolderName;
            return "Template/" + folder + "/" + id + (attr == null ? ".dat" : attr.FileExtension);
        }

        /// <summary>
        /// The template of id, read again with reload; null when its file is missing.
        /// </summary>
        public T GetDataTemplate(K id, bool reload = false)
        {
            lock (mTemplates)
            {
                T template;
                if (!reload && mTemplates.TryGetValue(id, out template))
                    return template;
                template = new T();
                if (!IConfigurator.FillProperty(template, GetTemplateFile(id)))
                    return null;
                mTemplates[id] = template;
                return template;
            }
        }
    }
}
