/*
 * Applies the new rank from each GC2GS 026_009 notice in two places, CharacterMgr.SetArena1Rank
 * first and then ArenaMgr.SetRank, passing the same value to both.
 */
namespace SLGGame
{
    public class GSSubDealer_026_009_NoticeRankChangeRes : WCGSubDealer<GC2GS.p026_ArenaOp.GC2GS_026_009_NoticeRankChangeRes>
    {
        #region Functions

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, 
            GC2GS.p026_ArenaOp.GC2GS_026_009_NoticeRankChangeRes _msg)
        {
            Singleton<CharacterMgr>.instance.SetArena1Rank(_msg.getNewRank());
            Singleton<ArenaMgr>.instance.SetRank(_msg.getNewRank());
        }

        #endregion
    }
}
