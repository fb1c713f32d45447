/*
 * Forwards the whole player rank reply to the leaderboard window's RecRankList. No result code is
 * checked.
 */
using ALBasicProtocolPack;
using UnityEngine;
using GC2GS.p007_OtherOp;
namespace SLGGame
{
    public class GSSubDealer_007_004_PlayerRankRes : WCGSubDealer<GC2GS_007_004_PlayerRankRes> {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_007_004_PlayerRankRes _msg)
        {
            GUIWndLeaderBoard.instance.RecRankList(_msg);
        }
    }
}
