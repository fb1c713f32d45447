/*
 * Forwards the whole level list reply to LevelMgr.OnGetLevelProgressList, which handles it. This
 * handler neither reads nor checks the message.
 */
using GC2GS;
using GC2GS.p016_LevelOp;

namespace SLGGame
{
    public class GSSubDealer_016_001_LevelListRes : WCGSubDealer<GC2GS_016_001_LevelListRes>
    {
        public GSSubDealer_016_001_LevelListRes() : base()
        { }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_016_001_LevelListRes _msg)
        {
            Singleton<LevelMgr>.instance.OnGetLevelProgressList(_msg);
        }
    }
}
