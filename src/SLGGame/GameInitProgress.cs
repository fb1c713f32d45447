/*
 * Forwards game-init progress to the login stage and marks the loading scene done. Exceptions are
 * logged instead of propagating.
 */
using System;
using UnityEngine;

namespace SLGGame
{
    public static class GameInitProgress
    {
        public static void SetProgress(float _process, string _processStr, string _processTipKey)
        {
            try
            {
                CYNOTOStageLogin.instance.setLaunchGameProcess(_process, _processStr, _processTipKey, false);
            }
            catch (Exception _exception)
            {
                // Only the exception message is logged; the stack trace is not, and the caller
                // carries on.
                Debug.LogErrorFormat("GameInitProgress.SetProgress exception message:{0}", _exception.Message);
            }
        }

        public static void GameInitDone()
        {
            _ATWCGBasicAdditionUIScene<WCGPUIAddSceneLoading>.instance.SetProcessDone();
        }
    }
}
