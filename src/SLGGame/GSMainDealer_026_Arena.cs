/*
 * Builds the main-order dealer for order 26. It passes 26 and 10 to the base and registers ten
 * GSSubDealer_026 instances in ascending order.
 */
using ALBasicProtocolPack;

namespace SLGGame
{
    public class GSMainDealer_026_Arena : ALBasicProtocolMainOrderDealer
    {
        /// <summary>
        /// The run from 001 to 010 is unbroken, so the second argument, 10, equals both the last
        /// sub number and the number of registrations.
        /// </summary>
        public GSMainDealer_026_Arena() : base(26, 10)
        {
            regDealer(new GSSubDealer_026_001_GetOpponentListRes());
            regDealer(new GSSubDealer_026_002_QueryDefineTeamRes());
            regDealer(new GSSubDealer_026_003_SetSkipBattleProcessRes());
            regDealer(new GSSubDealer_026_004_DoBattleRes());
            regDealer(new GSSubDealer_026_005_GetBattleRecordListRes());
            regDealer(new GSSubDealer_026_006_ResetChallengeTimesRes());
            regDealer(new GSSubDealer_026_007_ReceiveRewardRes());
            regDealer(new GSSubDealer_026_008_GetRankListRes());
            regDealer(new GSSubDealer_026_009_NoticeRankChangeRes());
            regDealer(new GSSubDealer_026_010_GetBattleOutlineRes());
        }
    }
}
