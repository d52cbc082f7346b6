/*
 * Declares an abstract factory that turns a byte trigger process type into a TriggerProcessData
 * object; the host assigns the static Instance, and the enum supplies the byte codes.
 */
using CSUtility.Support;

namespace CSUtility.Map.Trigger
{
    /// <summary>
    /// 指定逻辑数据工厂
    /// </summary>
    public abstract class TriggerProcessDataFactory
    {
        /// <summary>
        /// 实例工厂对象
        /// </summary>
        public static TriggerProcessDataFactory Instance;

        public enum enTriggerProcessType : byte
        {
            Common,
            PostProcess,
            /// <summary>
            /// SystemType is set explicitly to 100, so it does not follow Common (0) and
            /// PostProcess (1).
            /// </summary>
            SystemType = 100
        }
        /// <summary>
        /// 创建TriggerProcessData对象
        /// </summary>
        /// <param name="processType">逻辑类型</param>
        /// <returns></returns>
        public abstract TriggerProcessData CreateTriggerProcessData(byte processType);
    }
}
