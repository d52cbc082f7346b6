/*
 * Keeps a singleton index from lowercase relative animation paths to AnimationFileInfo records,
 * built by scanning the resource directory for files with the action extension. Each record pairs
 * the animation path with a notify file beside it, or with the NoneResource marker. Lookups
 * normalise the name the same way. In non-final builds a lookup may force a full rescan, and names
 * that still miss are logged.
 */
using CSUtility.Support;
using System;
using System.Collections.Generic;

namespace CSUtility.Animation
{
    [ResourceDictionary(new string[] { "Animation"})]
    public class AnimationFileInfoManager : ResourceDictionaryManager<string, AnimationFileInfo>
    {
        // Created eagerly, so every caller shares this one index.
        private static AnimationFileInfoManager smInstance = new AnimationFileInfoManager();
        public static AnimationFileInfoManager Instance
        {
            get
            {
                return smInstance;
            }
        }

        // Stored as ActionNotifyFile when no notify file sits beside the animation.
        public static readonly string NoneResource = "@none";

        // Computed once when the instance is built, so a later change to the root is not picked
        // up.
        private string mResDir = IFileManager.Instance.Root + IFileConfig.DefaultResourceDirectory;  //资源目录
        // Maps a key to every absolute path that produced it; filled only for keys seen more than
        // once, and cleared on each rebuild.
        Dictionary<string, List<string>> RepetitionFiles = new Dictionary<string, List<string>>();//重复的资源文件
        
        // Key and value are both the normalised name, so this acts as a set of lookups that
        // failed.
        private Dictionary<string, string> mLostAnimationFile = new Dictionary<string, string>();   //client中当前丢失的资源搜索

        public override void RebuildResourceDictionary()
        {
            // One lock spans the clear and the refill, so two rebuilds cannot interleave.
            lock (this)
            {
                mResourcesDictionary.Clear();
                RepetitionFiles.Clear();

                var files = IFileManager.GetFiles(mResDir, "*"+IFileConfig.ActionExtension, System.IO.SearchOption.AllDirectories);
                foreach (var file in files)
                {
                    // Lowercasing means paths that differ only in case share one key.
                    var key = IFileManager.Instance._GetRelativePathFromAbsPath(file).ToLower();

                    var actionInfo = new AnimationFileInfo();

                    // A key already present means two files on disk normalise to it, so the
                    // current file and the earlier entry's absolute path are both logged, each at
                    // most once.
                    if (mResourcesDictionary.ContainsKey(key))
                    {
                        List<string> result = null;
                        if (RepetitionFiles.TryGetValue(key, out result) == false)
                        {
                            result = new List<string>();
                            RepetitionFiles[key] = result;
                        }
                        
                        if (result.Contains(file) == false)
                        {
                            result.Add(file);
                        }
                        
                        var absPath = IFileManager.Instance._GetAbsPathFromRelativePath(mResourcesDictionary[key].AnimationFile);
                        if (result.Contains(absPath) == false)
                        {
                            result.Add(absPath);
                        }
                    }

                    // The file scanned last for a key takes its slot.
                    actionInfo = FindValueByKey(key);
                    mResourcesDictionary[key] = actionInfo;
                }

                SaveResourceDictionary("");
            }
        }
        
        AnimationFileInfo FindValueByKey(string strKey)
        {
            AnimationFileInfo newInfo = new AnimationFileInfo();
            if (System.IO.File.Exists(IFileManager.Instance._GetAbsPathFromRelativePath(strKey) + IFileConfig.ActionNotifyExtension))
            {
                newInfo.ActionNotifyFile = (strKey + IFileConfig.ActionNotifyExtension).ToLower();
            }
            else
            {
                newInfo.ActionNotifyFile = AnimationFileInfoManager.NoneResource;
            }

            newInfo.AnimationFile = strKey.ToLower();

            return newInfo;
        }

        public AnimationFileInfo GetAnimationFileInfo(string keyName)
        {
            // This matches the key form the rebuild uses, a lowercase relative path.
            keyName = IFileManager.Instance._GetRelativePathFromAbsPath(keyName);
            keyName = keyName.ToLower();

            AnimationFileInfo ret;

            if (mResourcesDictionary.TryGetValue(keyName, out ret))
            {
                return ret;
            }

            //test finded
            if (Program.FinalRelease == false && Program.TryValidResourceName)
            {
                // The rescan walks the whole directory, and only non-final builds with
                // TryValidResourceName set reach it.
                RebuildResourceDictionary();
            }

            if (mResourcesDictionary.TryGetValue(keyName, out ret))
            {
                return ret;
            }

            // A miss is logged and the caller gets null.
            mLostAnimationFile[keyName] = keyName;

            return null;
        }
    }
}
