/*
 * Builds the main-order dealer for order 32. It passes 32 and 1 to the base and registers its
 * single GSSubDealer_032 instance.
 */
using ALBasicProtocolPack;

namespace SLGGame
{
    /// <summary>
    /// 设置相关
    /// </summary>
    public class GSMainDealer_032_SettingOp : ALBasicProtocolMainOrderDealer
    {
        public GSMainDealer_032_SettingOp() : base(32, 1)
        {
            regDealer(new GSSubDealer_032_001_ChangeSettingRes());
        }
    }
}
