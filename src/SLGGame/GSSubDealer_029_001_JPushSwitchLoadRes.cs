/*
 * Hands the push switch state loaded from the server to SettingMgr through RecLoadPush; the dealer
 * keeps no state and does no checks.
 */
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_029_001_JPushSwitchLoadRes : WCGSubDealer<GC2GS.p029_JPushOp.GC2GS_029_001_JPushSwitchLoadRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p029_JPushOp.GC2GS_029_001_JPushSwitchLoadRes _msg)
        {
            Singleton<SettingMgr>.instance.RecLoadPush(_msg.getSwitchOpen());
        }
    }
}
