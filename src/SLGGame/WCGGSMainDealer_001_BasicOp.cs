/*
 * Groups the handlers for the basic-operations category, built with category number 1. The
 * constructor creates each handler once and passes it to regDealer, so one instance serves every
 * message of its type.
 */
namespace SLGGame
{
    public class WCGGSMainDealer_001_BasicOp : ALBasicProtocolPack.ALBasicProtocolMainOrderDealer
    {
        /// <summary>
        /// Dealer for main category 1. The second base argument is passed unchanged, and this class
        /// registers seventeen sub dealers.
        /// </summary>
        public WCGGSMainDealer_001_BasicOp() : base(1, 20)
        {
            // Registration order does not follow the sub numbers: 001 and 003 come before 002.
            this.regDealer(new WCGGSSubDealer_001_001_ReqBasicInfo());
            this.regDealer(new WCGGSSubDealer_001_003_ReRetReloginKey());
            this.regDealer(new GSSubDealer_001_002_GetMyUserInfo());
            this.regDealer(new GSSubDealer_001_005_GetSeverTimeRes());
            this.regDealer(new GSSubDealer_001_006_GetOtherBaseInfo());
            // The handlers shown in this namespace keep no fields, so a single shared instance
            // carries no state from one message to the next.
            this.regDealer(new GSSubDealer_001_008_GetOtherBaseByNameRes());
            this.regDealer(new GSSubDealer_001_009_SetGuideInfoRes());
            this.regDealer(new GSSubDealer_001_010_SetLanguageTypeRes());
            this.regDealer(new GSSubDealer_001_011_GetGuideInfoRes());
            this.regDealer(new GSSubDealer_001_012_UserNameRes());
            this.regDealer(new GSSubDealer_001_013_GetServerInfoRes());
            this.regDealer(new GSSubDealer_001_014_SetFirstBindSucRes());
            this.regDealer(new GSSubDealer_001_015_CounterChangeResNotice());
            this.regDealer(new GSSubDealer_001_016_ForceOfflineNoticeRes());
            this.regDealer(new GSSubDealer_001_017_ServerStateNoticeRes());
            this.regDealer(new GSSubDealer_001_019_NoticeServerGuideRes());
            // The highest sub number registered here, 020, equals the second base argument.
            this.regDealer(new GSSubDealer_001_020_SetGoogleTokenRes());
        }
    }
}
