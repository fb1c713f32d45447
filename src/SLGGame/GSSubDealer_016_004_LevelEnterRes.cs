/*
 * Receives the reply to entering a level but does nothing with it. The handler body is empty, so
 * the message causes no client change.
 */
using GC2GS;
using GC2GS.p016_LevelOp;

namespace SLGGame
{
    public class GSSubDealer_016_004_LevelEnterRes : WCGSubDealer<GC2GS_016_004_LevelEnterRes>
    {
        public GSSubDealer_016_004_LevelEnterRes()
            : base()
        {
        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_016_004_LevelEnterRes _msg)
        {
            
        }
    }
}
