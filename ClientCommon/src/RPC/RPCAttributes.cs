using System;

namespace RPC
{
    /// <summary>
    /// A method a remote side may call. MinCallInterval (ms, when positive) is the least time
    /// between two accepted calls on one connection (NetConnection.IsValidCallTime).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class RPCMethodAttribute : Attribute
    {
        public int LimitLevel;
        public bool GMOnly;
        public bool Weak;
        public int MinCallInterval;
        public RPCMethodAttribute(int limitLevel, bool gmOnly, bool weak, int minCallInterval = -1)
        {
            LimitLevel = limitLevel;
            GMOnly = gmOnly;
            Weak = weak;
            MinCallInterval = minCallInterval;
        }
    }

    /// <summary>
    /// A property holding a child RPCObject, reached by a package whose path holds Index.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class RPCChildObjectAttribute : Attribute
    {
        public byte Index;
        public int LimitLevel;
        public bool GMOnly;
        public RPCChildObjectAttribute(byte index, int limitLevel, bool gmOnly)
        {
            Index = index;
            LimitLevel = limitLevel;
            GMOnly = gmOnly;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RPCClassAttribute : Attribute
    {
        public Type Type;
        public RPCClassAttribute(Type type)
        {
            Type = type;
        }
    }

    /// <summary>
    /// Marks an RPCMethodExecuter: the call's hash (paired with a method index by
    /// RPCNetworkMgr.AddExecuterIndxer) and the name of the RPCMethod it calls. An executer that
    /// reads its calls by reflection may stand for several (an instance each).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RPCMethordExecuterTypeAttribute : Attribute
    {
        public uint Hash;
        public string MethodName;
        public Type ExecuterType;
        public RPCMethordExecuterTypeAttribute(uint hash, string methodName, Type executerType)
        {
            Hash = hash;
            MethodName = methodName;
            ExecuterType = executerType;
        }
    }

    /// <summary>
    /// Marks an RPCIndexerExecuter, used for the indexer (named MethodName, "Item") of the classes
    /// that have one.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class RPCIndexExecuterTypeAttribute : Attribute
    {
        public uint Hash;
        public string MethodName;
        public Type ExecuterType;
        public RPCIndexExecuterTypeAttribute(uint hash, string methodName, Type executerType)
        {
            Hash = hash;
            MethodName = methodName;
            ExecuterType = executerType;
        }
    }
}
