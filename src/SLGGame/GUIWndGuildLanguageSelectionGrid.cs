/*
 * Grid of language rows for the language selection pop-up. Every row gets the grid's shared
 * wnd.tgGroup, plus its index and a key built from that index. The row whose index equals the
 * pop-up's curSelectIndex is marked selected. After a reset, isClear is set and rows are no longer
 * filled.
 */
using GarvaFen;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndGuildLanguageSelectionGrid : _AALUGUIBasicGridSubWnd<GUIMonoGuildLanguageSelectionItem, GUIMonoGuildLanguageSelectionGrid,
        GUIWndGuildLanguageSelectionItem>
    {
        public GUIWndGuildLanguageSelectionGrid(GUIMonoGuildLanguageSelectionGrid _gridMono) : base(_gridMono)
        { }

        protected override GUIWndGuildLanguageSelectionItem _createItemWnd(GUIMonoGuildLanguageSelectionItem _itemMono)
        {
            return new GUIWndGuildLanguageSelectionItem(_itemMono, wnd.tgGroup);
        }

        protected override void _refreshItemwnd(GUIWndGuildLanguageSelectionItem _itemWnd, int _itemIdx)
        {
            // Skips filling when the grid has been reset or the index is beyond the configured
            // language count.
            if (true == isClear ||
                _itemIdx >= GeneralTable.Instance.GuildLanguageCount)
            {
                return;
            }
            // Keys are one-based: index 0 becomes GuildLanguage_1 and index 2 becomes
            // GuildLanguage_3.
            _itemWnd.SetLanguage("GuildLanguage_" + (_itemIdx + 1), _itemIdx);
            if (_itemIdx == SLGBasicUIWnd<GUIWndGuildLanguageSelection, GUIMonoGuildLanguageSelection>.instance.curSelectIndex)
            {
                _itemWnd.RefreshSelect();
            }
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }
        }

        protected override void _onShowWnd()
        {

        }

        protected override void _onHideWnd()
        {

        }

        protected override void _onReset()
        {
            isClear = true;
        }

        protected override void _onDiscard()
        {

        }
    }
}
