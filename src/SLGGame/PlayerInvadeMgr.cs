/*
 * Keeps the list of marches heading toward the player and a count of them. ReqMarchFutureList
 * sends the request and stores one callback. RecMarchFutureList rebuilds the list from the reply,
 * broadcasts GET_MARCH_INVADE and UPDATE_MARCH_INVADE, then runs and clears the callback.
 */
using System.Collections.Generic;
using ClientServerCommon;
using GC2GS;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 入侵管理
    /// </summary>
    public class PlayerInvadeMgr : Singleton<PlayerInvadeMgr>
    {
        public List<PlayerInvadeInfo> playerInvadeList = new List<PlayerInvadeInfo>();

        private int invadeCount;
        public int InvadeCount
        {
            get
            {
                // Counts spied-on records from InsightEyeMgr as well as marches.
                return invadeCount + Singleton<InsightEyeMgr>.instance.SpiedInfoList.Count;
            }
        }

		private System.Action MarchFutureCallBack;

        public void ReqMarchFutureList(System.Action _callBack = null)
        {
			// Only one callback is held; a new request replaces any pending one.
			MarchFutureCallBack = _callBack;
            WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_005_038_GetMarchedFutureList());
        }

        public void RecMarchFutureList(List<GC2GS_MarchedFutureInfo> _list)
        {
            if(_list != null)
            {
                playerInvadeList.Clear();
                for (int i = 0; i < _list.Count; i++)
                {
                    GC2GS_MarchedFutureInfo item = _list[i];
                    PlayerInvadeInfo invadeInfo = new PlayerInvadeInfo();
                    invadeInfo.SetData(item);
                    playerInvadeList.Add(invadeInfo);
                }
				invadeCount = _list.Count;

				SlgMsgSend.SendMsg(SlgMsgType.GET_MARCH_INVADE, null);
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MARCH_INVADE, null);

				if (MarchFutureCallBack != null)
				{
					MarchFutureCallBack();
					MarchFutureCallBack = null;
				}
			}
			else
            {
				// A null reply zeroes the count but keeps the old list and the pending callback.
				invadeCount = 0; 
			}
        }

		public void RecMarchFuture(int _count)
		{
			// The count updates at once; the follow-up request passes no callback, replacing any
			// pending one.
			invadeCount = _count;
			ReqMarchFutureList();
		}
    }
}
