/*
 * Shows the saved bookmarks in a grid filtered by type, with a count-over-limit label. Showing
 * registers for UPDATE_BOOKMARK, clears the toggles, fills the grid with every bookmark, turns the
 * All toggle on and writes the label; hiding unregisters. A toggle's listener acts only when the
 * toggle turns on: it scrolls the grid to the top, records the type and calls RefreshWnd. Update
 * messages call RefreshWnd with the recorded type, so the current filter survives changes. The
 * grid wrapper is created in _onWndInitDone and discarded and nulled in _onDiscard.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using GarvaFen;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndBookmarksView : SLGBasicUIWnd<GUIWndBookmarksView, GUIMonoBookmarksView>
    {
        /// <summary>
        /// Remembered filter, so _onUpdateWnd redraws the list the user is looking at rather than
        /// jumping back to All.
        /// </summary>
        private BookmarksType curBookmarksType = BookmarksType.All;

        public GUIWndBookmarksView() : base(EALUIWndLayer.NORMAL) { }

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoBookmarksView.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoBookmarksView.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        
        protected override void _onShowWnd()
        {
            // Paired with UnregisterMsg in _onHideWnd, so bookmark updates are handled only while
            // the window is visible.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_BOOKMARK, _onUpdateWnd);
            Clear();
            
            if (_m_wItemGrid != null)
            {
                _m_wItemGrid.SetItemList(Singleton<BookmarksMgr>.instance.GetBookmarksTypeList(BookmarksType.All));
                // Clear turned this toggle off, so turning it on raises onValueChanged. That runs
                // _onClickAll, which also resets curBookmarksType to All and refreshes the grid
                // again.
                wnd.togAll.isOn = true;
            }

            // The count is the total of all types, not of the shown filter; for example, 12 saved
            // with a limit of 50 gives "12/50".
            string strNum = Singleton<BookmarksMgr>.instance.GetBookmarksTypeList(BookmarksType.All).Count + "/" + GeneralTable.Instance.BookMarksLimit;
            ALUGUICommon.setLabelTxt(wnd.txtLimitNum, strNum);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_BOOKMARK, _onUpdateWnd);
        }

        protected override void _onReset()
        {
            if (_m_wItemGrid != null)
            {
                _m_wItemGrid.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_wItemGrid != null)
            {
                _m_wItemGrid.discard();
            }

            // Nulled after discard so that show and reset skip the grid if the window is used
            // again.
            _m_wItemGrid = null;

            Clear();
        }

        protected override void _onWndInitDone()
        {
            if (wnd == null) return;

            if (wnd.itemGrid != null)
            {
                _m_wItemGrid = new GUIWndBookmarksViewGrid(wnd.itemGrid);
            }

            ALUGUICommon.combineBtnClick(wnd.btnClose, _onClickCloseBtn);
            // Each handler ignores the false event that the previously selected toggle raises when
            // another one is picked.
            wnd.togAll.onValueChanged.AddListener(_onClickAll);
            wnd.togCommon.onValueChanged.AddListener(_onClickCommon);
            wnd.togFriend.onValueChanged.AddListener(_onClickFriend);
            wnd.togEnemy.onValueChanged.AddListener(_onClickEnemy);
        }

        public void OpenBookmarksViewWnd()
        {
            showWnd();
        }

        private void Clear() 
        {
            // Toggles that were on raise onValueChanged(false) here, which the handlers ignore.
            wnd.togAll.isOn = false;
            wnd.togCommon.isOn = false;
            wnd.togFriend.isOn = false;
            wnd.togEnemy.isOn = false;
            ALUGUICommon.setLabelTxt(wnd.txtLimitNum, string.Empty);
        }

        private void _onClickCloseBtn(GameObject _go)
        {
            hideWnd();
        }

        private void _onClickAll(bool _value)
        {
            if (_value)
            {
                _m_wItemGrid.moveToTop();
                curBookmarksType = BookmarksType.All;
                RefreshWnd(BookmarksType.All);
            }
        }

        private void _onClickCommon(bool _value)
        {
			if (_value)
			{
                _m_wItemGrid.moveToTop();
                curBookmarksType = BookmarksType.Common;
                RefreshWnd(BookmarksType.Common);
            }
        }
        
        private void _onClickFriend(bool _value)
        {
            if (_value)
            {
                _m_wItemGrid.moveToTop();
                curBookmarksType = BookmarksType.Friend;
                RefreshWnd(BookmarksType.Friend);
            }
        }

        private void _onClickEnemy(bool _value)
        {
            if (_value)
            {
                _m_wItemGrid.moveToTop();
                curBookmarksType = BookmarksType.Enemy;
                RefreshWnd(BookmarksType.Enemy);
            }
        }

        /// <summary>
        /// Fills the grid with the given type only, while the label always counts every bookmark
        /// against the limit.
        /// </summary>
        public void RefreshWnd(BookmarksType _type)
        {
            _m_wItemGrid.SetItemList(Singleton<BookmarksMgr>.instance.GetBookmarksTypeList(_type));
            
            string strNum = Singleton<BookmarksMgr>.instance.GetBookmarksTypeList(BookmarksType.All).Count + "/" + GeneralTable.Instance.BookMarksLimit;
            ALUGUICommon.setLabelTxt(wnd.txtLimitNum, strNum);
        }

        private void _onUpdateWnd(object _objs)
        {
            RefreshWnd(curBookmarksType);
        }
    }


}
