/*
 * Builds one list row for each run of consecutive BuildingCastleTable entries that share a
 * WarFeverTime, showing the level range and that time in minutes. Row windows are kept in
 * _m_wBattleShadowItemList and reused across refreshes. Labels are written only when a row is
 * first created, while every refresh sets the row's stripe and highlights the row whose range
 * holds the castle building's level. _onReset and _onDiscard empty the list.
 */
using System.Collections.Generic;
using GarvaFen;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndBattleShadowDetailContainer :
        _ATALUGUISubWndBasicContainer<GUIMonoBattleShadowDetailItem, GUIMonoBattleShadowDetailContainer, GUIWndBattleShadowDetailItem>
    {
        public GUIWndBattleShadowDetailContainer(GUIMonoBattleShadowDetailContainer _containerMono) : base(_containerMono) { }

        protected override GUIWndBattleShadowDetailItem _createItemWnd(GUIMonoBattleShadowDetailItem _itemMono)
        {
            return new GUIWndBattleShadowDetailItem(_itemMono);
        }

        protected override void _onWndInitDone()
        {
            _m_wBattleShadowItemList = new List<GUIWndBattleShadowDetailItem>();
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            if (null != _m_wBattleShadowItemList)
            {
                _m_wBattleShadowItemList.Clear();
            }
        }

        protected override void _onDiscard()
        {
            if (null != _m_wBattleShadowItemList)
            {
                _m_wBattleShadowItemList.Clear();
            }

            _m_wBattleShadowItemList = null;
        }

        /// <summary>
        /// Gives "5" for GetLevelString(5, 5) and "3-7" for GetLevelString(3, 7).
        /// </summary>
        private string GetLevelString(int _startLevel, int _endLevel)
        {
            if (_startLevel == _endLevel)
            {
                return (_startLevel).ToString();
            }

            return StringUtil.StringBuild(_startLevel, "-", _endLevel);
        }

        public void RefreshContainer()
        {
            // Table indices serve as levels, so the rows cover the levels 0 to Count-1.
            int _maxLevel = BuildingCastleTable.Count;
            int _lastBuffTime = 0;
            int _lastStartLevel = 0;
            int _count = 0;
            BaseBuildingModel _model = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Castle);
            for (int i = 0; i < _maxLevel; i++)
            {
                BuildingCastle _data = BuildingCastleTable.BuildingCastles(i);
                // A run closes when WarFeverTime changes. With times [0, 0, 600, 600, 900],
                // indices 0 and 1 match the starting value 0 and produce no row. Index 2 starts a
                // run without emitting one, because the previous time was 0. Index 4 emits "2-3"
                // at 10 minutes, and the final run becomes "4" at 15 minutes after the loop.
                if (_data.WarFeverTime != _lastBuffTime)
                {
                    if (_lastBuffTime != 0)
                    {
                        // Only a newly added row gets its labels, and an existing row keeps the
                        // text from its first fill.
                        if (_m_wBattleShadowItemList.Count <= _count)
                        {
                            _m_wBattleShadowItemList.Add(addItemWnd());
                            _m_wBattleShadowItemList[_count].RefreshItem(GetLevelString(_lastStartLevel, i - 1),
                                StringUtil.StringBuild(_lastBuffTime / 60, SLGLanguageSqlite.instance.getLanguage("Time_Minutes")));
                        }
                        // Odd positions choose the odd stripe. The highlight test covers start
                        // through i-1: at level 3 with range 2-3, 3 >= 2 and 3 < 4 are both true.
                        _m_wBattleShadowItemList[_count].RefreshItemState(_count % 2 == 1, _model.Level >= _lastStartLevel && _model.Level < i);
                        _count++;
                    }

                    _lastBuffTime = _data.WarFeverTime;
                    _lastStartLevel = i;
                }
            }

            // The last run has no later change to close it, so it is emitted here and ends at
            // _maxLevel-1.
            if (_m_wBattleShadowItemList.Count <= _count)
            {
                _m_wBattleShadowItemList.Add(addItemWnd());
                _m_wBattleShadowItemList[_count].RefreshItem(GetLevelString(_lastStartLevel, _maxLevel - 1),
                                StringUtil.StringBuild(_lastBuffTime / 60, SLGLanguageSqlite.instance.getLanguage("Time_Minutes")));
            }
            _m_wBattleShadowItemList[_count].RefreshItemState(_count % 2 == 1, _model.Level >= _lastStartLevel && _model.Level < _maxLevel);

            moveToTop();
        }
    }
}
