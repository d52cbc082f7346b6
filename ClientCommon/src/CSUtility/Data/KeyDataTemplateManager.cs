/*
 * Loads activation-key templates from the .key files in one directory into a dictionary keyed by
 * Id, and serves lookups through one shared instance. FindKeyData finds nothing until LoadAll has
 * run, and each LoadAll rebuilds the dictionary from scratch.
 */
using System;
using System.Collections.Generic;
using CSUtility.Support;

namespace CSUtility.Data
{
    public class KeyDataTemplateManager
    {
        static KeyDataTemplateManager smInstance = new KeyDataTemplateManager();
        public static KeyDataTemplateManager Instance
        {
            get { return smInstance; }
        }
        KeyDataTemplate mKeyDataTem = new KeyDataTemplate();
        public KeyDataTemplate KeyDataTem
        {
            get { return mKeyDataTem; }
        }

        Dictionary<UInt16, KeyDataTemplate> mAllKeyDataTemplates = new Dictionary<ushort, KeyDataTemplate>();
        public Dictionary<UInt16, KeyDataTemplate> AllKeyDataTemplates
        {
            get { return mAllKeyDataTemplates; }
        }
        public void LoadAll()
        {
            mAllKeyDataTemplates.Clear();
            var fp = (CSUtility.Support.IFileManager.Instance.Root + "ZeusGame/Template/KeyDatas/");
            var keyFiles = CSUtility.Support.IFileManager.GetFiles(fp);
            foreach (var equip in keyFiles)
            {
                var len = equip.Length;
                // Keeps only paths whose last four characters are exactly .key; the match is
                // case-sensitive, so .KEY files are skipped.
                if (equip.Substring(len - 4, 4) == ".key")
                {
                    var filePath = equip;
                    var eq = new KeyDataTemplate();
                    // Templates that FillProperty rejects are skipped silently. A duplicate Id
                    // makes Dictionary.Add throw, which ends the loop and leaves the templates
                    // loaded before it in place.
                    if (IConfigurator.FillProperty(eq, filePath))
                    {
                        mAllKeyDataTemplates.Add(eq.Id, eq);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when no template with that Id has been loaded.
        /// </summary>
        public KeyDataTemplate FindKeyData(UInt16 templateId)
        {
            KeyDataTemplate data = null;
            if (mAllKeyDataTemplates.TryGetValue(templateId, out data))
            {
                return data;
            }
            return null;
        }
    }
}
