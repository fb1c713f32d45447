/*
 * Resets the shared loading scene and forwards initial resource-load progress to the login stage.
 * Unlike the other reset methods here, ResetProgress leaves increase enabled.
 */
using System;
using UnityEngine;

namespace SLGGame
{
    public static class GameResInitLoadProgress
    {
        public static void ResetProgress()
        {
            _ATWCGBasicAdditionUIScene<WCGPUIAddSceneLoading>.instance.ResetProgress();
        }

        public static void SetProgress(float _process, string _processStr, string _processTipKey)
        {
            try
            {
                SLGBasicUIWnd<WCGPGUIWndLoadingBk, WCGPGUIMonoLoadingBk>.instance.ShowProgress(true);

                CYNOTOStageLogin.instance.setLaunchGameProcess(_process, _processStr, _processTipKey, false);
            }
            catch (Exception _exception)
            {
                // Exceptions from showing or forwarding progress stop here, with only their
                // message logged.
                Debug.LogErrorFormat("GameResInitLoadProgress.SetProgress exception message:{0}", _exception.Message);
            }
        }

        public static void GameResInitDone()
        {
        }
    }
}
