/*
 * The content folder and path helpers. Root is the folder every resource path is relative to; it
 * ends with "/".
 */
using System;
using System.IO;

namespace CSUtility.Support
{
    public class IFileManager
    {
        static IFileManager smInstance = new IFileManager();
        public static IFileManager Instance
        {
            get { return smInstance; }
        }

        /// <summary>
        /// The Android assets the host hands over.
        /// </summary>
        public static object AndroidAssets;

        string mRoot;
        public string Root
        {
            get
            {
                if (mRoot == null)
                    Initialize("");
                return mRoot;
            }
            set { mRoot = NormalizeDir(value); }
        }

        /// <summary>
        /// Takes the "Assets" folder beside the program as the content folder (the program's folder
        /// when there is none), unless Root was set before.
        /// </summary>
        public void Initialize(string packageName)
        {
            if (mRoot != null)
                return;
            var assets = Path.Combine(AppContext.BaseDirectory, "Assets");
            Root = Directory.Exists(assets) ? assets : AppContext.BaseDirectory;
        }

        static string NormalizeDir(string dir)
        {
            dir = (dir ?? "").Replace('\\', '/');
            return dir.Length == 0 || dir.EndsWith("/") ? dir : dir + "/";
        }

        public string _GetAbsPathFromRelativePath(string path)
        {
            if (string.IsNullOrEmpty(path))
                return Root;
            path = path.Replace('\\', '/');
            return Path.IsPathRooted(path) ? path : Root + path.TrimStart('/');
        }

        public string _GetRelativePathFromAbsPath(string path)
        {
            return _GetRelativePathFromAbsPath(path, Root);
        }

        /// <summary>
        /// The path relative to root (compared without case), the path itself when it is not under
        /// root.
        /// </summary>
        public string _GetRelativePathFromAbsPath(string path, string root)
        {
            if (string.IsNullOrEmpty(path))
                return "";
            path = path.Replace('\\', '/');
            root = NormalizeDir(root);
            if (root.Length > 0 && path.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                return path.Substring(root.Length);
            return path;
        }

        /// <summary>
        /// The folder part of a file path, with a closing "/".
        /// </summary>
        public string GetPathFromFullName(string fullName)
        {
            return NormalizeDir(Path.GetDirectoryName(fullName ?? ""));
        }

        public static bool FileExists(string file)
        {
            return File.Exists(file);
        }

        public static bool DirectoryExists(string dir)
        {
            return Directory.Exists(dir);
        }

        /// <summary>
        /// The files of dir matching pattern; none when dir is missing.
        /// </summary>
        public static string[] GetFiles(string dir, string pattern = "*", SearchOption option = SearchOption.TopDirectoryOnly)
        {
            if (!Directory.Exists(dir))
                return new string[0];
            var files = Directory.GetFiles(dir, pattern, option);
            for (int i = 0; i < files.Length; i++)
                files[i] = files[i].Replace('\\', '/');
            return files;
        }
    }
}
