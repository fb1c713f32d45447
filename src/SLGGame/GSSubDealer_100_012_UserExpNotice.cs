/*
 * Handles the player experience notice. A null message or nonzero result code only logs. Otherwise
 * level and experience are logged and passed to CharacterMgr.PlayerLevelUp, which is called on
 * every valid notice whether or not the level changed.
 */
namespace SLGGame
{
    using GC2GS.p100_NoticeOp;
    using UnityEngine;

    public class GSSubDealer_100_012_UserExpNotice : WCGSubDealer<GC2GS_100_012_UserExpNotice>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_100_012_UserExpNotice _msg)
        {
            if ((_msg == null) || (_msg.getResultCode() != 0))
            {
                Debug.Log("GC2GS_100_012_UserExpNotice错误");
            }
            else
            {
                Debug.Log("玩家当前等级" + _msg.getLevel());
                Debug.Log("玩家当前经验" + _msg.getExp());
                Singleton<CharacterMgr>.instance.PlayerLevelUp(_msg.getLevel(), _msg.getExp());
            }
        }
    }
}
