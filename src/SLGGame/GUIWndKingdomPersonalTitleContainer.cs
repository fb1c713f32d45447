/*
 * Keeps one item row per Personal-type title in GrandMapTitleTable and shows each title's current
 * holder. Rows are created on demand through the base container's addItemWnd and held in
 * _m_wItemList; a refresh only adds rows the list does not have yet and updates the holder of
 * every row. Reset and discard clear the list, so the next RefreshContainer builds the rows again.
 */
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndKingdomPersonalTitleContainer :
        _ATALUGUISubWndBasicContainer<GUIMonoKingdomPersonalTitleItem, GUIMonoKingdomPersonalTitleContainer,
            GUIWndKingdomPersonalTitleItem>
    {
        public GUIWndKingdomPersonalTitleContainer(GUIMonoKingdomPersonalTitleContainer _containerMono) : base(
            _containerMono)
        {
        }

        protected override GUIWndKingdomPersonalTitleItem _createItemWnd(GUIMonoKingdomPersonalTitleItem _itemMono)
        {
            return new GUIWndKingdomPersonalTitleItem(_itemMono);
        }

        protected override void _onWndInitDone()
        {
            _m_wItemList = new List<GUIWndKingdomPersonalTitleItem>();
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            if (_m_wItemList != null)
            {
                _m_wItemList.Clear();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_wItemList != null)
            {
                _m_wItemList.Clear();
                _m_wItemList = null;
            }
        }

        public void RefreshContainer()
        {
            int _personalIdx = 0;
            // Starts at 1, skipping row 0, which the parent window draws as its header title.
            for (int i = 1; i < RefData.GrandMapTitleTable.Count; i++)
            {
                RefData.GrandMapTitle _title = RefData.GrandMapTitleTable.GrandMapTitles(i);
                if (_title.Type != RefData.EnumGrandMapTitleType.Personal)
                {
                    continue;
                }

                // Items are created lazily and indexed by the count of Personal rows seen so far,
                // so skipped rows leave no gap in the item list.
                if (_m_wItemList.Count <= _personalIdx)
                {
                    GUIWndKingdomPersonalTitleItem _item = addItemWnd();
                    // Title data is set only when the row is created; rows that already exist keep
                    // the title they were given.
                    _item.RefreshItem(_title);
                    _item.showWnd();
                    _m_wItemList.Add(_item);
                }

                // With rows 1 to 4 typed Personal, other, Personal, Personal, row 1 maps to item
                // 0, row 3 to item 1 and row 4 to item 2; a null holder shows the item as an empty
                // slot.
                _m_wItemList[_personalIdx].RefreshPlayer(Singleton<PlayerTitleMgr>.instance.GetOwnTitlePlayer(_title.Id));
                _personalIdx++;
            }

            // Runs after every refresh, including ones that added no rows.
            moveToTop();
        }
    }
}
