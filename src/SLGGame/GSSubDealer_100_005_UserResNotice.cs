/*
 * Passes the whole resource notice to CurrencyMgr to update currency values. A null message is
 * skipped, and no result code is checked.
 */
namespace SLGGame
{
    using GC2GS.p100_NoticeOp;

    public class GSSubDealer_100_005_UserResNotice : WCGSubDealer<GC2GS_100_005_UserResNotice>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_100_005_UserResNotice _msg)
        {
            if (_msg != null)
            {
                Singleton<CurrencyMgr>.instance.UpdateCurrencyValue(_msg);
            }
        }
    }
}
