/*
 * Backs a recycled leaderboard grid that can show player, guild or arena rows, one kind at a time.
 * Each RefreshList overload records which kind is active in _m_vGridType, stores the list, sets
 * the item count and may scroll to the top. The base grid then calls _refreshItemwnd for each
 * visible index, which reads from whichever list matches the active kind. Scrolling is controlled
 * by a needRefreshTop flag shared on the OtherPlayerCityBuildingMgr singleton.
 */
using System;
using System.Collections.Generic;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIWndLeaderBoardGrid :
        _AALUGUIBasicGridSubWnd<GUIMonoLeaderBoardItem, GUIMonoLeaderBoardGrid, GUIWndLeaderBoardItem>
    {
        public GUIWndLeaderBoardGrid(GUIMonoLeaderBoardGrid _gridMono) : base(_gridMono)
        { }

        protected override GUIWndLeaderBoardItem _createItemWnd(GUIMonoLeaderBoardItem _itemMono)
        {
            return new GUIWndLeaderBoardItem(_itemMono);
        }

        /// <summary>
        /// Only the list chosen by the last RefreshList call is read; any other grid type, such as
        /// None, leaves the item unchanged.
        /// </summary>
        protected override void _refreshItemwnd(GUIWndLeaderBoardItem _itemWnd, int _itemIdx)
        {
            switch(_m_vGridType)
            {
            case LeaderBoardType.Player:
                // Indexes past the end of the list are skipped rather than throwing, since the
                // base grid may ask for more slots than there are entries.
                if(_itemIdx >= _m_lPlayerList.Count)
                {
                    return;
                }

                _itemWnd.RefreshItem(_m_lPlayerList[_itemIdx]);
                break;
            case LeaderBoardType.Guild:
                if(_itemIdx >= _m_lGuildList.Count)
                {
                    return;
                }

                _itemWnd.RefreshItem(_m_lGuildList[_itemIdx]);
                break;
            case LeaderBoardType.Arena:
                if(_itemIdx >= _m_lArenaList.Count)
                {
                    return;
                }
                
                _itemWnd.RefreshItem(_m_lArenaList[_itemIdx]);
                break;
            }
        }

        protected override void _onWndInitDone()
        {
            _m_lPlayerList = new List<LeaderBoardPlayerInfo>();
            _m_lGuildList = new List<LeaderBoardGuildInfo>();
            _m_lArenaList = new List<GC2GS.GC2GS_Arena1OpponestInfo>();
        }

        protected override void _onShowWnd()
        {

        }

        protected override void _onHideWnd()
        {

        }

        /// <summary>
        /// If a RefreshList call stored the caller's own list, clearing here also empties that
        /// caller's list, because only the reference was kept.
        /// </summary>
        protected override void _onReset()
        {
            if (null != _m_lPlayerList)
            {
                _m_lPlayerList.Clear();
            }

            if (null != _m_lGuildList)
            {
                _m_lGuildList.Clear();
            }

            if (null != _m_lArenaList)
            {
                _m_lArenaList.Clear();
            }
        }

        protected override void _onDiscard()
        {
            if (null != _m_lPlayerList)
            {
                _m_lPlayerList.Clear();
                _m_lPlayerList = null;
            }
            
            if (null != _m_lGuildList)
            {
                _m_lGuildList.Clear();
                _m_lGuildList = null;
            }

            if (null != _m_lArenaList)
            {
                _m_lArenaList.Clear();
                _m_lArenaList = null;
            }
        }

        /// <summary>
        /// A non-null list replaces the stored reference without copying it; null empties the
        /// current list so the grid shows zero rows.
        /// </summary>
        public void RefreshList(List<LeaderBoardPlayerInfo> _info)
        {
            _m_vGridType = LeaderBoardType.Player;
            if (null != _info)
            {
                _m_lPlayerList = _info; 
            }
            else
            {
                _m_lPlayerList.Clear();
            }
            
            setItemCount(_m_lPlayerList.Count);
            // A false flag suppresses scrolling for this one refresh and re-arms it, so the next
            // refresh scrolls to the top again; while it stays true, every refresh scrolls to the
            // top.
            if (!Singleton<OtherPlayerCityBuildingMgr>.instance.needRefreshTop)
			{
				Singleton<OtherPlayerCityBuildingMgr>.instance.needRefreshTop = true;
			}
			else
			{
				moveToRealTop();
			}
        }

        /// <summary>
        /// Same flow as the player overload, but for guild rows.
        /// </summary>
        public void RefreshList(List<LeaderBoardGuildInfo> _info)
        {
            _m_vGridType = LeaderBoardType.Guild;
            if (null != _info)
            {
                _m_lGuildList = _info; 
            }
            else
            {
                _m_lGuildList.Clear();
            }
            
            setItemCount(_m_lGuildList.Count);
            if (!Singleton<OtherPlayerCityBuildingMgr>.instance.needRefreshTop)
			{
				Singleton<OtherPlayerCityBuildingMgr>.instance.needRefreshTop = true;
			}
			else
			{
				moveToRealTop();
			}
        }
        
        /// <summary>
        /// Same flow again, for arena opponent rows.
        /// </summary>
        public void RefreshList(List<GC2GS.GC2GS_Arena1OpponestInfo> _info)
        {
            _m_vGridType = LeaderBoardType.Arena;
            if (null != _info)
            {
                _m_lArenaList = _info; 
            }
            else
            {
                _m_lArenaList.Clear();
            }
            
            setItemCount(_m_lArenaList.Count);
            if (!Singleton<OtherPlayerCityBuildingMgr>.instance.needRefreshTop)
			{
				Singleton<OtherPlayerCityBuildingMgr>.instance.needRefreshTop = true;
			}
			else
			{
				moveToRealTop();
			}
        }
    }
}
