/// <summary>
/// 配置表加载数据
/// 为什么要搞？
/// 1.先加载所有的表再初始化，所有人能用数据表数据
/// 2.状态可查询，日志更清晰
/// </summary>
internal interface _IWCGInitRefObj
{
    /// <summary>
    /// This is internal and callback based. _onFail receives a Type, so the failing table can be
    /// named.
    /// </summary>
    void init(System.Action _call, System.Action<System.Type> _onFail);
}
