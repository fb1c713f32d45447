namespace SLGGame
{
    /// <summary>
    /// 玩家头像模型
    /// </summary>
    public class PlayerHeadIconModel
    {
        /// <summary>
        /// 该头像是否解锁显示
        /// </summary>
        public bool IsUnLock { get; set; }

        /// <summary>
        /// 配置数据
        /// </summary>
        public RefData.MasterIconDoc RefData { get; set; }
    }
}
