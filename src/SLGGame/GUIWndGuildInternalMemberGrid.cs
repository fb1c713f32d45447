/*
 * Fills the guild member grid from member data, reusing row windows by position. Rows beyond the
 * pool are created through the base container's addItemWnd and kept in _m_lItemWndList, while rows
 * past the data count are hidden rather than destroyed. The dictionary overload always shows the
 * basic columns; the list overload lets the caller choose basic or extended columns for every row.
 */
using GarvaFen;
using System.Collections.Generic;

namespace SLGGame
{
    public class GUIWndGuildInternalMemberGrid : _ATALUGUISubWndBasicContainer
        <GUIMonoGuildMemberItem, GUIMonoGuildInternalMemberGrid,GuiWndGuildInternalMemberItem>
    {
        #region members

        /// <summary>
        /// Pool of row windows in display order; it only grows.
        /// </summary>
        private List<GuiWndGuildInternalMemberItem> _m_lItemWndList;

        #endregion

        #region constructor

        public GUIWndGuildInternalMemberGrid(GUIMonoGuildInternalMemberGrid _gridMono)
            : base(_gridMono)
        {
        }

        #endregion

        #region override function

        protected override GuiWndGuildInternalMemberItem _createItemWnd(GUIMonoGuildMemberItem _itemMono)
        {
            return new GuiWndGuildInternalMemberItem(_itemMono);
        }

        protected override void _onWndInitDone()
        {
            _m_lItemWndList = new List<GuiWndGuildInternalMemberItem>();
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

        #endregion
        #region pulic function

        public void SetItemList(Dictionary<long,GuildMemberInfo> _itemInfoList)
        {
            // A null source leaves the current rows as they are.
            if (_itemInfoList == null)
                return;

            GuiWndGuildInternalMemberItem _item = null;
            int index = 0;
            // Row order follows the dictionary's enumeration of Values, not the member ids.
            foreach (GuildMemberInfo t in _itemInfoList.Values)
            {
                if (index >= _m_lItemWndList.Count)
                {
                    _item = addItemWnd();

                    if (_item == null)
                        continue;
                    
                    _m_lItemWndList.Add(_item);
                }

                _item = _m_lItemWndList[index];
                _item.SetMemberInfo(t, true);
                _item.showWnd();

                ++index;
            }

            // Example: 6 pooled rows and 4 members hide rows 4 and 5, while the first four rows
            // are filled and shown.
            for (int i = _itemInfoList.Count; i < _m_lItemWndList.Count; i++)
            {
                _m_lItemWndList[i].hideWnd();
            }
        }

        public void SetItemList(List<GuildMemberInfo> _itemInfoList,bool _isBasic)
        {
            if (_itemInfoList == null)
                return;

            GuiWndGuildInternalMemberItem _item = null;
            int index = 0;

            foreach (GuildMemberInfo t in _itemInfoList)
            {
                if (index >= _m_lItemWndList.Count)
                {
                    _item = addItemWnd();

                    if (_item == null)
                        continue;

                    _m_lItemWndList.Add(_item);
                }

                _item = _m_lItemWndList[index];
                // The same flag is applied to every row, switching each one between its basic and
                // extended column groups.
                _item.SetMemberInfo(t,_isBasic);
                _item.showWnd();

                ++index;
            }

            for (int i = _itemInfoList.Count; i < _m_lItemWndList.Count; i++)
            {
                _m_lItemWndList[i].hideWnd();
            }
        }

        #endregion
    }
}
