/*
 * Maps a GUID to the EventCallBack of a class whose name is built from that GUID. GetCallee first
 * looks in a cache under its lock and, on a miss, has FindCallee search the assemblies. The
 * optional type check runs after the cache, so a single cached entry serves both checked and
 * unchecked callers.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace CSUtility.Helper
{
    /// <summary>
    /// Finds the callback class EventCallBack.Class_&lt;guid&gt; in the registered and loaded
    /// assemblies and keeps what it found by GUID.
    /// </summary>
    public class EventCallBackManager
    {
        static EventCallBackManager smInstance = new EventCallBackManager();
        public static EventCallBackManager Instance
        {
            get { return smInstance; }
        }

        Dictionary<Guid, EventCallBack> mCallBacks = new Dictionary<Guid, EventCallBack>();

        public EventCallBack GetCallee(Guid id)
        {
            return GetCallee(null, id);
        }

        /// <summary>
        /// Null for Guid.Empty, for a GUID no class carries, and, with checkType, when EventCall is
        /// not of cbType.
        /// </summary>
        public EventCallBack GetCallee(Type cbType, Guid id, bool checkType = false)
        {
            if (id == Guid.Empty)
                return null;
            EventCallBack cb;
            lock (mCallBacks)
            {
                if (!mCallBacks.TryGetValue(id, out cb))
                {
                    // Only callbacks that were found are cached, so an unknown GUID is searched
                    // again on every call and can be found once its assembly is loaded.
                    cb = FindCallee(id);
                    if (cb != null)
                        mCallBacks[id] = cb;
                }
            }
            if (cb != null && checkType && cbType != null && !cbType.IsInstanceOfType(cb.Callee))
                return null;
            return cb;
        }

        EventCallBack FindCallee(Guid id)
        {
            var className = "EventCallBack.Class_" + Program.GetValuedGUIDString(id);
            // Program.AnalyseAssemblies are searched before the loaded ones, so their class wins
            // when both have one of that name.
            var assemblies = new List<Assembly>(Program.AnalyseAssemblies);
            assemblies.AddRange(AppDomain.CurrentDomain.GetAssemblies());
            foreach (var assembly in assemblies)
            {
                var type = assembly.GetType(className);
                if (type == null)
                    continue;
                var field = type.GetField("EventCall", BindingFlags.Public | BindingFlags.Static);
                var callee = field == null ? null : field.GetValue(null) as Delegate;
                // The first assembly holding the class ends the search; without a public static
                // EventCall field the result keeps the GUID and assembly but has no delegate or
                // type.
                return new EventCallBack(id, field == null ? null : field.FieldType, callee, assembly);
            }
            return null;
        }
    }
}
