/*
 * Builds, saves and reloads an index that maps each mesh source file's lowercased relative path to
 * a MeshFileInfo naming that mesh's companion files. A full rebuild walks the resource folder
 * recursively, fills each entry from FindValueByKey, logs keys that more than one file folded
 * into, then writes the whole index to meshsource.dic under the dictionary folder. LoadResourceXML
 * reads that same file back. AddMeshSourceItem adds one file between rebuilds and saves at once,
 * and GetMeshSourceFiles returns null until a load or rebuild has put at least one entry in the
 * index.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CCore.Mesh
{
	/// <summary>
	/// Holds the lowercased relative paths of a mesh and its five companion files, with
	/// NoneResource in any slot whose file was missing when the entry was built; Equals compares
	/// all six strings by value.
	/// </summary>
	public class MeshFileInfo
	{
		[CSUtility.Support.DataValue("MeshSource", true)]
		public string MeshSource
		{
			get;
			set;
		}
		[CSUtility.Support.DataValue("CollidSource", true)]
		public string CollidSource
		{
			get;
			set;
		}
		[CSUtility.Support.DataValue("PathSource", true)]
		public string PathSource
		{
			get;
			set;
		}
		[CSUtility.Support.DataValue("SocketSource", true)]
		public string SocketSource
		{
			get;
			set;
		}
		[CSUtility.Support.DataValue("PhySource", true)]
		public string PhySource
		{
			get;
			set;
		}
		[CSUtility.Support.DataValue("NeuronBoneMap", true)]
		public string NeuronBoneMap
		{
			get;
			set;
		}

		public override System.Int32 GetHashCode()
		{
			return base.GetHashCode();
		}

		public override System.Boolean Equals(Object obj)
		{
			var Obj2 = obj as MeshFileInfo;
			if (Obj2 == null)
				return false;
			if (MeshSource == Obj2.MeshSource &&
				CollidSource == Obj2.CollidSource&&
				PathSource == Obj2.PathSource &&
				SocketSource == Obj2.SocketSource &&
				PhySource == Obj2.PhySource&&
				NeuronBoneMap == Obj2.NeuronBoneMap)
			{
				return true;
			}
			return false;
		}
	}

    [CSUtility.Support.ResourceDictionary(new string[] { "MeshSource" })]
    public class MeshSourceManager : CSUtility.Support.ResourceDictionaryManager<string, MeshFileInfo>
    {
        string mResDir = CSUtility.Support.IFileManager.Instance.Root + CSUtility.Support.IFileConfig.DefaultResourceDirectory;
        string mFileDir = "";

		// Stored in place of a companion path when FindValueByKey finds no such file, so no slot
		// of an entry it builds is left null.
		public static readonly string NoneResource = "@none";

        // Created once when the type loads; every caller shares this one index and its
        // RepetitionFiles.
        static MeshSourceManager smInstance = new MeshSourceManager();
        public static MeshSourceManager Instance
        {
            get
            {
                return smInstance;
            }
        }
       

        public override void RebuildResourceDictionary()
        {
            lock (this)
            {
                // Both maps start empty, so entries for deleted files and old duplicate reports do
                // not outlive a rebuild.
                mResourcesDictionary.Clear();

                RepetitionFiles.Clear();

                var files = CSUtility.Support.IFileManager.GetFiles(
                    mResDir,
                    "*" + CSUtility.Support.IFileConfig.MeshSourceExtension,
                    System.IO.SearchOption.AllDirectories);
                foreach (var file in files)
                {
                    // Keys are lowercased, so two files whose relative paths differ only in letter
                    // case fold into one key and are treated as duplicates below.
                    var relativePath = CSUtility.Support.IFileManager.Instance._GetRelativePathFromAbsPath(file).ToLower();
					MeshFileInfo fileInfo = new MeshFileInfo();
					if (mResourcesDictionary.Count > 0)
					{
						if (!mResourcesDictionary.ContainsKey(relativePath))
						{
							fileInfo = FindValueByKey(relativePath);
						}
					}
					else
					{
						fileInfo = FindValueByKey(relativePath);
					}

                    // A key already present means an earlier file in this scan mapped to it; the
                    // current file and the absolute path rebuilt from the earlier entry's
                    // MeshSource each go into RepetitionFiles once.
                    if (mResourcesDictionary.ContainsKey(relativePath))
                    {
                        List<string> findPaths = null;
                        if (false == RepetitionFiles.TryGetValue(relativePath, out findPaths))
                        {
                            findPaths = new List<string>();
                            RepetitionFiles[relativePath] = findPaths;
                        }

                        if (false == findPaths.Contains(file))
                        {
                            findPaths.Add(file);
                        }

                        var strPath = CSUtility.Support.IFileManager.Instance._GetAbsPathFromRelativePath(mResourcesDictionary[relativePath].MeshSource);
                        if (false == findPaths.Contains(strPath))
                        {
                            findPaths.Add(strPath);
                        }
                        fileInfo = mResourcesDictionary[relativePath];
                    }
                    mResourcesDictionary[relativePath] = fileInfo;
                }

                foreach (var kv in RepetitionFiles)
                {
                    foreach (var strFilePath in kv.Value)
                    {
                        Log.FileLog.WriteLine("RepetitionFiles: {0}", strFilePath);
                    }
                }

                // Saving happens inside the lock, so the file always receives the index exactly as
                // this scan built it.
                SaveResourceXML();
            }
        }

        // Builds an entry by appending each companion extension to the key's absolute path and
        // testing whether that file exists. Example: if only k plus MeshSocketExtension exists
        // beside mesh k, SocketSource becomes that path lowercased and the other four slots become
        // NoneResource; MeshSource is always the lowercased key.
        private MeshFileInfo FindValueByKey(string strKey)
        {
            MeshFileInfo meshSourceValue = new MeshFileInfo();
            var tempStr = CSUtility.Support.IFileManager.Instance._GetAbsPathFromRelativePath(strKey);
            if (System.IO.File.Exists(tempStr + CSUtility.Support.IFileConfig.PathMeshExtension))
            {
                meshSourceValue.PathSource = (strKey + CSUtility.Support.IFileConfig.PathMeshExtension).ToLower();
            }
            else
            {
				meshSourceValue.PathSource = NoneResource;
            }
            if (System.IO.File.Exists(tempStr + CSUtility.Support.IFileConfig.SimpleMeshExtension))
            {
                meshSourceValue.CollidSource = (strKey + CSUtility.Support.IFileConfig.SimpleMeshExtension).ToLower();
            }
            else
            {
				meshSourceValue.CollidSource = NoneResource;
            }
            if (System.IO.File.Exists(tempStr + CSUtility.Support.IFileConfig.MeshSocketExtension))
            {
				meshSourceValue.SocketSource = (strKey + CSUtility.Support.IFileConfig.MeshSocketExtension).ToLower();
            }
			else
			{
				meshSourceValue.SocketSource = NoneResource;
			}
            if (System.IO.File.Exists(tempStr + CSUtility.Support.IFileConfig.PhysicGeometryExtension))
            {
				meshSourceValue.PhySource = (strKey + CSUtility.Support.IFileConfig.PhysicGeometryExtension).ToLower();
            }
			else
			{
				meshSourceValue.PhySource = NoneResource;
			}
			if (System.IO.File.Exists(tempStr + CSUtility.Support.IFileConfig.NeuronMotionBonesMapExtension))
			{
				meshSourceValue.NeuronBoneMap = (strKey + CSUtility.Support.IFileConfig.NeuronMotionBonesMapExtension).ToLower();
			}
			else
			{
				meshSourceValue.NeuronBoneMap = NoneResource;
			}
			meshSourceValue.MeshSource = strKey.ToLower();
            return meshSourceValue;
        }

        // Takes a path relative to the file manager root. Returns null when no file exists there
        // (tested with the name as given), the stored entry when the lowercased name is already
        // indexed, and otherwise builds, stores and saves a new entry.
        public MeshFileInfo AddMeshSourceItem(string fileName)
        {
            if (mFileDir == "")
            {
                var path = CSUtility.Support.IFileManager.Instance.Root + CSUtility.Support.IFileConfig.ResourceDictionaryDir;
                if (System.IO.Directory.Exists(path) == false)
                    System.IO.Directory.CreateDirectory(path);
                string strSaveDir = path + "/meshsource.dic";
                mFileDir = strSaveDir;
            }

            var filenameValue = CSUtility.Support.IFileManager.Instance.Root + fileName;
            MeshFileInfo meshSourceValue = new MeshFileInfo();
            if (System.IO.File.Exists(filenameValue))
            {
                fileName = fileName.ToLower();
                if (mResourcesDictionary.ContainsKey(fileName))
                    return mResourcesDictionary[fileName];

                meshSourceValue = FindValueByKey(fileName);
                mResourcesDictionary[fileName] = meshSourceValue;
                SaveResourceXML();

                return meshSourceValue;
            }
            return null;
        }

        // Returns null both before any load or rebuild has filled the index and for names not
        // indexed; lowercasing matches the stored keys.
        public MeshFileInfo GetMeshSourceFiles(string fileName)
        {
            if (!LoadSuccess())
                return null;
            fileName = fileName.ToLower();
            if (mResourcesDictionary.ContainsKey(fileName))
                return mResourcesDictionary[fileName];
            return null;
        }

        public bool LoadSuccess()
        {
            if (mResourcesDictionary.Count > 0)
                return true;
            return false;
        }

        // LoadResourceXML defaults to the same meshsource.dic path written here.
        void SaveResourceXML()
        {
            var path = CSUtility.Support.IFileManager.Instance.Root + CSUtility.Support.IFileConfig.ResourceDictionaryDir;
            if (System.IO.Directory.Exists(path) == false)
                System.IO.Directory.CreateDirectory(path);
            string strSaveDir = path + "/meshsource.dic";
            mFileDir = strSaveDir;
            mResourcesDictionary.SaveXML(strSaveDir);
        }

        // Maps each key that several scanned files folded into to the distinct absolute paths
        // involved; refilled by every rebuild and read here only for logging.
        Dictionary<string, List<string>> RepetitionFiles = new Dictionary<string, List<string>>();

        // A null or empty argument loads from the default path that SaveResourceXML writes.
        public void LoadResourceXML(string file = "")
        {
            if (file == null || file == "")
                file = CSUtility.Support.IFileManager.Instance.Root + CSUtility.Support.IFileConfig.ResourceDictionaryDir + "/meshsource.dic";
            mResourcesDictionary.LoadXML(file);
        }
    }
}
