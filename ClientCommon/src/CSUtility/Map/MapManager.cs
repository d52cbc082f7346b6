/*
 * Keeps each map id paired with its folder, stored relative to the resource root and in lowercase,
 * in the dictionary inherited from ResourceDictionaryManager. Callers reach it only through the
 * single Instance. GetMapPath turns a stored name into an absolute folder path. When a name is
 * empty or its folder is gone, it first rebuilds the whole lookup by scanning every folder under
 * the default resource directory for a config.map, keyed by that file's world id. A rebuild clears
 * the dictionary before filling it, so any entries set earlier are replaced.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CSUtility.Support;

namespace CSUtility.Map
{
    [ResourceDictionary("Map")]
    public class MapManager : ResourceDictionaryManager<Guid, string>
    {
        public static MapManager Instance
        {
            get
            {
                return mInstance;
            }
        }
        /// <summary>
        /// The one shared instance; the private constructor keeps other code from creating more.
        /// </summary>
        static MapManager mInstance = new MapManager();

        private MapManager()
        {
            
        }
        /// <summary>
        /// Ids still absent after a rebuild are recorded here; GetMapPath then returns an empty
        /// string for them without rescanning. Setting the id or rebuilding removes the entry.
        /// </summary>
        Dictionary<Guid, Guid> mLostMapIds = new Dictionary<Guid, Guid>();

        public void RemoveMapFile(Guid id)
        {
            RemoveResourceDictionaryValue(id, true);
        }

        public void SetMapFile(Guid id, string name)
        {
            // Absolute names are turned into paths relative to the resource root and then
            // lowercased, so they match the form that rebuilt entries take.
            if (Path.IsPathRooted(name))
            {
                name = IFileManager.Instance._GetRelativePathFromAbsPath(name);
            }
            SetResourceDictionaryValue(id, name.ToLower(), true);
            mLostMapIds.Remove(id);
        }

        public string GetMapPath(Guid id)
        {
            if (id == Guid.Empty)
                return "";
            if (mLostMapIds.ContainsKey(id))
                return "";

            string mapName = "";
            // For an unknown id, TryGetValue leaves mapName null, and the checks below treat that
            // the same as an empty name.
            mResourcesDictionary.TryGetValue(id, out mapName);
            // Missing entries and missing folders are repaired by a rebuild only when this flag is
            // set; otherwise the stored name is returned as it is, even if its folder is gone.
            if (Program.TryValidResourceName)
            {
                if (mapName == "" || mapName == null)
                {
                    RebuildResourceDictionary();
                    if (mResourcesDictionary.ContainsKey(id))
                    {
                        mapName = mResourcesDictionary[id];
                    }
                    else
                        mLostMapIds[id] = id;
                }
                else if (!IFileManager.DirectoryExists(IFileManager.Instance._GetAbsPathFromRelativePath(mapName)))
                {
                    RebuildResourceDictionary();
                    if (mResourcesDictionary.ContainsKey(id))
                    {
                        mapName = mResourcesDictionary[id];
                    }
                    else
                        mLostMapIds[id] = id;
                }
            }
            
            // Empty or null names are returned unchanged; only real names are made absolute.
            if (mapName == "" || mapName == null)
                return mapName;
            else
                return IFileManager.Instance._GetAbsPathFromRelativePath(mapName);
        }

        /// <summary>
        /// For each world id found in more than one folder, the folders that share it; this is
        /// refilled on every scan.
        /// </summary>
        Dictionary<Guid, System.Collections.Generic.List<string>> RepetitionFiles = new Dictionary<Guid, List<string>>();
        public override void RebuildResourceDictionary()
        {
            // The lock keeps two rebuilds from clearing and filling the dictionary at the same
            // time.
            lock (this)
            {
                mResourcesDictionary.Clear();
                RepetitionFiles.Clear();
                mLostMapIds.Clear();

                var dirs = Directory.GetDirectories(IFileManager.Instance.Root + IFileConfig.DefaultResourceDirectory, "*", SearchOption.AllDirectories);
                foreach (var i in dirs)
                {
                    var configFile = i + "/config.map";
                    if (File.Exists(configFile))
                    {
                        var mapConfig = new WorldInit();
                        // A folder whose config.map cannot be read into a WorldInit is skipped.
                        if (IConfigurator.FillProperty(mapConfig, configFile))
                        {
                            if (mResourcesDictionary.ContainsKey(mapConfig.WorldId))
                            {
                                System.Collections.Generic.List<string> list = null;
                                if (!RepetitionFiles.TryGetValue(mapConfig.WorldId, out list))
                                {
                                    list = new List<string>();
                                    RepetitionFiles[mapConfig.WorldId] = list;
                                }

                                if (!list.Contains(configFile))
                                {
                                    list.Add(i);
                                }

                                var file = IFileManager.Instance._GetAbsPathFromRelativePath(mResourcesDictionary[mapConfig.WorldId]);
                                if (!list.Contains(file))
                                {
                                    list.Add(file);
                                }
                            }

                            // Each folder overwrites any earlier one with the same world id, so
                            // among duplicates the folder scanned last is kept.
                            mResourcesDictionary[mapConfig.WorldId] = IFileManager.Instance._GetRelativePathFromAbsPath(i).ToLower();
                        }
                    }
                }

                // The rebuilt lookup is saved as soon as the scan ends.
                SaveResourceDictionary("");
            }
        }
    }
}
