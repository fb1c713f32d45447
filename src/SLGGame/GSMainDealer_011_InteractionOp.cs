/*
 * Builds the main-order dealer for order 11. It passes 11 and 13 to the base and registers
 * thirteen GSSubDealer_011 instances, numbered 001 to 013 without gaps, in ascending order.
 */
using ALBasicProtocolPack;

namespace SLGGame
{
    /// <summary>
    /// 交流系统
    /// </summary>
    public class GSMainDealer_011_InteractionOp : ALBasicProtocolMainOrderDealer
    {
        /// <summary>
        /// Here the second argument equals both the highest sub number and the count of registered
        /// classes, since the run from 001 to 013 is unbroken.
        /// </summary>
        public GSMainDealer_011_InteractionOp() : base(11, 13)
        {
            regDealer(new GSSubDealer_011_001_GainMailItemRes());
            regDealer(new GSSubDealer_011_002_SendMailRes());
            regDealer(new GSSubDealer_011_003_ReadMailRes());
            regDealer(new GSSubDealer_011_004_DelMailRes());
            regDealer(new GSSubDealer_011_005_CollectMailRes());
            regDealer(new GSSubDealer_011_006_MailListRes());
            regDealer(new GSSubDealer_011_007_CancelCollectMailRes());
            regDealer(new GSSubDealer_011_008_MailContentRes());
            regDealer(new GSSubDealer_011_009_GetSpiedMailsRes());
            regDealer(new GSSubDealer_011_010_OneKeyGainMailItemRes());
            regDealer(new GSSubDealer_011_011_GetRevengeInfoRes());
            regDealer(new GSSubDealer_011_012_ShareWarReportRes());
            regDealer(new GSSubDealer_011_013_GetShareWarReportRes());
        }
    }
}
