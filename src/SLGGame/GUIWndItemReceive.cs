/*
 * Shows a pop-up of received rewards, filling one of two grids by reward count and running a close
 * callback once. After the window loads, _onWndInitDone wraps each grid view that exists and binds
 * the close button; refreshWnd then fills one grid and hides the other. While this window is
 * shown, the level-up window's object is disabled. Hiding this window re-enables that object and
 * leaves the item-receive add-scene if it was entered.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public class GUIWndItemReceive : SLGBasicUIWnd<GUIWndItemReceive, GUIMonoItemReceive>
    {
        protected override string _monoAssetPath { get { return GUIMonoItemReceive.assetPath; } }
        protected override string _monoObjName { get { return GUIMonoItemReceive.objName; } }
        protected override GarvaFen.ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        /// <summary>
        /// Takes lists of up to six rewards; longer lists go to the multiple grid.
        /// </summary>
        private GUIWndItemReceiveGrid _m_wRewardGridSingle;
        private GUIWndItemReceiveGrid _m_wRewardGridMultiple;
        /// <summary>
        /// Set by refreshWnd or SetCloseCallBack, then run and cleared by the close button.
        /// </summary>
        private Action onCloseCallback;

        public GUIWndItemReceive() : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
        }

        protected override void _onShowWnd()
        {
            if(GUIWndPlayerLevelUp.instance.isShow)
            {
                // Only the game object is toggled, so the level-up window keeps its shown state
                // and _onHideWnd can restore it.
                GUIWndPlayerLevelUp.instance.wnd.setGameObjEnable(false);
            }
        }

        protected override void _onHideWnd()
        {
            if (GUIWndPlayerLevelUp.instance.isShow)
            {
                GUIWndPlayerLevelUp.instance.wnd.setGameObjEnable(true);
            }
            // quitScene is called only when the add-scene was actually entered.
            if (GUIAddSceneItemReceive.instance.isEntered)
            {
                GUIAddSceneItemReceive.instance.quitScene();
            }
        }

        protected override void _onReset()
        {
            if (_m_wRewardGridSingle != null)
            {
                _m_wRewardGridSingle.resetWnd();
            }
            if (_m_wRewardGridMultiple != null)
            {
                _m_wRewardGridMultiple.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_wRewardGridSingle != null)
            {
                _m_wRewardGridSingle.discard();
            }
            // Nulled after discard so a later reset or discard skips the released grids.
            _m_wRewardGridSingle = null;
            if (_m_wRewardGridMultiple != null)
            {
                _m_wRewardGridMultiple.discard();
            }
            _m_wRewardGridMultiple = null;
        }

        protected override void _onWndInitDone()
        {
            if (wnd == null)
            {
                return;
            }
            // A missing grid view leaves its field null, which _onReset and _onDiscard skip.
            if (wnd.itemReceiveGridSingle != null)
            {
                _m_wRewardGridSingle = new GUIWndItemReceiveGrid(wnd.itemReceiveGridSingle);
            }

            if (wnd.itemReceiveGridMultiple != null)
            {
                _m_wRewardGridMultiple = new GUIWndItemReceiveGrid(wnd.itemReceiveGridMultiple);
            }
            wnd.btnClose.combineBtnClick(_onClickCloseBtn);
        }

        /// <summary>
        /// 刷新界面显示
        /// </summary>
        public void refreshWnd(List<ItemReward> _itemList, Action _onCloseCallBack)
        {
            {
                // Replaces any earlier callback, even with null.
                onCloseCallback = _onCloseCallBack;

                // Seven or more rewards use the multiple grid; for example 7 go there while 6 go
                // to the single grid. hideWnd is called on the other grid without a null check.
                if (_itemList.Count > 6)
                {
                    if (_m_wRewardGridMultiple != null)
                    {
                        _m_wRewardGridMultiple.showWnd();
                    }
                    _m_wRewardGridSingle.hideWnd();
                    _m_wRewardGridMultiple.SetItemList(_itemList, true, true);
                }else
                {
                    _m_wRewardGridMultiple.hideWnd();
                    _m_wRewardGridSingle.showWnd();
                    if (_m_wRewardGridSingle != null)
                    {
                        _m_wRewardGridSingle.SetItemList(_itemList, true, true);
                    }
                }
            }
        }

        public void SetCloseCallBack(Action _onCloseCallBack)
        {
            // A null argument is ignored, so this cannot clear a callback already set by
            // refreshWnd.
            if (_onCloseCallBack == null)
            {
                return;
            }
            
            onCloseCallback = _onCloseCallBack;
        }

        private void _onClickCloseBtn(GameObject _go)
        {
            GUIAddSceneItemReceive.instance.quitScene();
            if (onCloseCallback != null)
            {
                onCloseCallback();
            }
            // Cleared after running so a second click does not repeat the callback.
            onCloseCallback = null;
        }
    }

}
