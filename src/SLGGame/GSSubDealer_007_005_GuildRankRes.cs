/*
 * Forwards the whole guild rank reply to the same leaderboard RecRankList used for player ranks.
 * No result code is checked.
 */
using ALBasicProtocolPack;
using UnityEngine;
using GC2GS.p007_OtherOp;
namespace SLGGame
{
    public class GSSubDealer_007_005_GuildRankRes : WCGSubDealer<GC2GS_007_005_GuildRankRes> {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_007_005_GuildRankRes _msg)
        {
            GUIWndLeaderBoard.instance.RecRankList(_msg);
        }
    }
}
