/*
 * Feeds the remote resource update's progress into the shared loading scene. ResetProgress resets
 * the scene and disables its increase. SetProgress shows and forwards values, logging failures.
 * Completion is marked through GameRemoveResUpdateDone and read back through ProgressComplete.
 */
using System;
using UnityEngine;


namespace SLGGame
{
    public static class GameRemoveResUpdateProgress
    {
        public static void ResetProgress()
        {
            _ATWCGBasicAdditionUIScene<WCGPUIAddSceneLoading>.instance.ResetProgress();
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
                Debug.LogErrorFormat("GameRemoveResUpdateProgress.SetProgress exception message:{0}", _exception.Message);
            }
        }

        public static void GameRemoveResUpdateDone()
        {
            // Marks the shared loading scene done, the same call GameInitDone makes.
            _ATWCGBasicAdditionUIScene<WCGPUIAddSceneLoading>.instance.SetProcessDone();
        }

        public static bool ProgressComplete
        {
            get
            {
                // Read live from the loading scene on each access; this class keeps no state of
                // its own.
                return _ATWCGBasicAdditionUIScene<WCGPUIAddSceneLoading>.instance.ProgressComplete;
            }
        }
    }
}
