/*
 * Drives the loading scene while entering the main stage. ResetProgress makes sure the loading
 * scene is entered, then resets it. SetProgress shows the loading background's progress and
 * forwards the values to the login stage. EnterMainStageDone marks loading done and leaves the
 * transparent background scene if it was entered.
 */
using FixedPointMath;
using UnityEngine;

namespace SLGGame
{
    public static class EnterMainStageProgress
    {
        public static void ResetProgress()
        {
            // 第一次极有可能没有创建，需要手动场景场景
            if (_ATWCGBasicAdditionUIScene<WCGPUIAddSceneLoading>.instance.isEntered == false)
            {
                _ATWCGBasicAdditionUIScene<WCGPUIAddSceneLoading>.instance.enterScene();
            }

            _ATWCGBasicAdditionUIScene<WCGPUIAddSceneLoading>.instance.ResetProgress();
        }

        public static void SetProgress(float _process, string _processStr, string _processTipKey)
        {
            SLGBasicUIWnd<WCGPGUIWndLoadingBk, WCGPGUIMonoLoadingBk>.instance.ShowProgress(true);
            CYNOTOStageLogin.instance.setLaunchGameProcess(_process, _processStr, _processTipKey, false);
        }

        public static void EnterMainStageDone()
        {
            _ATWCGBasicAdditionUIScene<WCGPUIAddSceneLoading>.instance.SetProcessDone();
            // The isEntered check means quitScene is called only on a scene that is entered.
            if (_ATWCGBasicAdditionUIScene<WCGPUIAddSceneTransparentBk>.instance.isEntered)
            {
                _ATWCGBasicAdditionUIScene<WCGPUIAddSceneTransparentBk>.instance.quitScene();
            }
        }
    }
}
