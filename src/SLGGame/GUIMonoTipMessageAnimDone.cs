/*
 * When aniUp's clip has no events yet, Start adds one at the clip's end that calls PlayAnimDone,
 * which reports completion to the tip-message window's singleton; setup errors are logged, not
 * thrown.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoTipMessageAnimDone:MonoBehaviour
    {
        void Start()
        {
            try
            {
                if(this.aniUp.clip.events.Length==0)
                {
                    AnimationClip clip = this.aniUp.clip;
                    AnimationEvent animationEvent = new AnimationEvent();
                    // Unity resolves this name on the object's components, so renaming
                    // PlayAnimDone silences the event.
                    animationEvent.functionName = "PlayAnimDone";
                    animationEvent.time = this.aniUp.clip.length;
                    clip.AddEvent(animationEvent);
                }
            }
            catch (Exception ex)
            {
                Debug.LogError(ex);
            }
        }
        private void PlayAnimDone()
        {
            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.PlayDone();
        }
    }
}
