/*
 * Accepts the GC2GS 023_002 response through the WCGSubDealer base; its handler does nothing, so
 * no client state changes.
 */
namespace SLGGame
{
    public class GSSubDealer_023_002_TimerFreeSpeedUpRes : WCGSubDealer<GC2GS.p023_TimerOp.GC2GS_023_002_TimerFreeSpeedUpRes>
    {
        #region Functions

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p023_TimerOp.GC2GS_023_002_TimerFreeSpeedUpRes _msg)
        {
        }

        #endregion
    }
}
