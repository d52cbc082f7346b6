using CSUtility.Support;

namespace CSUtility.Map.DynamicBlock
{
    /// <summary>
    /// 指定动态区域数据工厂
    /// </summary>
    public abstract class DynamicBlockDataFactory
    {
        /// <summary>
        /// 实例工厂对象
        /// </summary>
        public static DynamicBlockDataFactory Instance;
        /// <summary>
        /// 创建DynamicBlockData对象
        /// </summary>
        /// <param name="dataType">处理数据类型</param>
        /// <returns></returns>
        public abstract DynamicBlockData CreateDynamicBlockData(byte dataType);
    }
}
