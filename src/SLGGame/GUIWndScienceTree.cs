/*
 * Generic base for the science-tree windows. Once the view loads, it wraps each mono item in a
 * GUIWndScienceitem and binds the close button. Each show re-initialises every wrapper with
 * currentWnd, and discard releases the wrappers and empties the list. SetLockDesc lets callers
 * toggle the lock overlay and its text.
 */
using System.Collections.Generic;
using UnityEngine;
using GarvaFen;
using UnityEngine.UI;
using SLGGame.RefData;

namespace SLGGame
{
    public abstract partial class GUIWndScienceTree<M> : SLGBasicUIWnd<M, GUIMonoScienceTree> where M : _AALBasicLoadObj, IUIController, new()
    {
        public GUIWndScienceTree() : base( EALUIWndLayer.NORMAL)
        {
            // The list is created in the constructor, so _onWndInitDone and _onDiscard can use it
            // without a null check.
            winItemList = new List<GUIWndScienceitem>();
        }

        protected override void _onWndInitDone()
        {
            // With no loaded view there are no items or button to bind, so the list stays empty.
            if (null == wnd)
                return;

            for (int i = 0; i < wnd.monoItemlist.Count; i++)
            {
                GUIWndScienceitem scienceitem = new GUIWndScienceitem(wnd.monoItemlist[i]);
                winItemList.Add(scienceitem);
            }

            ALUGUICommon.combineBtnClick(wnd.closeBtn, _onClickCloseBtn);
        }

        protected override void _onShowWnd()
        {
            InitWnd();
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
            for (int i = 0; i < winItemList.Count; i++)
            {
                GUIWndScienceitem scienceitem = winItemList[i];
                scienceitem.discard();
            }

            winItemList.Clear();
        }

        void InitWnd()
        {
            for (int i = 0; i < winItemList.Count; i++)
            {
                GUIWndScienceitem scienceitem = winItemList[i];
                scienceitem.showWnd();
                // currentWnd is the concrete subclass, which sets it to itself in its constructor.
                scienceitem.Init(currentWnd);
            }
        }

        public void SetLockDesc(bool isLock, string desc)
        {
            ALUGUICommon.setGameObjEnable(wnd.lockGo, isLock);
            ALUGUICommon.setLabelTxt(wnd.lockDescTxt, desc);
        }

        private void _onClickCloseBtn(GameObject go)
        {
            OnReturn();
        }
    }
}
