/*
 * Passes the raw battle-detail bytes to MailMgr.ShowBattleDetail for display. A null byte array
 * skips the display.
 */
using ALBasicProtocolPack;
using DistributionProtocol;
using UnityEngine;
using SLGGame;
using GC2GS;
namespace SLGGame
{
    [ProtocolDealerAttribute(true, 2, 3, 1)]
    public class GSSubDealer_002_003_GetBattleDetailRes : WCGSubDealer<GC2GS.p002_FightOp.GC2GS_002_003_GetBattleDetailRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS.p002_FightOp.GC2GS_002_003_GetBattleDetailRes _msg)
        {
            byte[] content = _msg.getBattleDetails();
            if (content != null)
            {
                MailMgr.instance.ShowBattleDetail(content);
            }
        }
    }
}
