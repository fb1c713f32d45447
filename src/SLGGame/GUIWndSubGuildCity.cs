/*
 * Drives the guild city tab, which has three panels: owned cities, the total buffs those cities
 * give, and the cities that can be visited. Showing the tab asks the server for the guild's cities
 * and the world city list. It then installs RefreshWnd and RefreshVisitCityData as the callbacks
 * for the two replies. RefreshWnd merges each city's science buffs by id and fills every science
 * type, padding missing ones with zero-level entries. RefreshVisitCityData filters the world
 * cities into the visit grid. The upgrade, give-up and cancel buttons act on clickCityInfo, and
 * hiding the tab clears it.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndSubGuildCity : _ATALBasicUISubWnd<GUIMonoSubGuildCity>
    {
        /// <summary>
        /// Sets up the reusable collections that both refresh methods clear and refill on every
        /// reply.
        /// </summary>
        public GUIWndSubGuildCity(GUIMonoSubGuildCity _wnd) : base(_wnd)
        {
            buffInfoList = new List<CityBuffInfo>();
            buffInfoDic = new Dictionary<int, CityBuffInfo>();
            cityInfoList = new List<WorldCityInfo>();
            noVisitCityList = new List<int>();
        }


        /// <summary>
        /// Each child panel is built only when its mono is assigned, so every later call on a child
        /// checks it for null. All three tab toggles share OnTogChange.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null != wnd.monoGuildCityContainer)
            {
                wndGuildCityContainer = new GUIWndGuildCityContainer(wnd.monoGuildCityContainer);
            }

            if (null != wnd.monoCityBuffContainer)
            {
                wndCityBuffContainer = new GUIWndCityBuffContainer(wnd.monoCityBuffContainer);
            }

            if (null != wnd.monoVisitCityGrid)
            {
                wndVisitCityGrid = new GUIWndVisitCityGrid(wnd.monoVisitCityGrid);
            }
           
            wnd.togCity.onValueChanged.AddListener(OnTogChange);
            wnd.togBuff.onValueChanged.AddListener(OnTogChange);
            wnd.togCityVisit.onValueChanged.AddListener(OnTogChange);
            ALUGUICommon.combineBtnClick(wnd.btnUpgrade, OnUpgradeCity);
            ALUGUICommon.combineBtnClick(wnd.btnGiveUp, OnGiveUpCity);
            ALUGUICommon.combineBtnClick(wnd.btnCancelGiveUp, OnClickCancelGiveUp);
        }

        protected override void _onShowWnd()
        {
            // The request goes out before the callback is attached, so the reply is expected to
            // arrive after this method returns. The same handler is removed in _onHideWnd, so each
            // show adds it exactly once.
            GuildMgr.instance.Send_GCWriter_010_041_GuildOwnCityList();
            GuildMgr.instance.GetWorldCityInfoCallBack += RefreshWnd;
            if (wndGuildCityContainer != null)
            {
                wndGuildCityContainer.showWnd();
            }

            if (wndCityBuffContainer != null)
            {
                wndCityBuffContainer.showWnd();
            }

            if (wndVisitCityGrid != null)
            {
                wndVisitCityGrid.showWnd();
            }
            // The world city list reply reaches RefreshVisitCityData through reqCityListAction,
            // which is assigned on the next line.
            WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_005_039_GetCityInfoList());
            WorldMapCityMgr.instance.reqCityListAction = RefreshVisitCityData;
        }

        protected override void _onHideWnd()
        {
            // Resets the tab to the city page for the next time it opens. The upgrade/give-up
            // popup and the selected city are cleared so no stale city can be acted on.
            wnd.togCity.isOn = true;
            wnd.togBuff.isOn = false;
            GuildMgr.instance.GetWorldCityInfoCallBack -= RefreshWnd;
           
            ALUGUICommon.setGameObjDisable(GUIWndGuild.instance.goUpgradeOrGiveUp);
            clickCityInfo = null;
            if (wndGuildCityContainer != null)
            {
                wndGuildCityContainer.hideWnd();
            }

            if (wndCityBuffContainer != null)
            {
                wndCityBuffContainer.hideWnd();
            }

            if (wndVisitCityGrid != null)
            {
                wndVisitCityGrid.hideWnd();
            }
        }

        protected override void _onReset()
        {
            if (wndGuildCityContainer != null)
            {
                wndGuildCityContainer.resetWnd();
            }

            if (wndCityBuffContainer != null)
            {
                wndCityBuffContainer.resetWnd();
            }

            if (wndVisitCityGrid != null)
            {
                wndVisitCityGrid.resetWnd();
            }
        }

        /// <summary>
        /// Each child is discarded and then nulled, so the null checks elsewhere skip it
        /// afterwards.
        /// </summary>
        protected override void _onDiscard()
        {
            if (wndGuildCityContainer != null)
            {
                wndGuildCityContainer.discard();
            }

            wndGuildCityContainer = null;

            if (wndCityBuffContainer != null)
            {
                wndCityBuffContainer.discard();
            }

            wndCityBuffContainer = null;

            if (wndVisitCityGrid != null)
            {
                wndVisitCityGrid.discard();
            }

            wndVisitCityGrid = null;
        }

        void OnTogChange(bool _value)
        {
            // Only a true value is handled. Panel visibility is then read from all three toggles'
            // isOn, so it does not matter which toggle raised the event.
            if (_value)
            {
                ALUGUICommon.setGameObjDisable(GUIWndGuild.instance.goUpgradeOrGiveUp);
                ALUGUICommon.setGameObjEnable(wnd.goCity, wnd.togCity.isOn);
                ALUGUICommon.setGameObjEnable(wnd.goBuff, wnd.togBuff.isOn);
                ALUGUICommon.setGameObjEnable(wnd.goCityVisit, wnd.togCityVisit.isOn);
            }
        }

        private void OnUpgradeCity(GameObject _go)
        {
            // Any pending raycast action runs once and is then cleared so it cannot run a second
            // time. The same pattern appears in OnGiveUpCity.
            if (null != GuildMgr.instance.cityRaycastAction)
            {
                GuildMgr.instance.cityRaycastAction();
                GuildMgr.instance.cityRaycastAction = null;
            }

            GUIWndGuildCityUpgrade.instance.OpenWnd(clickCityInfo);
            ALUGUICommon.setGameObjDisable(GUIWndGuild.instance.goUpgradeOrGiveUp);
        }

        private void OnGiveUpCity(GameObject _go)
        {
            if (null != GuildMgr.instance.cityRaycastAction)
            {
                GuildMgr.instance.cityRaycastAction();
                GuildMgr.instance.cityRaycastAction = null;
            }

            ALUGUICommon.setGameObjDisable(GUIWndGuild.instance.goUpgradeOrGiveUp);

            // The abandon request is sent only from the confirm callback. It uses clickCityInfo's
            // sid as it stands when the player confirms.
            GUIWndGeneralConfirm.instance.OpenShowInfoWnd(
                SLGLanguageSqlite.instance.GetLanguage("ConfirmAbandonWorldCity"),
                () =>
                {
                    WCGGSClientListener.instance.sendMesByLog(
                        GCWriter_010_042_GuildAbandonOwnCity.make_010_042_GuildAbandonOwnCity(clickCityInfo.sid));
                }, null, true);
        }

        private void OnClickCancelGiveUp(GameObject _go)
        {
            ALUGUICommon.setGameObjDisable(GUIWndGuild.instance.goUpgradeOrGiveUp);

            GUIWndGeneralConfirm.instance.OpenShowInfoWnd(
                SLGLanguageSqlite.instance.GetLanguage("ConfirmCancelAbandonWorldCity"),
                () =>
                {
                    WCGGSClientListener.instance.sendMesByLog(
                        GCWriter_010_064_GuildAbandonCancel.make_010_064_GuildAbandonCancel(clickCityInfo.sid));
                },
                null, true);
        }
        public void OpenWnd()
        {
            showWnd();
        }

        /// <summary>
        /// Called with the guild's owned cities keyed by id. It refreshes the visit counter, the
        /// city list and the buff list.
        /// </summary>
        private void RefreshWnd(Dictionary<long, GuildCityInfo> _worldCityInfoDic)
        {
            // Shows remaining over total visits. Subtraction runs before string concatenation, so
            // a daily limit of 5 with 2 used gives "3/5".
            ALUGUICommon.setLabelTxt(wnd.txtCityVisitTimes, GeneralTable.Instance.VisitDailyTime -
                                              GuildMgr.instance.visitCityTimes + "/" +
                                              GeneralTable.Instance.VisitDailyTime);
            if (wndGuildCityContainer != null)
            {
                wndGuildCityContainer.SetItemList(_worldCityInfoDic);
            }

            buffInfoDic.Clear();
            // A buff id granted by several cities becomes one entry whose value is the sum of all
            // of them. For example, two cities giving science 7 at values 10 and 15 produce one
            // entry with value 25. The first city's CityBuffInfo object is the one kept and
            // mutated.
            foreach (GuildCityInfo info in _worldCityInfoDic.Values)
            {
                for (int i = 0; i < info.refData.CityScienceLength; i++)
                {
                    CityBuffInfo buffInfo = new CityBuffInfo();
                    buffInfo.SetData(info.refData.CityScience(i), info.level);

                    if (!buffInfoDic.ContainsKey(info.refData.CityScience(i)))
                    {
                        buffInfoDic.Add(info.refData.CityScience(i), buffInfo);
                    }
                    else
                    {
                        buffInfoDic[info.refData.CityScience(i)].typeValue.value += buffInfo.typeValue.value;
                    }
                }
            }

            buffInfoList.Clear();

            // Builds the list in science-type table order. Every type appears once, and types no
            // owned city grants get a level-0 placeholder. Ids found in buffInfoDic but absent
            // from the table are not shown.
            for (int i = 0; i < CityScienceTypeDocTable.Count; ++i)
            {
                CityScienceTypeDoc scienceTypeDoc = CityScienceTypeDocTable.CityScienceTypeDocs(i);
                if (buffInfoDic.ContainsKey(scienceTypeDoc.Id))
                {
                    buffInfoList.Add(buffInfoDic[scienceTypeDoc.Id]);
                }
                else
                {
                    CityBuffInfo buffInfo = new CityBuffInfo();
                    buffInfo.SetData(scienceTypeDoc.Id, 0);
                    buffInfoList.Add(buffInfo);
                }
            }

            buffInfoList.Sort(BuffSort);

            if (wndCityBuffContainer != null)
            {
                wndCityBuffContainer.SetItemList(buffInfoList);
            }
        }

        /// <summary>
        /// Rebuilds the visitable list from WorldMapCityMgr's current cities each time the city
        /// list reply arrives.
        /// </summary>
        private void RefreshVisitCityData()
        {
            noVisitCityList.Clear();
            for (int i = 0; i < GeneralTable.Instance.NoVisitCityListLength; i++)
            {
                noVisitCityList.Add(GeneralTable.Instance.NoVisitCityList(i));
            }

            cityInfoList.Clear();
            foreach (var VARIABLE in WorldMapCityMgr.instance.WorldCityDic.Values)
            {
                // Cities with no owning guild (id 0) are never listed. Cities on the configured
                // no-visit list are kept only if the player's own guild owns them.
                if (VARIABLE.ownGuildId == 0) continue;
                if (noVisitCityList.Contains(VARIABLE.refData.Id) &&
                    VARIABLE.ownGuildId != CharacterMgr.instance.GuildId) continue;
                cityInfoList.Add(VARIABLE);
            }

            if (wndVisitCityGrid != null)
            {
                // Sorting happens only when the grid exists, because the list is used only to fill
                // the grid.
                cityInfoList.Sort(VisitCitySort);
                wndVisitCityGrid.SetItemList(cityInfoList);
            }
        }

        /// <summary>
        /// Buffs with a value above 0 map to -1 and all others to 1, so active buffs come first and
        /// ties order by buff id ascending. For example, value 5 gives -1 and value 0 gives 1, so
        /// the first sorts ahead.
        /// </summary>
        public static int BuffSort(CityBuffInfo _info1, CityBuffInfo _info2)
        {
            var sortLabel = 0;

            var isOwn1 = _info1.typeValue.value > 0 ? -1 : 1;
            var isOwn2 = _info2.typeValue.value > 0 ? -1 : 1;

            sortLabel = isOwn1.CompareTo(isOwn2);
            if (sortLabel == 0)
            {
                var _id1 = (_info1.cityBuffRef.Id);
                var _id2 = (_info2.cityBuffRef.Id);
                sortLabel = _id1.CompareTo(_id2);
            }

            return sortLabel;
        }

        /// <summary>
        /// Cities owned by the player's guild map to -1 and all others to 1, so own cities lead.
        /// Within each group, cities order by refData.Id ascending.
        /// </summary>
        private static int VisitCitySort(WorldCityInfo _info1, WorldCityInfo _info2)
        {
            var sortLabel = 0;

            var isOwn1 = _info1.ownGuildId != CharacterMgr.instance.GuildId ? 1 : -1;
            var isOwn2 = _info2.ownGuildId != CharacterMgr.instance.GuildId ? 1 : -1;

            sortLabel = isOwn1.CompareTo(isOwn2);
            if (sortLabel == 0)
            {
                var _id1 = (_info1.refData.Id);
                var _id2 = (_info2.refData.Id);
                sortLabel = _id1.CompareTo(_id2);
            }

            return sortLabel;
        }
    }
}
