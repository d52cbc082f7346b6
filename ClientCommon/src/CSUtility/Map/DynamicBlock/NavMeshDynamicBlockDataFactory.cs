/*
 * Abstract factory that creates NavMeshDynamicBlockData objects from a byte data type code,
 * reached through a static Instance that the host assigns.
 */
using CSUtility.Support;

namespace CSUtility.Map.DynamicBlock
{
    /// <summary>
    /// 指定动态区域数据工厂
    /// </summary>
    public abstract class NavMeshDynamicBlockDataFactory
    {
        /// <summary>
        /// 实例工厂对象
        /// </summary>
        public static NavMeshDynamicBlockDataFactory Instance;

        public abstract NavMeshDynamicBlockData CreateDynamicBlockData(byte dataType);
    }
}
