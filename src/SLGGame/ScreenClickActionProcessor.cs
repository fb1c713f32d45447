/*
 * Calls the stored callback when the primary mouse button is pressed and released within
 * CLICK_DETERMINE_TIME, as long as the press did not land on this object. Pointer handlers flag
 * presses on this object, and Update polls global input.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.EventSystems;

namespace SLGGame
{
    public partial class ScreenClickActionProcessor : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        public void SetCallBack(System.Action _callBack)
        {
            callBack = _callBack;
        }
        public void Dispose()
        {
            callBack = null;
        }
        public void OnPointerDown(PointerEventData eventData)
        {
            isClickThis = true;
        }
        public void OnPointerUp(PointerEventData eventData)
        {
            // The flag is cleared only at the end of the frame, so Update in the release frame
            // still sees it no matter which of the two runs first.
            StartCoroutine(Co_WaitForFrameEnd());
        }
        private void Update()
        {
            if (Input.GetMouseButtonDown(0))
            {
                timer = 0f;
                isMouseDown = true;
                isClickOtherAura = false;
            }
            if (isMouseDown)
            {
                // The timer also counts the press frame and the release frame, so at 60 fps a
                // press released one frame later gives about 0.033 seconds.
                timer += Time.deltaTime;
            }
            if (Input.GetMouseButtonUp(0))
            {
                if (timer < CLICK_DETERMINE_TIME && !isClickThis)
                {
                    isClickOtherAura = true;
                }
                isMouseDown = false;
                if (isClickOtherAura)
                {
                    ExcuteCallBack();
                }
            }
        }
        private void ExcuteCallBack()
        {
            if (callBack != null)
                callBack();
        }

        private IEnumerator Co_WaitForFrameEnd()
        {
            yield return new WaitForEndOfFrame();
            isClickThis = false;
        }
    }
}
