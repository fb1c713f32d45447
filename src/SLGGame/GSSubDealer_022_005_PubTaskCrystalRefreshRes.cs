/*
 * Accepts the GC2GS 022_005 response through the WCGSubDealer base and takes no action, whatever
 * the message holds or its result code.
 */
namespace SLGGame
{
    public class GSSubDealer_022_005_PubTaskCrystalRefreshRes : WCGSubDealer<GC2GS.p022_PubOp.GC2GS_022_005_PubTaskCrystalRefreshRes>
    {
        #region Functions

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p022_PubOp.GC2GS_022_005_PubTaskCrystalRefreshRes _msg)
        {
        }

        #endregion
    }
}
