using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CSUtility.Net;

namespace RPC
{
    /// <summary>
    /// An object remote calls reach. GetRPCClassInfo returns one RPCClassInfo shared by its class
    /// (a static of the class), which RPCNetworkMgr fills on first use.
    /// </summary>
    public interface RPCObject
    {
        RPCClassInfo GetRPCClassInfo();
    }

    /// <summary>
    /// A class's executers by method index, its child objects by path step, and its indexer's
    /// executers.
    /// </summary>
    public class RPCClassInfo
    {
        internal int mVersion = -1;
        internal RPCMethodExecuter[] mMethods;
        internal PropertyInfo[] mChildren;
        internal List<RPCIndexerExecuter> mIndexers;
    }

    /// <summary>
    /// How the package being executed was sent: its target and the serial a reply must carry.
    /// </summary>
    public class RPCForwardInfo
    {
        public CommandTargetType Target;
        public ushort ReturnSerial;
    }

    public class RPCNetworkMgr
    {
        static RPCNetworkMgr smInstance = new RPCNetworkMgr();
        public static RPCNetworkMgr Instance
        {
            get { return smInstance; }
        }

        static Dictionary<uint, byte> smIndexes = new Dictionary<uint, byte>();
        static int smIndexVersion;
        // by hash; one hash may have executers for classes of several assemblies (a stand-in
        // server and the client's tests in one process)
        List<KeyValuePair<uint, RPCMethodExecuter>> mExecuters = new List<KeyValuePair<uint, RPCMethodExecuter>>();
        List<RPCIndexerExecuter> mIndexers = new List<RPCIndexerExecuter>();
        HashSet<Assembly> mScanned = new HashSet<Assembly>();

        /// <summary>
        /// The method index that the call with this hash has in its class.
        /// </summary>
        public static void AddExecuterIndxer(uint hash, byte index)
        {
            lock (smIndexes)
            {
                smIndexes[hash] = index;
                smIndexVersion++;
            }
        }

        /// <summary>
        /// The method index AddExecuterIndxer paired with the hash; false when none was.
        /// </summary>
        public static bool GetExecuterIndex(uint hash, out byte index)
        {
            lock (smIndexes)
                return smIndexes.TryGetValue(hash, out index);
        }

        /// <summary>
        /// Registers the executers (by their attributes) of the loaded assemblies that use this one.
        /// </summary>
        void ScanAssemblies()
        {
            var self = typeof(RPCNetworkMgr).Assembly;
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (!mScanned.Add(assembly) || (assembly != self && !assembly.GetReferencedAssemblies().Any(n => n.Name == self.GetName().Name)))
                    continue;
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types;
                }
                foreach (var type in types)
                {
                    if (type == null)
                        continue;
                    foreach (RPCMethordExecuterTypeAttribute att in type.GetCustomAttributes(typeof(RPCMethordExecuterTypeAttribute), false))
                    {
                        var exe = (RPCMethodExecuter)Activator.CreateInstance(att.ExecuterType);
                        exe.mMethodName = att.MethodName;
                        mExecuters.Add(new KeyValuePair<uint, RPCMethodExecuter>(att.Hash, exe));
                    }
                    foreach (RPCIndexExecuterTypeAttribute att in type.GetCustomAttributes(typeof(RPCIndexExecuterTypeAttribute), false))
                    {
                        var exe = (RPCIndexerExecuter)Activator.CreateInstance(att.ExecuterType);
                        exe.mMethodName = att.MethodName;
                        mIndexers.Add(exe);
                    }
                }
            }
        }

        /// <summary>
        /// obj's class info, built on first use (and again after AddExecuterIndxer): an executer goes
        /// to its index when obj's class has an RPCMethod of the executer's name.
        /// </summary>
        public RPCClassInfo GetClassInfo(RPCObject obj)
        {
            var info = obj.GetRPCClassInfo();
            lock (this)
            {
                if (info.mVersion == smIndexVersion)
                    return info;
                ScanAssemblies();
                info.mMethods = new RPCMethodExecuter[256];
                info.mChildren = new PropertyInfo[PackageWriter.IndexerStep];
                info.mIndexers = new List<RPCIndexerExecuter>();
                var type = obj.GetType();
                var names = new HashSet<string>(type.GetMethods().Where(m => m.IsDefined(typeof(RPCMethodAttribute), true)).Select(m => m.Name));
                lock (smIndexes)
                {
                    info.mVersion = smIndexVersion;
                    foreach (var exe in mExecuters)
                    {
                        byte index;
                        if (names.Contains(exe.Value.mMethodName) && smIndexes.TryGetValue(exe.Key, out index))
                        {
                            // one name or hash on both sides of a call (the client's role, the
                            // server's player) in one process: the executer of the class's own assembly
                            if (info.mMethods[index] != null && exe.Value.GetType().Assembly != type.Assembly)
                                continue;
                            exe.Value.mMethodFullName = type.FullName + "." + exe.Value.mMethodName;
                            info.mMethods[index] = exe.Value;
                        }
                    }
                }
                foreach (var p in type.GetProperties())
                {
                    var child = p.GetCustomAttribute<RPCChildObjectAttribute>(true);
                    if (child != null && child.Index < PackageWriter.IndexerStep)
                        info.mChildren[child.Index] = p;
                    if (p.GetIndexParameters().Length == 1)
                        info.mIndexers.AddRange(mIndexers.Where(e => e.mMethodName == p.Name));
                }
                return info;
            }
        }

        /// <summary>
        /// Follows pkg's path from root (children, indexers) to the target object and runs the
        /// executer of pkg's method on it; returns what the executer returned (a PackageWriter
        /// is the reply), or null when the path or the method leads nowhere.
        /// </summary>
        public object Execute(NetConnection conn, RPCObject root, PackageProxy pkg)
        {
            var obj = root;
            var path = new List<byte>();
            for (int i = 0; i < pkg.StackDepth && obj != null; i++)
            {
                var info = GetClassInfo(obj);
                var step = pkg.ReadByte();
                path.Add(step);
                if (step != PackageWriter.IndexerStep)
                {
                    obj = info.mChildren[step] == null ? null : info.mChildren[step].GetValue(obj) as RPCObject;
                    continue;
                }
                RPCObject found = null;
                foreach (var indexer in info.mIndexers)
                {
                    found = indexer.Execute(obj, pkg);
                    if (found != null)
                        break;
                }
                obj = found;
            }
            var exe = obj == null ? null : GetClassInfo(obj).mMethods[pkg.Method];
            if (exe == null)
            {
                CCore.Log.FileLog.WriteLine(string.Format("RPC: no receiver for {0} path [{1}] method {2}{3}",
                    (CommandTargetType)pkg.Target, string.Join(", ", path), pkg.Method, obj == null ? "" : " of " + obj.GetType().FullName));
                return null;
            }
            var fwd = new RPCForwardInfo();
            fwd.Target = (CommandTargetType)pkg.Target;
            fwd.ReturnSerial = pkg.Serial;
            return exe.MethodExe(conn, obj, pkg, fwd);
        }
    }
}
