/*
 * Handles the energy notice by logging the value and passing the quantity to
 * CurrencyMgr.ReplyEnergy. Null messages are skipped, and no result code is checked.
 */
namespace SLGGame
{
    using GC2GS.p100_NoticeOp;
    using UnityEngine;

    public class GSSubDealer_100_014_EnergyNotice : WCGSubDealer<GC2GS_100_014_EnergyNotice>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_100_014_EnergyNotice _msg)
        {
            if (_msg != null)
            {
                Debug.Log("体力恢复最新值" + _msg.getQuanity());
                Singleton<CurrencyMgr>.instance.ReplyEnergy(_msg.getQuanity());
            }
        }
    }
}
