/*
 * Applies a city move notice. If the moved city belongs to the local player, the stored player
 * position is updated and the pending move target is reset. For any player, the world map manager
 * is then told and the new position is broadcast.
 */
using UnityEngine;

namespace SLGGame
{
	/// <summary>
	/// 改为非MonoBehaviour
	/// </summary>

	public class GSSubDealer_005_014_NoticeCityMove : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_014_NoticeCityMove>
	{
        public GSSubDealer_005_014_NoticeCityMove()
        {

        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_014_NoticeCityMove _msg)
        {
            // A null message is logged and dropped before any state changes.
            if (_msg == null)
            {
                Debug.Log("GC2GS_005_014_NoticeCityMove错误");
                return;
            }

            // The city's new grid coordinates are used both as the stored player position and as
            // the broadcast payload.
            var cityID = new Vector2(_msg.getPosX(), _msg.getPosY());

            if (_msg.getUid() == Singleton<CharacterMgr>.instance.PlayerId)
            {
                Singleton<CharacterMgr>.instance.setPos(cityID);
                // Vector2.one * -1 gives (-1, -1), which is stored here as the cleared move target
                // once the move has landed.
                Singleton<WorldMapMgr>.instance.moveCityPosition = Vector2.one * -1;
            }

            Singleton<WorldMapMgr>.instance.OnRecvSelfMarchMovingCity(_msg);

            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_PLAYER_CITYPOS, new SlgMsgMoveCity(_msg.getUid(), cityID));
        }
    }

}
