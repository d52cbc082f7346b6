namespace UISystem.Bind
{
    // 绑定方式
    public enum enBindingMode
    {
        /// <summary>
        /// TwoWay is 0, so a default-initialized binding mode is two-way.
        /// </summary>
        TwoWay,     // 双向
        OneWay,     // 单向 属性变化时 自动通知数据源更新
        OneWayToSource  // 属性变化时 自动通知数据源 【不更新】
    };
}
