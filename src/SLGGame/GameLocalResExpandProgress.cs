/*
 * Prepares the loading scene for local resource expansion by resetting its progress and disabling
 * its increase. Each SetProgress shows the progress display and forwards values to the login
 * stage.
 */
using System;
using UnityEngine;


namespace SLGGame
{
    public static class GameLocalResExpandProgress
    {
        public static void ResetProgress()
        {
            _ATWCGBasicAdditionUIScene<WCGPUIAddSceneLoading>.instance.ResetProgress();
            // Runs after ResetProgress, so the reset value is what stays while increase is
            // disabled.
            _ATWCGBasicAdditionUIScene<WCGPUIAddSceneLoading>.instance.DisableIncrease();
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
                // A failure in either call is logged here rather than rethrown, so callers never
                // see it.
                Debug.LogErrorFormat("GameLocalResExpandProgress.SetProgress exception message:{0}", _exception.Message);
            }
        }
    }
}
