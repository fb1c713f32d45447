/*
 * Shows a list of bookmarks as reusable row windows. The grid creates a row only when a list is
 * longer than any shown before, refills the existing rows from the data and hides the rows left
 * over. Each row shows an icon picked by bookmark type, the bookmark's name and its "x,y"
 * position. Its buttons open the bookmark window for editing, send a delete message with the
 * bookmark id, move the world map to the position, or open the position-share window. Rows keep
 * the bookmark last given to them, so each button acts on the data shown.
 */
using GarvaFen;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using XLua;

namespace SLGGame
{
    public partial class GUIWndBookmarksViewGrid : _ATALUGUISubWndBasicContainer<GUIMonoBookmarksViewObj, GUIMonoBookmarksViewGrid, GUIWndBookmarksViewObj>
    {
        // the grid's own rows (addItemWnd keeps each row in the container's list as well)
        private List<GUIWndBookmarksViewObj> _m_lItemWndList;
        public GUIWndBookmarksViewGrid(GUIMonoBookmarksViewGrid _containerMono)
            : base(_containerMono)
        {
        }

        protected override GUIWndBookmarksViewObj _createItemWnd(GUIMonoBookmarksViewObj _itemMono)
        {
            return new GUIWndBookmarksViewObj(_itemMono);
        }

        protected override void _onHideWnd()
        {
            
        }

        protected override void _onShowWnd()
        {
            
        }

        protected override void _onReset()
        {
            
        }

        protected override void _onDiscard()
        {
            
        }


        /// <summary>
        /// The row list is created here only when a view is attached, and SetItemList needs it, so
        /// it must run after init.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if(null == this.wnd)
                return;

            _m_lItemWndList = new List<GUIWndBookmarksViewObj>();

        }

        /// <summary>
        /// Rows are reused in order. With 5 rows and 3 bookmarks, rows 0 to 2 are filled and shown
        /// and rows 3 and 4 are hidden. With 2 rows and 4 bookmarks, two new rows are added first.
        /// </summary>
        public void SetItemList(List<GC2GS.GC2GS_BookmarkInfo> _itemInfoList)
        {
            GUIWndBookmarksViewObj _item = null;

            for (int i = 0; i < _itemInfoList.Count; i++)
            {
                // A new row is made only when the index passes the end of the current list.
                if (i >= _m_lItemWndList.Count)
                {
                    _item = addItemWnd();
                    if (null == _item)
                    {
                        continue;
                    }
                    
                    _m_lItemWndList.Add(_item);
                }

                _item = _m_lItemWndList[i];
                _item.SetItemData(_itemInfoList[i]);
                _item.showWnd();
            }

            // Rows past the data are hidden rather than discarded, so a later, longer list reuses
            // them.
            for (int i = _itemInfoList.Count; i < _m_lItemWndList.Count; i++)
            {
                _m_lItemWndList[i].hideWnd();
            }
        }
    }

    public partial class GUIWndBookmarksViewObj : _ATALUGUIBasicGridItemWnd<GUIMonoBookmarksViewObj>
    {
        public GUIWndBookmarksViewObj(GUIMonoBookmarksViewObj _wnd)
            : base(_wnd)
        {
        }

        /// <summary>
        /// The icon wrapper exists only when the view has an icon image, which is why every later
        /// use checks it for null.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if(null != this.wnd.imgIcon)
            {
                _m_wIcon = new WCGGuiWndSprite(this.wnd.imgIcon);
            }
            ALUGUICommon.combineBtnClick(wnd.btnEdit, _onClickEdit);
            ALUGUICommon.combineBtnClick(wnd.btnDel, _onClickDel);
            ALUGUICommon.combineBtnClick(wnd.btnGo, _onClickGoto);
            ALUGUICommon.combineBtnClick(wnd.btnShare, _onClickShare);
        }

        protected override void _onShowWnd()
        {

        }

        protected override void _onHideWnd()
        {
        }

        /// <summary>
        /// Reset drops only the loaded texture and keeps the wrapper for reuse; discard also
        /// releases the wrapper itself.
        /// </summary>
        protected override void _onReset()
        {
            if (null != _m_wIcon)
            {
                _m_wIcon.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if (null != _m_wIcon)
            {
                _m_wIcon.discard();
            }
            _m_wIcon = null;
        }

        private void _onClickEdit(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndBookmarks, GUIMonoBookmarks>.instance.OpenBookmarksWnd(itemData, true);
        }

        private void _onClickDel(GameObject _go)
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_009_004_BookmarkDelete.make_009_004_BookmarkDelete(itemData.getBId()));
      
        }

        /// <summary>
        /// The bookmarks view is hidden before the map moves to the stored coordinate.
        /// </summary>
        private void _onClickGoto(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndBookmarksView, GUIMonoBookmarksView>.instance.hideWnd(null);

            Vector2 _moveTarPosition = new Vector2(itemData.getPos().getX(), itemData.getPos().getY());

            Singleton<WorldMapMgr>.instance.GoToCoordinate(_moveTarPosition, true, true, false, 1);
        }

        private void _onClickShare(GameObject _go)
        {
            Vector2 _position = new Vector2(itemData.getPos().getX(), itemData.getPos().getY());
            SLGBasicUIWnd<GUIWndPosShare, GUIMonoPosShare>.instance.OpenWnd(_position);
        }

        /// <summary>
        /// Null data is ignored, so the row keeps its previous bookmark and text.
        /// </summary>
        public void SetItemData(GC2GS.GC2GS_BookmarkInfo _data)
        {
            if (_data == null)
                return;

            this.itemData = _data;

            if(null != this._m_wIcon)
            {
                this._m_wIcon.showWnd();
                // Each of the three types takes its icon ids from the general table; any other
                // type value sets no texture.
                switch ((BookmarksType)_data.getType())
                {
                    case BookmarksType.Common:
                        _m_wIcon.setTexture(SLGGame.RefData.GeneralTable.Instance.BookMarksIconCommon.Value.MainId, SLGGame.RefData.GeneralTable.Instance.BookMarksIconCommon.Value.SubId);
                        break;
                    case BookmarksType.Friend:
                        _m_wIcon.setTexture(SLGGame.RefData.GeneralTable.Instance.BookMarksIconFriend.Value.MainId, SLGGame.RefData.GeneralTable.Instance.BookMarksIconFriend.Value.SubId);
                        break;
                    case BookmarksType.Enemy:
                        _m_wIcon.setTexture(SLGGame.RefData.GeneralTable.Instance.BookMarksIconEnemy.Value.MainId, SLGGame.RefData.GeneralTable.Instance.BookMarksIconEnemy.Value.SubId);
                        break;
                }
            }

            ALUGUICommon.setLabelTxt(wnd.txtName, _data.getName());

            // The position is shown as x and y joined by a comma, for example 120,45.
            ALUGUICommon.setLabelTxt(wnd.txtPosition, _data.getPos().getX() + "," + _data.getPos().getY());
        }
    }
}
