/*
 * Runs the emoji picker grid. Each cell is created already shown, with a callback that writes the
 * chosen index and its icon ids into selectEmoji, emojiMainId and emojiSubId. _refreshItemwnd
 * gives each cell the emoji table entry at its index and marks the selected one. When nothing is
 * selected (-1), index 0 is taken as the default. RefreshGrid clears the selection, refreshes
 * every cell and scrolls to the top.
 */
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIWndChatEmojiGrid : _AALUGUIBasicGridSubWnd<GUIMonoChatEmojiItem, GUIMonoChatEmojiGrid, GUIWndChatEmojiItem>
    {
        public GUIWndChatEmojiGrid(GUIMonoChatEmojiGrid _gridMono) : base(_gridMono) { }

        protected override GUIWndChatEmojiItem _createItemWnd(GUIMonoChatEmojiItem _itemMono)
        {
            var cell = new GUIWndChatEmojiItem(_itemMono);
            cell.showWnd();
            cell._m_dClickItemDelegate = (selectItem, mainID, subID) =>
            {
                selectEmoji = selectItem;
                emojiMainId = mainID;
                emojiSubId = subID;
            };
            return cell;
        }

        protected override void _refreshItemwnd(GUIWndChatEmojiItem _itemWnd, int _itemIdx)
        {
            int iconMainId;
            int iconSubId;
            // Indices past the emoji table's length are left untouched.
            if (_itemIdx >= GeneralTable.Instance.EmojiIconLength)
                return;
            iconMainId = GeneralTable.Instance.EmojiIcon(_itemIdx).Value.MainId;
            iconSubId = GeneralTable.Instance.EmojiIcon(_itemIdx).Value.SubId;
            _itemWnd.SetIcon(iconMainId, iconSubId);

            // Because && binds tighter than ||, this reads (no selection and index 0) or (index
            // equals selectEmoji). After RefreshGrid, cell 0 is selected, and RefreshSelect(true)
            // fires its callback, which fills emojiMainId and emojiSubId.
            if (selectEmoji == -1 && _itemIdx == 0 || _itemIdx == selectEmoji)
            {
                selectEmoji = _itemIdx;
                _itemWnd.RefreshSelect(true);
            }
            else
            {
                _itemWnd.RefreshSelect(false);
            }
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
                return;

            selectEmoji = -1;
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            
        }

        protected override void _onDiscard()
        {
        }

        public void RefreshGrid()
        {
            // The selection is reset to -1 before the refresh, so cell 0 becomes the default
            // selection again.
            selectEmoji = -1;
            forceRefreshAllItem();
            moveToRealTop();
        }
    }
}
