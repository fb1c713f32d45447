/*
 * Lists attacks against the player together with entries where the player is being spied on, in
 * one grid. OpenWindow registers for GET_MARCH_INVADE and asks PlayerInvadeMgr for the incoming
 * march list. When that message arrives the window is shown, or refreshed if already open. While
 * shown it also listens for UPDATE_SPIEDON, and hiding unregisters both messages. The grid is
 * created once at init and follows this window's reset and discard.
 */
using GarvaFen;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndInvade : SLGBasicUIWnd<GUIWndInvade, GUIMonoInvade>
    {
        // 构造函数
        public GUIWndInvade() : base(EALUIWndLayer.ADDITION) { }

        protected override string _monoAssetPath { get { return GUIMonoInvade.assetPath; } }
        protected override string _monoObjName { get { return GUIMonoInvade.objName; } }
        protected override ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        protected override void _onWndInitDone()
        {
            if (null != wnd.InvadeGridMono)
            {
                _m_wGUIWndInvadeGrid = new GUIWndInvadeGrid(wnd.InvadeGridMono);
                // The grid subwindow is shown once here and stays shown; this window's show and
                // hide only refill it through RefreshGrid.
                _m_wGUIWndInvadeGrid.showWnd();
            }
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
        }

        protected override void _onShowWnd()
        {
            RefreshGrid();
            SlgMsgSend.RegisterMsg(SlgMsgType.GET_MARCH_INVADE, GetMarchInvade);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SPIEDON, UpdateSpiedOn);
        }

        protected override void _onHideWnd()
        {
            // Unregistering GET_MARCH_INVADE here means a reply arriving after hide no longer
            // reopens the window unless OpenWindow registers again.
            SlgMsgSend.UnregisterMsg(SlgMsgType.GET_MARCH_INVADE, GetMarchInvade);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SPIEDON, UpdateSpiedOn);

        }

        protected override void _onReset()
        {
            if (_m_wGUIWndInvadeGrid != null)
            {
                _m_wGUIWndInvadeGrid.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_wGUIWndInvadeGrid != null)
            {
                _m_wGUIWndInvadeGrid.discard();
                _m_wGUIWndInvadeGrid = null;
            }
        }

        private void GetMarchInvade(object _obj)
        {
            if (IsShow)
            {
                // When already shown, this reruns the show step, which rebuilds the grid and
                // registers both messages again, instead of calling showWnd.
                _onShowWnd();
            }
            else
            {
                showWnd();
            }

        }

        private void UpdateSpiedOn(object _obj)
        {
            RefreshGrid();
        }

        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        //刷新显示列表
        private void RefreshGrid()
        {
            if (_m_wGUIWndInvadeGrid != null)
            {
                // A new list is built on every refresh: first a copy of the march entries, then
                // one PlayerInvadeInfo per spied-on entry. For example, 2 marches and 1 spy record
                // give 3 rows, with marches first.
                var list = new System.Collections.Generic.List<PlayerInvadeInfo>();
                list.AddRange(Singleton<PlayerInvadeMgr>.instance.playerInvadeList);
                foreach (var item in Singleton<InsightEyeMgr>.instance.SpiedInfoList)
                {
                    SpiedOnInfo spiedOnInfo = item.Value;
                    PlayerInvadeInfo playerInvadeInfo = new PlayerInvadeInfo();
                    playerInvadeInfo.SetData(spiedOnInfo);
                    list.Add(playerInvadeInfo);
                }
                _m_wGUIWndInvadeGrid.RefreshGrid(list);
            }
        }

        public void OpenWindow()
        {
            // Registration comes before the request so the GET_MARCH_INVADE message that carries
            // the reply is caught and shows the window.
            SlgMsgSend.RegisterMsg(SlgMsgType.GET_MARCH_INVADE, GetMarchInvade);
            Singleton<PlayerInvadeMgr>.instance.ReqMarchFutureList(null);
        }
    }
}
