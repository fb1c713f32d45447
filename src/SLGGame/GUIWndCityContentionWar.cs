/*
 * Drives the city hegemony window, which has one tab per area type, a city grid for the normal
 * areas and a separate Dreamland panel. OpenWnd sets initView, asks the server for city info and
 * hegemony state, and subscribes to UPDATE_WORLDCITY_HEGEMONY. When that update arrives,
 * OnUpdateHegemony caches the WorldCityDic entry with key 26 as dreamlandInfo, then shows or
 * refreshes the window. A show with initView set clears the selected tab and runs RefreshWnd;
 * later shows only redraw the countdown. While visible, the window also listens for reward updates
 * and the per-second timer, and hiding removes all three subscriptions.
 */
using GarvaFen;
using cn.bmob.io;
using fogs.proto.msg;
using System;
using System.Collections.Generic;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    //Hotfix(
    public partial class GUIWndCityContentionWar : SLGBasicUIWnd<GUIWndCityContentionWar, GUIMonoCityContentionWar>
    {
        /// <summary>
        /// initView starts true so the first show does a full rebuild. cityList is created once
        /// here and reused, being cleared on every tab selection.
        /// </summary>
        public GUIWndCityContentionWar() : base(EALUIWndLayer.NORMAL)
        {
            initView=true;
            cityList = new List<int>();
        }
        #region 重写父类属性
        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoCityContentionWar.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoCityContentionWar.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }
        #endregion
        protected override void _onWndInitDone()
        {
            
            // Tabs are keyed by their tabType cast to sbyte, and a second tab with the same type
            // is skipped. RefreshTabState and RefreshWnd later look up keys 1 to 4 here.
            _m_lTabAreaDic = new Dictionary<int, GUIWndSubHegemonyAreaTab>();
            if (wnd.areaTabList != null)
            {
                for (int i = 0; i < wnd.areaTabList.Count; i++)
                {
                   tmpTabWndArea = new GUIWndSubHegemonyAreaTab(wnd.areaTabList[i]);
                   tmpTabWndArea.clickSelectDelegate = new Action<GUIWndSubHegemonyAreaTab>(SetSelectTab);
                   if (!_m_lTabAreaDic.ContainsKey((sbyte)tmpTabWndArea.tabType))
                   {
                       _m_lTabAreaDic.Add((sbyte)tmpTabWndArea.tabType, tmpTabWndArea);
                   }
                }
            }

            if (null != wnd.monoCityContentionWarGrid)
            {
                // Both grids use the same class on different prefabs. The first lists cities for
                // the normal areas; the second serves the Dreamland panel.
                _m_wGUIWndCityContentionWarGrid = new GUIWndCityContentionWarGrid(wnd.monoCityContentionWarGrid);
            }
            if (null != wnd.monoCityContentionDreamlandGrid)
            {
                _m_wGUIWndCityContentionDreamlandGrid = new GUIWndCityContentionWarGrid(wnd.monoCityContentionDreamlandGrid);
            }
            if(null != wnd.imgGuildFlag)
            {
                imgGuildFlag = new WCGGuiWndSprite(wnd.imgGuildFlag);
            }
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnRule, OnClickRule); 
            // Both gift buttons share OnClickGift, which sends the request for the area type of
            // the currently selected info.
            ALUGUICommon.combineBtnClick(wnd.btnNormalGift, OnClickGift);
            ALUGUICommon.combineBtnClick(wnd.btnDreamlandGift, OnClickGift);
            ALUGUICommon.combineBtnClick(wnd.btnDreamlandKing, OnClickDreamlandKing);
            ALUGUICommon.combineBtnClick(wnd.btnDreamlandReward, OnClickDreamlandReward);
            
        }

        protected override void _onShowWnd()
        {
            if (_m_wGUIWndCityContentionWarGrid != null)
            {
                _m_wGUIWndCityContentionWarGrid.showWnd();
            }
            if (_m_wGUIWndCityContentionDreamlandGrid != null)
            {
                _m_wGUIWndCityContentionDreamlandGrid.showWnd();
            }
            // A full rebuild resets the selection first, so RefreshWnd picks the default tab
            // rather than reselecting the old one.
            if (initView)
            {
                if (null != curSelectTab)
                {
                    curSelectTab.SetSelected(false);
                    curSelectTab = null;
                    info = null;
                }
                RefreshWnd();
                initView = false;
            }
            else
            {
                // Without a rebuild, only the countdown of the current info is redrawn right away
                // instead of waiting for the next timer tick.
                OnUpdateSecond(null);
            }
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_WORLDCITY_HEGEMONY_REWARD, OnUpdateReward);
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, OnUpdateSecond);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_HEGEMONY_REWARD, OnUpdateReward);
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, OnUpdateSecond);
            // The hegemony subscription is added in OpenWnd rather than in _onShowWnd, so it lasts
            // until the next hide, and another OpenWnd adds it again.
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_HEGEMONY, OnUpdateHegemony);
        }

        protected override void _onReset()
        {
        }
        protected override void _onDiscard()
        {
            curSelectTab = null;
            info = null;
            if (null != imgGuildFlag)
            {
                imgGuildFlag.discardTexture();
                imgGuildFlag.discard();
                imgGuildFlag = null;
            }
        }
        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }
        private void OnClickRule(GameObject _go)
        {
            //提示
            SLGBasicUIWnd<GUIWndCityTeaching, GUIMonoCityTeaching>.instance.showWnd();
        }
        private void OnClickGift(GameObject _go)
        {
            // Gift requests need a selected area. Until SetSelectTab has set info, a click sends
            // nothing.
            if (info == null)
            {
                return;
            }
            WCGGSClientListener.instance.sendMesByLog(GCWriter_005_054_GetArenaOpenGift.make_005_054_GetArenaOpenGift(info.areaType));
        }

        private void OnClickDreamlandKing(GameObject _go)
        {
            // The world-map menu is reset to None before the king window opens.
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.SetWorldMapMenuType(WorldMapMenuType.None, Vector2.zero);
            SLGBasicUIWnd<GUIWndKing, GUIMonoKing>.instance.showWnd();
        }
        private void OnClickDreamlandReward(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndCityContentionWarBestow, GUIMonoCityContentionWarBestow>.instance.showWnd();
        }
        public void OpenWnd()
        {
            // initView is set before the requests go out, so the show or refresh triggered by the
            // hegemony reply rebuilds the whole view.
            initView = true;
            WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_005_039_GetCityInfoList());
            WCGGSClientListener.instance.sendMesByLog(GCWriter_005_053_GetCityHegemonyState.make_005_053_GetCityHegemonyState());
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_WORLDCITY_HEGEMONY, OnUpdateHegemony);
        }
        /// <summary>
        /// 获取教学按钮指向对象
        /// </summary>
        /// <returns></returns>
        public GameObject GetTutorialPosGo()
        {
            if (null == wnd)
                return null;

            return wnd.btnRule;
        }
        private void SetSelectTab(GUIWndSubHegemonyAreaTab _tab)
        {
            if (_tab == null)
            {
                return;
            }
            if (null != curSelectTab)
            {
                curSelectTab.SetSelected(false);
            }
            curSelectTab = _tab;
            curSelectTab.SetSelected(true);
            // With no hegemony state received yet, the tab is still marked selected, but info and
            // the panels are left unchanged.
            if (Singleton<WorldMapCityMgr>.instance.cityHegemonyDic.Count == 0)
            {
                Debug.LogError("005_053没有下发对应的城市争霸信息");
                return;
            }
            // info comes from the shared manager by the tab's type, so it reflects whatever state
            // the last server update stored there.
            info =  Singleton<WorldMapCityMgr>.instance.cityHegemonyDic[(sbyte)curSelectTab.tabType];
            var refData = info.refHegemony;
            if (_m_wGUIWndCityContentionWarGrid != null)
            {
                // cityList is filled from the area's ref data, then sorted by SortCityLevel. It is
                // built only when the normal grid exists, yet the Dreamland grid is also given
                // this list.
                cityList.Clear();
                for(int i = 0; i < refData.ContainCityListLength; i++)
                {
                    cityList.Add(refData.ContainCityList(i));
                }
                cityList.Sort(SortCityLevel);
            }
            // Exactly one of the two panels is visible, chosen by whether the selected tab is
            // Dreamland.
            ALUGUICommon.setGameObjEnable(wnd.goNormalInfo, curSelectTab.tabType != EnumHegemonyAreaType.Dreamland);
            ALUGUICommon.setGameObjEnable(wnd.goDreamland, curSelectTab.tabType == EnumHegemonyAreaType.Dreamland);
            if (curSelectTab.tabType != EnumHegemonyAreaType.Dreamland)
            {
                // The slider shows only during Shield, and the click tips show in every other
                // state; the slider values are updated either way.
                ALUGUICommon.setGameObjEnable(wnd.goSlider, info.state == CityHegemonyState.Shield);
                ALUGUICommon.setGameObjEnable(wnd.goClickTips, info.state != CityHegemonyState.Shield);
                SetSlider(wnd.slider, wnd.txtSliderTime, info.remainTime);
                ALUGUICommon.setGameObjEnable(wnd.btnNormalGift, info.hasGift);
                ALUGUICommon.setLabelTxt(wnd.txtOpenTips, SLGLanguageSqlite.instance.getLanguage("DreamCompetition", SLGLanguageSqlite.instance.GetLanguage(refData.AreaName)));
                _m_wGUIWndCityContentionWarGrid.setItemsList(cityList);

            }
            else
            {
                SetSlider(wnd.sliderDreamland, wnd.txtSliderDreamlandTime, info.remainTime);
                ALUGUICommon.setGameObjEnable(wnd.btnDreamlandGift, info.hasGift);
                // Opening, Scramble and Truce share one tip text. Any other state leaves the
                // previous text in place.
                switch (info.state)
                {
                    case CityHegemonyState.Shield:
                        ALUGUICommon.setLabelTxt(wnd.txtDreamlandTips, SLGLanguageSqlite.instance.getLanguage("DreamCompetition", SLGLanguageSqlite.instance.GetLanguage(refData.AreaName)));
                        break;
                    case CityHegemonyState.Opening:
                    case CityHegemonyState.Scramble:
                    case CityHegemonyState.Truce:
                        ALUGUICommon.setLabelTxt(wnd.txtDreamlandTips, SLGLanguageSqlite.instance.GetLanguage("$OccupyTips1"));
                        break;
                }
                ALUGUICommon.setGameObjEnable(wnd.btnDreamlandGift, info.hasGift);
                _m_wGUIWndCityContentionDreamlandGrid.setItemsList(cityList);
                // An ownGuildId of 0 is treated as no occupying guild, and the label shows the
                // localized placeholder instead of a guild name.
                if (dreamlandInfo.ownGuildId!= 0)
                {
                    ALUGUICommon.setLabelTxt(wnd.txtDreamlandOccupy, TransitionUtil.GetNameWithGuildCode(dreamlandInfo.guildCode, dreamlandInfo.guildName));
                }
                else
                {
                    ALUGUICommon.setLabelTxt(wnd.txtDreamlandOccupy, SLGLanguageSqlite.instance.getLanguage("TheOccupyingGuild", SLGLanguageSqlite.instance.GetLanguage("MilitaryRankAmountNot")));
                }
                if (null != imgGuildFlag)
                {
                    ALUGUICommon.setGameObjEnable(wnd.imgGuildFlag, dreamlandInfo.ownGuildId != 0);
                    // The flag texture is only replaced when flagInfo is non-empty; otherwise the
                    // image keeps whatever texture it had.
                    if (!string.IsNullOrEmpty(dreamlandInfo.flagInfo))
                    {
                        TransitionUtil.SetGuildFlagIcon(dreamlandInfo.flagInfo, imgGuildFlag);
                    }
                }
            }
        }

        /// <summary>
        /// 刷新所有Tab红点
        /// </summary>
        private void RefreshTabState()
        {
            // Area types 1 to 4 are refreshed one by one. The tab under key 4 is then moved to the
            // front of its siblings when its state is not Shield, and to the end when it is.
            RefreshTabState(1);
            RefreshTabState(2);
            RefreshTabState(3);
            RefreshTabState(4);
            GUIWndSubHegemonyAreaTab tabDream = _m_lTabAreaDic[4];
            if (Singleton<WorldMapCityMgr>.instance.cityHegemonyDic.ContainsKey(4))
            {
                if (Singleton<WorldMapCityMgr>.instance.cityHegemonyDic[4].state != CityHegemonyState.Shield)
                {
                    tabDream.wnd.gameObject.transform.SetAsFirstSibling();
                }
                else
                {
                    tabDream.wnd.gameObject.transform.SetAsLastSibling();
                }
            }
        }

        /// <summary>
        /// 刷新指定类型的红点
        /// </summary>
        private void RefreshTabState(int _type)
        {
            // A missing area type is logged and skipped, so the remaining tabs still refresh.
            if (!Singleton<WorldMapCityMgr>.instance.cityHegemonyDic.ContainsKey(_type))
            {
                Debug.LogError("005_053没有下发对应的城市争霸信息 type = " + _type);
                return;
            }
            _m_lTabAreaDic[_type].SetBgState(Singleton<WorldMapCityMgr>.instance.cityHegemonyDic[_type].state);
            _m_lTabAreaDic[_type].SetRed(Singleton<WorldMapCityMgr>.instance.cityHegemonyDic[_type].hasGift);
            _m_lTabAreaDic[_type].SetBatteStete();
        }

        private void RefreshWnd()
        {
            RefreshTabState();
            // The default tab is key 4 unless that area is in Shield, in which case key 1 is used.
            // An existing curSelectTab wins over the default, so a refresh reselects it and
            // rereads its info.
            var tabIdx = Singleton<WorldMapCityMgr>.instance.cityHegemonyDic[4].state == CityHegemonyState.Shield ? 1 : 4;

            //刷新之后处理选中
            SetSelectTab(curSelectTab ?? _m_lTabAreaDic[tabIdx]);
        }
        private void OnUpdateReward(object _obj)
        {
            // After the tab badges are refreshed, only the gift button of the currently selected
            // area is updated.
            RefreshTabState();
            var areaType = (EnumHegemonyAreaType)info.areaType;
            switch (areaType)
            {
                case EnumHegemonyAreaType.Border:
                case EnumHegemonyAreaType.Rich:
                case EnumHegemonyAreaType.Gold:
                    ALUGUICommon.setGameObjEnable(wnd.btnNormalGift, info.hasGift);
                    break;
                case EnumHegemonyAreaType.Dreamland:
                    ALUGUICommon.setGameObjEnable(wnd.btnDreamlandGift, info.hasGift);
                    break;
            }
        }
        private void OnUpdateSecond(object _obj)
        {
            if (info == null)
            {
                return;
            }
            // Redrawing stops once remainTime reaches 0 or below. This method only reads
            // info.remainTime and never changes it.
            if (info.remainTime <= 0)
            {
                return;
            }
            var areaType = (EnumHegemonyAreaType)info.areaType;
            switch (areaType)
            {
                case EnumHegemonyAreaType.Border:
                case EnumHegemonyAreaType.Rich:
                case EnumHegemonyAreaType.Gold:
                    SetSlider(wnd.slider, wnd.txtSliderTime, info.remainTime);
                    break;
                case EnumHegemonyAreaType.Dreamland:
                    SetSlider(wnd.sliderDreamland, wnd.txtSliderDreamlandTime, info.remainTime);
                    break;
            }

        }
        private void SetSlider(Slider _slider, Text _time, int _remainTimes)
        {
            // The state maps to a language key. Opening and any unlisted state keep the default
            // "DreamCompetition1".
            string cityState = "DreamCompetition1";
            switch (info.state)
            {
                case CityHegemonyState.Shield:
                    cityState = "DreamCompetition1";
                    break;
                case CityHegemonyState.Scramble:
                    cityState = "ContentionPeriod";
                    break;
                case CityHegemonyState.Truce:
                    cityState = "ArmisticePeriod";
                    break;
            }
            ALUGUICommon.setLabelTxt(wnd.txtSliderCityState, SLGLanguageSqlite.instance.GetLanguage(cityState));
            ALUGUICommon.setLabelTxt(_time, TimeUtil.ConvertSecondsToStringByActivity(info.remainTime, true));
            // The float cast keeps the division from truncating. For example, 1800 seconds left of
            // 3600 opening hours gives 0.5 rather than 0.
            ALUGUICommon.setSliderScale(_slider, (float)info.remainTime / info.refHegemony.OpeningHours);
        }
        private void OnUpdateHegemony(object _obj)
        {
            // Each hegemony update reloads dreamlandInfo before any drawing, because SetSelectTab
            // reads it for the Dreamland panel.
            dreamlandInfo = Singleton<WorldMapCityMgr>.instance.WorldCityDic[26];
            if (isShow)
            {
                RefreshWnd();
            }
            else
            {
                // The first update after OpenWnd shows the window, and since initView is still
                // set, _onShowWnd performs the full rebuild.
                showWnd();
            }
        }

        /// <summary>
        /// Higher city level comes first, with ties broken by ascending ref Id. For example, levels
        /// 5 and 3 put the level-5 city first, and two level-5 cities with Ids 12 and 7 are ordered
        /// 7 then 12.
        /// </summary>
        private int SortCityLevel(int c1, int c2)
        {
            var compareInt = 0;
            var cc1 = Singleton<WorldMapCityMgr>.instance.WorldCityDic[c1];
            var cc2 = Singleton<WorldMapCityMgr>.instance.WorldCityDic[c2];
            compareInt = cc2.level.CompareTo(cc1.level);
            if (compareInt == 0)
            {
                var refIdC1 = cc1.refData.Id;
                compareInt = refIdC1.CompareTo(cc2.refData.Id);
            }
            return compareInt;
        }

    }
    //Hotfix)
}
