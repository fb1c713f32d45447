/*
 * Dealer for team setup operations, built with category 8 and second argument 15. It registers
 * eleven handlers for moving units, ordnance and skills into or out of a team, exchange, auto
 * allocation and team stats.
 */
namespace SLGGame
{
    public class WCGGSMainDealer_008_CustomGameOp : ALBasicProtocolPack.ALBasicProtocolMainOrderDealer
    {
        public WCGGSMainDealer_008_CustomGameOp() : base(8, 15)
        {
            // Sub numbers 003 to 013 are registered in order with one handler each, all below the
            // second argument, 15.
            this.regDealer(new GSSubDealer_008_003_TeamIntoBattle());
            this.regDealer(new GSSubDealer_008_004_TeamOutBattle());
            this.regDealer(new GSSubDealer_008_005_TeamOrdnanceIntoBattle());
            this.regDealer(new GSSubDealer_008_006_TeamOrdnanceOutBattle());
            this.regDealer(new GSSubDealer_008_007_TeamExchange());
            this.regDealer(new GSSubDealer_008_008_TeamAutoAllocation());
            this.regDealer(new GSSubDealer_008_009_TeamInfoUpdate());
            this.regDealer(new GSSubDealer_008_010_TeamPutOnSkill());
            this.regDealer(new GSSubDealer_008_011_TeamPutDownSkill());
            this.regDealer(new GSSubDealer_008_012_TeamFightPowerRes());
            this.regDealer(new GSSubDealer_008_013_TeamPropertyRes());
        }
    }
}
