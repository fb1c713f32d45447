/*
 * Attached to a toggle, it turns every pointer click on its object into a UI_CLICK message
 * carrying that GameObject.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace SLGGame
{
    /// <summary>
    /// Toggle点击统一音效
    /// </summary>
    public class SLGToggleClickSound : MonoBehaviour, IPointerClickHandler
    {
        /// <summary>
        /// 触发音效事件
        /// </summary>
        /// <param name="eventData">事件数据</param>
        public void OnPointerClick(PointerEventData eventData)
        {
            SlgMsgSend.SendMsg(SlgMsgType.UI_CLICK, gameObject);
        }
    }
}
