/*
 * Maps physics body material ids to the relative paths of their files and loads materials by id.
 * RebuildResourceDictionary scans the resource directory for files with the material extension,
 * keys each by the id read from the file, prints ids that more than one file carries, and saves
 * the dictionary. GetBodyMaterial loads the file found for an id. When that fails and
 * Program.TryValidResourceName is set, it rebuilds the dictionary once and retries. Ids that still
 * fail are remembered, so later misses skip the rescan.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CSUtility;
using CSUtility.Support;

namespace PhysX
{
    [ResourceDictionary("PhysicsBody_Material")]
    public class PhyBodyMaterialMgr : ResourceDictionaryManager<Guid, string>
    {
        public string GetFileDictionaryFileName()
        {
            return IFileConfig.DefaultResourceDirectory + "/" + IFileConfig.DefaultPhysicsMaterialFileDictionaryFile;
        }

        public string GetFileDictionaryValue(Guid key)
        {
            return ResourcesDictionary.FindObj(key);
        }

        /// <summary>
        /// A field initializer, so the directory is fixed when the manager is constructed.
        /// </summary>
        string mResDir = IFileManager.Instance.Root + IFileConfig.DefaultResourceDirectory;
        /// <summary>
        /// For each id found in more than one file, the absolute paths of all those files.
        /// </summary>
        Dictionary<Guid, List<string>> RepetitionFiles = new Dictionary<Guid, List<string>>();
        public override void RebuildResourceDictionary()
        {
            mResourcesDictionary.Clear();
            RepetitionFiles.Clear();

            var files = IFileManager.GetFiles(mResDir, "*" + IFileConfig.PhysicsMaterialExtension, System.IO.SearchOption.AllDirectories);
            foreach (var file in files)
            {
                Guid mouduleId = Program.GetIdFromFile(file);
                var relPath = IFileManager.Instance._GetRelativePathFromAbsPath(file);
                // On a repeated id, both the new file and the file stored earlier are recorded.
                // For example, if a and b share an id and a is scanned first, the list holds b
                // then a.
                if (mResourcesDictionary.ContainsKey(mouduleId))
                {
                    List<string> repeatFiles = null;
                    if (!RepetitionFiles.TryGetValue(mouduleId, out repeatFiles))
                    {
                        repeatFiles = new List<string>();
                        RepetitionFiles[mouduleId] = repeatFiles;
                    }
                    if (!repeatFiles.Contains(file))
                        repeatFiles.Add(file);
                    var fullPath = IFileManager.Instance._GetAbsPathFromRelativePath(mResourcesDictionary[mouduleId]);
                    if (!repeatFiles.Contains(fullPath))
                        repeatFiles.Add(fullPath);
                }
                // The last file scanned for an id wins, stored as a lowercased relative path.
                mResourcesDictionary[mouduleId] = relPath.ToLower();
            }

            // 输出重复资源列表
            foreach (var rf in RepetitionFiles)
            {
                System.Diagnostics.Debug.WriteLine("=============repeated resources begin =============");
                foreach (var str in rf.Value)
                {
                    System.Diagnostics.Debug.WriteLine(str);
                }
                System.Diagnostics.Debug.WriteLine("=============repeated resources end =============");
            }
            SaveResourceDictionary();
        }

        /// <summary>
        /// Used as a set of ids whose material could not be loaded even after a rebuild; each value
        /// equals its key.
        /// </summary>
        Dictionary<Guid, Guid> mLostPhysicsBodyMaterials = new Dictionary<Guid, Guid>();
        public PhysicsBodyMaterial GetBodyMaterial(Guid materialID)
        {
            // The path is looked up through PhysicsManager.Instance.PhysicsBodyMaterialMgr, not
            // through this instance directly.
            string fileName = PhysicsManager.Instance.PhysicsBodyMaterialMgr.GetFileDictionaryValue(materialID);
            var material = PhysicsBodyMaterial.Load(fileName);
            if (material == null)
            {
                // An id already known to be missing gets an empty material at once, with no
                // rebuild.
                if (mLostPhysicsBodyMaterials.ContainsKey(materialID))
                {
                    return new PhysicsBodyMaterial();
                }
            }

            if (material == null && Program.TryValidResourceName)
            {
                // A full rescan and save happens on every first miss of an id, so this path is
                // costly.
                this.RebuildResourceDictionary();
                fileName = GetFileDictionaryValue(materialID);
                material = PhysicsBodyMaterial.Load(fileName);
                if (material == null)
                {
                    mLostPhysicsBodyMaterials[materialID] = materialID;
                }
            }
            // Never returns null: a failed load yields a new default material.
            return material ?? new PhysicsBodyMaterial();
        }
    }   
}
