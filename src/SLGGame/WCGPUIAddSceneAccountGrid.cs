/*
 * An additional UI scene that loads the account grid window and marks itself initialized when
 * loading finishes. It then shows the window with a copy of the account list and quits when an
 * account operation fires.
 */
using UnityEngine;
using UnityEngine.UI;

using GarvaFen;

namespace SLGGame
{
    public class WCGPUIAddSceneAccountGrid : _AWCGBasicAdditionUIScene
    {
        protected override void _onEnterScene()
        {
            ALStepCounter _sc = new ALStepCounter();
            _sc.chgTotalStepCount(1);
            _sc.regAllDoneDelegate(setSceneInited);

            WCGPGUIWndAcountGrid.instance.load(_sc.addDoneStepCount);
        }

        protected override void _onQuitScene()
        {
            // Unsubscribes first, so the discarded window no longer triggers quitScene.
            WCGPGUIWndAcountGrid.instance.onAccountOp -= quitScene;
            WCGPGUIWndAcountGrid.instance.discard();
        }

        protected override void _onSceneInited()
        {
            WCGPGUIWndAcountGrid.instance.showWnd(null);
            WCGPGUIWndAcountGrid.instance.setAccountList(WCGAccountMgr.instance.cloneList());

            WCGPGUIWndAcountGrid.instance.onAccountOp += quitScene;
        }
    }// lanraria package
} // namespace SLGGame
