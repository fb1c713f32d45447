/*
 * Handles the VIP notice. A null message or nonzero result code only logs. Otherwise VIP level and
 * experience are logged and passed to CharacterMgr.PlayerVipLevelUp, which is called on every
 * valid notice whether or not the level changed.
 */
namespace SLGGame
{
    using GC2GS.p100_NoticeOp;
    using UnityEngine;

    public class GSSubDealer_100_013_UserVipNotice : WCGSubDealer<GC2GS_100_013_UserVipNotice>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_100_013_UserVipNotice _msg)
        {
            if ((_msg == null) || (_msg.getResultCode() != 0))
            {
                Debug.Log("GC2GS_100_013_UserVipNotice错误");
            }
            else
            {
                Debug.Log("玩家当前VIP等级" + _msg.getLevel());
                Debug.Log("玩家当前VIP经验" + _msg.getExp());
                Singleton<CharacterMgr>.instance.PlayerVipLevelUp(_msg.getLevel(), _msg.getExp());
            }
        }
    }
}
