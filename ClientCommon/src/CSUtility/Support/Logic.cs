/*
 * Runs a caller-supplied callback once for each index in a range, passing the current index to it.
 * Both overloads loop synchronously on the calling thread and return only after the last callback
 * has finished.
 */
using System;
using CSUtility.Helper;
using CSUtility.Support.Fiber;

namespace CSUtility.Support
{
    public class Logic
    {
        public delegate void Delegate_ForLoopInvoke(ulong idx);
        /// <summary>
        /// 批量循环
        /// </summary>
        /// <param name="count">循环总数</param>
        /// <param name="invoke">回调</param>
        /// <param name="context">上下文</param>
        [CSUtility.AISystem.Attribute.AllowMember("RPC.For循环", enCSType.Common, "For循环", 0)]
        [CSUtility.Event.Attribute.AllowMember("RPC.For循环", enCSType.Common, "For循环", 0)]
        public static void ForLoopMethod(UInt64 count, Delegate_ForLoopInvoke invoke, EventContext context)
        {
            // With count 0 the body never runs; invoke is null-checked on every pass, so a null
            // invoke still lets the loop count up to count but calls nothing.
            for (UInt64 i = 0; i < count; i++)
            {
                if (invoke != null)
                    invoke(i);
            }
        }
        /// <summary>
        /// 批量循环
        /// </summary>
        /// <param name="index">起始序号，[index, ..)</param>
        /// <param name="count">循环总数</param>
        /// <param name="invoke">回调</param>
        /// <param name="context">上下文</param>
        [CSUtility.AISystem.Attribute.AllowMember("RPC.For循环(下标自定义)", enCSType.Common, "For循环(下标自定义)", 0)]
        [CSUtility.Event.Attribute.AllowMember("RPC.For循环(下标自定义)", enCSType.Common, "For循环(下标自定义)", 0)]
        public static void ForLoopMethod(UInt64 index, UInt64 count, Delegate_ForLoopInvoke invoke, EventContext context)
        {
            // count acts as the exclusive end index rather than a number of iterations: index 3
            // with count 5 calls invoke(3) and invoke(4), and an index at or above count calls
            // nothing.
            for (UInt64 i = index; i < count; i++)
            {
                if (invoke != null)
                    invoke(i);
            }
        }
    }
}
