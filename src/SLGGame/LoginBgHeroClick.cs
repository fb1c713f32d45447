/*
 * Switches a Spine SkeletonGraphic between a one-shot "RandomIdle" on click and a looping "Idle",
 * using graphic.startingLoop as the flag. A click is accepted only while startingLoop is true.
 * Update then waits for the entry on track 0 to complete before looping "Idle" again.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace SLGGame
{
    public partial class LoginBgHeroClick : MonoBehaviour, IPointerClickHandler
    {
        public Spine.Unity.SkeletonGraphic graphic;
        void Update()
        {
            if (null != graphic && !graphic.startingLoop && graphic.AnimationState.GetCurrent(0).IsComplete)
            {
                // Setting the flag first stops Update from restarting "Idle" on every frame.
                graphic.startingLoop = true;
                graphic.AnimationState.SetAnimation(0, "Idle", true);
            }
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            if (null != graphic && graphic.startingLoop)
            {
                graphic.startingLoop = false;
                graphic.AnimationState.SetAnimation(0, "RandomIdle", false);
            }
        }
    }
}
