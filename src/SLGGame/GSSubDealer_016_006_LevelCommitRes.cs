/*
 * Forwards the level commit reply unchanged to LevelMgr.Recv_016_006_LevelCommitRes. No field of
 * the message is read or checked in this handler.
 */
using GC2GS;
using GC2GS.p016_LevelOp;

namespace SLGGame
{
    public class GSSubDealer_016_006_LevelCommitRes : WCGSubDealer<GC2GS_016_006_LevelCommitRes>
    {
        public GSSubDealer_016_006_LevelCommitRes()
            : base()
        {
        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_016_006_LevelCommitRes _msg)
        {
            Singleton<LevelMgr>.instance.Recv_016_006_LevelCommitRes(_msg);
        }
    }
}
