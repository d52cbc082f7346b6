using System;
using System.Reflection;
using CSUtility.Support.Fiber;

namespace CSUtility.Helper
{
    /// <summary>
    /// One generated callback class EventCallBack.Class_&lt;Id&gt;: Callee is its static EventCall.
    /// </summary>
    public class EventCallBack
    {
        public Guid Id { get; private set; }
        public Type CBType { get; private set; }
        public Delegate Callee { get; private set; }
        public Assembly Assembly { get; private set; }

        public EventCallBack(Guid id, Type cbType, Delegate callee, Assembly assembly)
        {
            Id = id;
            CBType = cbType;
            Callee = callee;
            Assembly = assembly;
        }

        /// <summary>
        /// Hands the callee and a new EventContext to action; with catchException an exception of
        /// the callback is logged and the result is false.
        /// </summary>
        public bool TryInvokeDelegate(Action<Delegate, EventContext> action, bool catchException = true, bool canBreak = false)
        {
            if (Callee == null || action == null)
                return false;
            var context = new EventContext();
            context.Callee = Callee;
            context.CanBreak = canBreak;
            if (!catchException)
            {
                action(Callee, context);
                return true;
            }
            try
            {
                action(Callee, context);
                return true;
            }
            catch (Exception ex)
            {
                Program.LogInfo("EventCallBack " + Id + ": " + ex);
                return false;
            }
        }
    }
}
