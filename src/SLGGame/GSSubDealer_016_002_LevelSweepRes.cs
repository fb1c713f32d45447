/*
 * Forwards the level sweep reply unchanged to LevelMgr. This handler neither reads the message nor
 * checks its result code.
 */
using GC2GS;
using GC2GS.p016_LevelOp;

namespace SLGGame
{
    public class GSSubDealer_016_002_LevelSweepRes : WCGSubDealer<GC2GS_016_002_LevelSweepRes>
    {
        public GSSubDealer_016_002_LevelSweepRes() : base()
        { }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_016_002_LevelSweepRes _msg)
        {
            Singleton<LevelMgr>.instance.Recv_016_002_LevelSweepRes(_msg);
        }
    }
}
