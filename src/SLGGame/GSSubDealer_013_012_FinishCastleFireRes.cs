/*
 * When the finish-castle-fire reply succeeds, clears the fire state through
 * MainCityModel.SetFire(false). Failed replies are ignored and leave the fire state as it was.
 */
using GC2GS.p013_MainCityOp;
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_013_012_FinishCastleFireRes : WCGSubDealer<GC2GS_013_012_FinishCastleFireRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_013_012_FinishCastleFireRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
                Singleton<MainCityModel>.instance.SetFire(false);
            }
        }
    }
}
