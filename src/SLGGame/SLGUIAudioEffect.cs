/*
 * Plays configured sound ids when a window's object is enabled and when it is disabled. Each id in
 * the list is passed to TransitionUtil.PlayLabelAudio in order, a repeated id is played again, and
 * a null list plays nothing.
 */
using UnityEngine;
using SLGGame;
using XLua;
using DG.Tweening;

namespace SLGGame
{
    public partial class SLGUIAudioEffect : MonoBehaviour
    {
        // Set on the window prefab: audio ids played when the window opens and when it closes.
        public System.Collections.Generic.List<int> openWndAudioIdList;
        public System.Collections.Generic.List<int> closeWndAudioIdList;
        private void OnEnable()
        {
            if(openWndAudioIdList != null)
            {
                for (int i = 0; i < openWndAudioIdList.Count; i++)
                {
                    TransitionUtil.PlayLabelAudio(openWndAudioIdList[i], true, false);
                }
            }
        }
        private void OnDisable()
        {
            if (closeWndAudioIdList != null)
            {
                for (int i = 0; i < closeWndAudioIdList.Count; i++)
                {
                    TransitionUtil.PlayLabelAudio(closeWndAudioIdList[i], true, false);
                }
            }
        }
    }
}
