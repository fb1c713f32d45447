/*
 * Runs the popup window that lists one city's grids, a city-map panel per occupancy size, and the
 * garrison slots. At init it wraps every city-map sub-window and every garrison sub-window.
 * RefreshWorldGridInfo picks the panel for the city's occupancy and fills the title. While the
 * window is shown it listens for UPDATE_WORLDCITY_GRIDINFO. Each message looks up the city in the
 * world-city manager and refills the grid name, owning guild, army counts and garrison slots, then
 * tells the active city panel which grid to highlight.
 */
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 世界城市格子内.
    /// </summary>
    public class GUIWndWorldGridInfo : SLGBasicUIWnd<GUIWndWorldGridInfo, GUIMonoWorldGridInfo>
    {
        //--------------------------------引用C#对象-----------------------------
        List<GUIWndWorldGridCityInfo> _m_wGridCityInfoList = null;

        /// <summary>
        /// One entry per garrison slot object; RefreshGridInfo shows at most this many players.
        /// </summary>
        List<GUIWndWorldGridGarrisonPlayerInfo> _m_wGarrisonPlayerInfoList = null;

        /// <summary>
        /// Index of the city panel shown by RefreshWorldGridInfo, so hiding the window can reset
        /// that panel's animation.
        /// </summary>
        private int _m_vCityIndex = 0;
        //--------------------------------构造方法-----------------------------
        public GUIWndWorldGridInfo()
          : base(EALUIWndLayer.ADDITION)
        {
        }
        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoWorldGridInfo.assetPath;
            }
        }
        protected override string _monoObjName
        {
            get
            {
                return GUIMonoWorldGridInfo.objName;
            }
        }
        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }
        //-------------------------------接口实现-----------------------------
        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }
            //简单数据处理.
            _m_wGridCityInfoList = new List<GUIWndWorldGridCityInfo>();
            if (null != wnd.monoCityList)
            {
                for (int i = 0; i < wnd.monoCityList.Count; i++)
                {
                    _m_wGridCityInfoList.Add(new GUIWndWorldGridCityInfo(wnd.monoCityList[i]));
                }
            }

            _m_wGarrisonPlayerInfoList = new List<GUIWndWorldGridGarrisonPlayerInfo>();
            if (null != wnd.monoGarrisonPlayerList)
            {
                for (int i = 0; i < wnd.monoGarrisonPlayerList.Count; i++)
                {
                    _m_wGarrisonPlayerInfoList.Add(new GUIWndWorldGridGarrisonPlayerInfo(wnd.monoGarrisonPlayerList[i]));
                }
            }
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickBtnClose);
        }
        /// <summary>
        /// 界面显示事件.
        /// </summary>
        protected override void _onShowWnd()
        {
            // The grid-update handler is attached only while the window is visible; _onHideWnd
            // removes it again.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_WORLDCITY_GRIDINFO, new MsgCallBack(UpdateGridInfo));
        }
        /// <summary>
        /// 界面隐藏事件.
        /// </summary>
        protected override void _onHideWnd()
        {
            // Hiding the child panel runs its hide handler, which rewinds its grid highlight.
            if (null != _m_wGridCityInfoList && _m_wGridCityInfoList.Count > _m_vCityIndex)
            {
                _m_wGridCityInfoList[_m_vCityIndex].hideWnd();
            }
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_GRIDINFO, new MsgCallBack(UpdateGridInfo));
        }
        /// <summary>
        /// 重置界面.
        /// </summary>
        protected override void _onReset()
        {
            if (_m_wGridCityInfoList.Count > 0)
            {
                _m_wGridCityInfoList.Clear();
            }
            if (_m_wGarrisonPlayerInfoList.Count > 0)
            {
                _m_wGarrisonPlayerInfoList.Clear();
            }
        }
        /// <summary>
        /// 销毁界面.
        /// </summary>
        protected override void _onDiscard()
        {
            if (_m_wGridCityInfoList.Count > 0)
            {
                _m_wGridCityInfoList.Clear();
            }

            if (_m_wGarrisonPlayerInfoList.Count > 0)
            {
                _m_wGarrisonPlayerInfoList.Clear();
            }

            _m_wGridCityInfoList = null;
            _m_wGarrisonPlayerInfoList = null;
        }

        private void UpdateGridInfo(object _params)
        {
            // The message payload is cast straight to SlgMsgGrid and carries the city and grid to
            // refresh.
            SlgMsgGrid gridInfo = (SlgMsgGrid)_params;
            int cityID = gridInfo.cityId;
            int gridID = gridInfo.gridId;
            // Updates for cities not in the manager's dictionary are ignored.
            if (Singleton<WorldMapCityMgr>.instance.WorldCityDic.ContainsKey(cityID))
            {
                RefreshGridInfo(Singleton<WorldMapCityMgr>.instance.WorldCityDic[cityID], gridID);
            }
        }

        private void RefreshGridInfo(WorldCityInfo _cityInfo, int _gridID)
        {
            // gridID is 1-based, so a list of 4 grids accepts IDs up to 4 and rejects 5.
            if (null == _cityInfo.gridInfoList || _cityInfo.gridInfoList.Count < _gridID)
            {
                return;
            }
            // Occupy minus 3 selects the panel: occupancy 3 uses panel 0 and occupancy 5 uses
            // panel 2. The Count check skips highlighting when no such panel exists.
            if (_m_wGridCityInfoList.Count > _cityInfo.refData.Occupy - 3)
            {
                _m_wGridCityInfoList[_cityInfo.refData.Occupy - 3].SetGridCity(_gridID);
            }

            WorldCityGridInfo _gridInfo = _cityInfo.gridInfoList[_gridID - 1];
            //名称调用Language里的.
            ALUGUICommon.setLabelTxt(wnd.txtGridName, SLGLanguageSqlite.instance.getLanguage(StringUtil.StringBuild(
                "GridName_", _cityInfo.refData.Occupy, "_", _gridID)));

            ALUGUICommon.setLabelTxt(wnd.txtGuildName, Singleton<WorldMapCityMgr>.instance.GetBelongGuildString(_gridInfo));
            // Shown as current/maximum, e.g. "2/5" NPC teams.
            ALUGUICommon.setLabelTxt(wnd.txtArmyNum, StringUtil.StringBuild(_gridInfo.npcTeamListNum, "/", _gridInfo.npcTeamNum));
            ALUGUICommon.setLabelTxt(wnd.txtArmyPower, _cityInfo.refDataLevel.ArmyPower);

            ALUGUICommon.setLabelTxt(wnd.txtGarrisonNum, StringUtil.StringBuild(_gridInfo.playerTeamListNum, "/", _gridInfo.playerTeamNum));
            // Slots below playerTeamNum are shown and the rest hidden. Shown slots past the actual
            // player list get an empty name. With playerTeamNum 3, one player and 5 slots: slot 0
            // shows the player, slots 1–2 are shown empty, and slots 3–4 are hidden.
            for (int i = 0; i < _m_wGarrisonPlayerInfoList.Count; i++)
            {
                if (i >= _gridInfo.playerTeamNum)
                {
                    _m_wGarrisonPlayerInfoList[i].hideWnd();
                }
                else
                {
                    _m_wGarrisonPlayerInfoList[i].showWnd();
                    if (i >= _gridInfo.playerTeamList.Count)
                    {
                        _m_wGarrisonPlayerInfoList[i].SetGarrisonPlayer(string.Empty);
                    }
                    else
                    {
                        _m_wGarrisonPlayerInfoList[i].SetGarrisonPlayer(_gridInfo.playerTeamList[i].name, _gridInfo.playerTeamList[i].power);
                    }
                }
            }
        }


        private void OnClickBtnClose(GameObject _obj)
        {
            hideWnd();
        }

        public void RefreshWorldGridInfo(WorldCityInfo _cityInfo)
        {
            ALUGUICommon.setLabelTxt(wnd.txtTitleName, SLGLanguageSqlite.instance.getLanguage(_cityInfo.refData.Name));
            ALUGUICommon.setLabelTxt(wnd.txtTitleLv, SLGLanguageSqlite.instance.getLanguage("Level", _cityInfo.level));

            for (int i = 0; i < _m_wGridCityInfoList.Count; i++)
            {
                // Only the panel for this city's occupancy is shown. Its index is remembered in
                // _m_vCityIndex for the hide handler and the grid refresh.
                if (_cityInfo.refData.Occupy - 3 == i)
                {
                    _m_vCityIndex = i;
                    _m_wGridCityInfoList[i].SetCityMap(_cityInfo.refData);
                    _m_wGridCityInfoList[i].showWnd();
                }
                else
                {
                    _m_wGridCityInfoList[i].hideWnd();
                }
            }
            // Occupancy 5 has two layouts: goPrefab5 for capitals and goPrefab4 for other cities.
            if (_cityInfo.refData.Occupy == 5)
            {
                ALUGUICommon.setGameObjEnable(wnd.goPrefab5, _cityInfo.refData.CityType == SLGGame.RefData.EnumCityType.Capital);
                ALUGUICommon.setGameObjEnable(wnd.goPrefab4, _cityInfo.refData.CityType != SLGGame.RefData.EnumCityType.Capital);
            }
        }
    }
}
