/*
 * Lays out one chat row: Awake wraps the row in a GUIWndChatItem when monoChatLeft is set and
 * ensures a LayoutElement, ScrollCellIndex fills the row from the chat at that index and sets its
 * height, and ScrollCellReturn resets it.
 */
using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    public partial class GUIMonoChatItem : GarvaFen._AALBasicUIWndMono
    {
        /// <summary>
        /// 普通文本一行高度
        /// </summary>
        public float tempHeight = 131f;

        /// <summary>
        /// 普通文本一行文本高度
        /// </summary>
        public float tempTextHeight = 42f;
        private void Awake()
        {
            if (null != monoChatLeft)
            {
                item = new GUIWndChatItem(this);
            }
            element = this.transform.AddMissingComponent<LayoutElement>();
        }
        private void ScrollCellIndex(int idx)
        {
            var name = "Cell " + idx.ToString();
            ChatInfo info = GUIWndChat.instance.GetChatInfo(idx);
            if (info == null || (item == null))
            {
                return;
            }
            item.showWnd();
            item.RefreshChatItem(info, false);
            float cHTemp = 0;
            if (!info.isEmoji)
            {
                // Grows the one-line row height by the extra text height plus the translation
                // height; e.g. text 84, translation 0: 131 + 42 + 0 = 173, which Mathf.Max raises
                // to 190.
                cHTemp = tempHeight + (item.GetPerredHeight() - tempTextHeight) + item.GetTranslateHeight();
            }
            else
            {
                cHTemp = tempHeight;
            }
            element.preferredHeight = Mathf.Max(190, cHTemp);
            gameObject.name = name;
        }
        private void ScrollCellReturn()
        {
            if (item != null)
            {
                item.resetWnd();
            }
        }
    }
}
