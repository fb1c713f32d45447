/*
 * Forwards the level fetch reply unchanged to LevelMgr.Recv__016_003_LevelFetchRes. No field of
 * the message is read or checked in this handler.
 */
using GC2GS;
using GC2GS.p016_LevelOp;

namespace SLGGame
{
    public class GSSubDealer_016_003_LevelFetchRes : WCGSubDealer<GC2GS_016_003_LevelFetchRes>
    {
        public GSSubDealer_016_003_LevelFetchRes()
            : base()
        {
        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_016_003_LevelFetchRes _msg)
        {
            Singleton<LevelMgr>.instance.Recv__016_003_LevelFetchRes(_msg);
        }
    }
}
