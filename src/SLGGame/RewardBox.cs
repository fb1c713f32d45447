using RefTable;

namespace SLGGame {
    /// <summary>
    /// 随机宝箱显示
    /// </summary>
    public class RewardBox {
        /// <summary>
        /// The box's config ID.
        /// </summary>
        public int rewardId;    //宝箱Id
        public int condition;   //状态
        public RewardBoxState state;    //类型
    }
}
