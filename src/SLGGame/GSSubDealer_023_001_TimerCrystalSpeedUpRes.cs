/*
 * Accepts the GC2GS 023_001 response through the WCGSubDealer base and takes no action on it,
 * whatever its result code is.
 */
namespace SLGGame
{
    public class GSSubDealer_023_001_TimerCrystalSpeedUpRes : WCGSubDealer<GC2GS.p023_TimerOp.GC2GS_023_001_TimerCrystalSpeedUpRes>
    {
        #region Functions

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p023_TimerOp.GC2GS_023_001_TimerCrystalSpeedUpRes _msg)
        {
        }

        #endregion
    }
}
