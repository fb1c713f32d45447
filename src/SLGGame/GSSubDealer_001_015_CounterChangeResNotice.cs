/*
 * Forwards a counter change to CharacterMgr as its type and current value, with no result check
 * and no other state touched.
 */
using GC2GS.p001_BasicOp;
namespace SLGGame
{
    public class GSSubDealer_001_015_CounterChangeResNotice : WCGSubDealer<GC2GS_001_015_CounterChangeResNotice>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_001_015_CounterChangeResNotice _msg)
        {
            Singleton<CharacterMgr>.instance.UpdateCountNum(_msg.getCounterType(), _msg.getCurValue());
        }
    }
}
