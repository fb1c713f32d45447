/*
 * Dealer for card atlas operations, built with category 4 and second argument 30. It registers
 * thirteen handlers for actor actions such as leveling, soldiers, synthesis, runes, stages, stars,
 * rebirth, resolve and castle jobs.
 */
namespace SLGGame
{
    public class WCGGSMainDealer_004_CardAtlasOp : ALBasicProtocolPack.ALBasicProtocolMainOrderDealer
    {
        public WCGGSMainDealer_004_CardAtlasOp() : base(4, 30)
        {
            // Sub numbers run from 002 to 014 in order with one handler each, so the highest
            // registered number, 014, stays below the second argument, 30.
            this.regDealer(new GSSubDealer_004_002_ActorLvlUp());
            this.regDealer(new GSSubDealer_004_003_ActorSoldiers());
            this.regDealer(new GSSubDealer_004_004_ActorSynthesis());
            this.regDealer(new GSSubDealer_004_005_ActorRuneRes());
            this.regDealer(new GSSubDealer_004_006_ActorUpgradeStageRes());
            this.regDealer(new GSSubDealer_004_007_ActorOneKeyUpgradeStageRes());
            this.regDealer(new GSSubDealer_004_008_ActorStarRes());
            this.regDealer(new GSSubDealer_004_009_ActorRebirthRes());
            this.regDealer(new GSSubDealer_004_010_ActorResolveRes());
            this.regDealer(new GSSubDealer_004_011_ActorCastleJobJoinRes());
            this.regDealer(new GSSubDealer_004_012_ActorCastleJobRemoveRes());
            this.regDealer(new GSSubDealer_004_013_ActorInfoUpdateRes());
            this.regDealer(new GSSubDealer_004_014_ActorCastleJobExchangeRes());
        }
    }
}
