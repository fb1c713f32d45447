/*
 * Forwards a pushed level progress update unchanged to LevelMgr.OnLevelProgressUpdate. This
 * handler does no checking or state keeping of its own.
 */
using GC2GS;
using GC2GS.p016_LevelOp;

namespace SLGGame
{
    public class GSSubDealer_016_005_LevelInfoUpdateRes : WCGSubDealer<GC2GS_016_005_LevelInfoUpdateRes>
    {
        public GSSubDealer_016_005_LevelInfoUpdateRes()
            : base()
        {
        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_016_005_LevelInfoUpdateRes _msg)
        {
            Singleton<LevelMgr>.instance.OnLevelProgressUpdate(_msg);
        }
    }
}
