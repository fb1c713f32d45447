/*
 * Receives the GC2GS 022_006 response and hands the whole message to the GuildPubMgr singleton,
 * without checking its result code first.
 */
namespace SLGGame
{
    public class GSSubDealer_022_006_PubTaskAddRes : WCGSubDealer<GC2GS.p022_PubOp.GC2GS_022_006_PubTaskAddRes>
    {
        #region Functions

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p022_PubOp.GC2GS_022_006_PubTaskAddRes _msg)
        {
            Singleton<GuildPubMgr>.instance.Recv_022_006_PubTaskAddRes(_msg);
        }

        #endregion
    }
}
