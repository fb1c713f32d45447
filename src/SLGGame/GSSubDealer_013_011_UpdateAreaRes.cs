/*
 * Receives the area update reply without reading or acting on any of its fields.
 */
using GC2GS.p013_MainCityOp;
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_013_011_UpdateAreaRes : WCGSubDealer<GC2GS_013_011_UpdateAreaRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_013_011_UpdateAreaRes _msg)
        {
        }
    }
}
