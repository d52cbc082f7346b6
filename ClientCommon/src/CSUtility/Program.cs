/*
 * Process-wide switches and helpers: the debug switch the callbacks read, type look-ups across the
 * assemblies loaded beside the program, GUID and file helpers, and which assist actor types a
 * world shows.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using CSUtility.Helper;

namespace CSUtility
{
    public static class Program
    {
        public const string NPCInitializerAssistTypeName = "NPCInitializerAssist";
        public const string TriggerAssistTypeName = "TriggerAssist";
        public const string NavMeshDynamicBlockTypeName = "NavMeshDynamicBlock";

        /// <summary>
        /// One switch under two names: the callbacks read EnableFiberDebug, game.cfg and the
        /// runner set EnableLogicGraphDebug.
        /// </summary>
        public static bool EnableLogicGraphDebug { get; set; }
        public static bool EnableFiberDebug
        {
            get { return EnableLogicGraphDebug; }
            set { EnableLogicGraphDebug = value; }
        }

        public static bool FinalRelease { get; set; }
        public static bool TryValidResourceName { get; set; }
        public static string DownloadServerPublishFolderUrl { get; set; } = "";

        static Dictionary<string, Assembly> smAnalyseAssemblies = new Dictionary<string, Assembly>();
        static Dictionary<object, HashSet<string>> smShownActorTypes = new Dictionary<object, HashSet<string>>();
        static int smActorIndex;

        public static IEnumerable<Assembly> AnalyseAssemblies
        {
            get
            {
                lock (smAnalyseAssemblies)
                    return new List<Assembly>(smAnalyseAssemblies.Values);
            }
        }

        /// <summary>
        /// The GUID as the generated class names carry it: "-" becomes "_".
        /// </summary>
        public static string GetValuedGUIDString(Guid id)
        {
            return id.ToString().Replace("-", "_");
        }

        /// <summary>
        /// Looks a type up by its full name in the registered assemblies, then in every loaded one.
        /// </summary>
        public static Type GetTypeFromTypeFullName(string fullName, enCSType csType = enCSType.All)
        {
            if (string.IsNullOrEmpty(fullName))
                return null;
            var type = Type.GetType(fullName);
            if (type != null)
                return type;
            foreach (var assembly in AnalyseAssemblies)
            {
                type = assembly.GetType(fullName);
                if (type != null)
                    return type;
            }
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                type = assembly.GetType(fullName);
                if (type != null)
                    return type;
            }
            return null;
        }

        public static string GetTypeSaveString(Type type, enCSType csType = enCSType.All)
        {
            return type == null ? "" : type.FullName;
        }

        public static Type GetTypeFromSaveString(string saveString, enCSType csType = enCSType.All)
        {
            return GetTypeFromTypeFullName(saveString, csType);
        }

        /// <summary>
        /// The assembly of that file name, loaded from the program's folder (or dir under it) when
        /// no loaded assembly has that name; null when there is no such file.
        /// </summary>
        public static Assembly GetAssemblyFromDllFileName(enCSType csType, string fileName, string dir)
        {
            var name = System.IO.Path.GetFileNameWithoutExtension(fileName);
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (string.Equals(assembly.GetName().Name, name, StringComparison.OrdinalIgnoreCase))
                    return assembly;
            }
            var path = System.IO.Path.Combine(AppContext.BaseDirectory, dir ?? "", fileName);
            if (!System.IO.File.Exists(path))
                return null;
            return Assembly.LoadFrom(path);
        }

        public static void RegisterAnalyseAssembly(enCSType csType, Platform.enPlatform platform, string key, Assembly assembly)
        {
            if (assembly == null)
                return;
            lock (smAnalyseAssemblies)
                smAnalyseAssemblies[key] = assembly;
        }

        public static void LogInfo(string info)
        {
            Console.WriteLine(info);
        }

        /// <summary>
        /// The id a resource file carries in its name; Guid.Empty when the name is no GUID.
        /// </summary>
        public static Guid GetIdFromFile(string file)
        {
            var name = System.IO.Path.GetFileName(file);
            var dot = name.IndexOf('.');
            return Support.IHelper.GuidTryParse(dot < 0 ? name : name.Substring(0, dot));
        }

        public static string GetMD5HashFromFile(string file)
        {
            if (!System.IO.File.Exists(file))
                return "";
            using (var md5 = System.Security.Cryptography.MD5.Create())
            using (var stream = System.IO.File.OpenRead(file))
                return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "").ToLower();
        }

        public static string GetActorIndexName(string name)
        {
            return name + System.Threading.Interlocked.Increment(ref smActorIndex);
        }

        public static bool IsActorTypeShow(object world, string typeName)
        {
            lock (smShownActorTypes)
            {
                HashSet<string> shown;
                return world != null && smShownActorTypes.TryGetValue(world, out shown) && shown.Contains(typeName);
            }
        }

        public static void SetActorTypeShow(object world, string typeName, bool show)
        {
            if (world == null)
                return;
            lock (smShownActorTypes)
            {
                HashSet<string> shown;
                if (!smShownActorTypes.TryGetValue(world, out shown))
                {
                    shown = new HashSet<string>();
                    smShownActorTypes[world] = shown;
                }
                if (show)
                    shown.Add(typeName);
                else
                    shown.Remove(typeName);
            }
        }

        public static void DrawColor2Vector(Support.Color color, out SlimDX.Vector4 vec)
        {
            vec = new SlimDX.Vector4(color.R / 255.0f, color.G / 255.0f, color.B / 255.0f, color.A / 255.0f);
        }
    }
}
