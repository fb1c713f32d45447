/*
 * Draws one guild city row: name, level, type, power, position, a status countdown, a new marker
 * and one skill icon per city science, up to the number of icon slots. SetData fills the row from
 * a GuildCityInfo; when the city has time left in its current state, it subscribes to the
 * per-second timer, and each tick lowers stateRemain by one and redraws the status until it
 * reaches zero. Hiding the row stops the timer and hides the shared upgrade-or-give-up popup and
 * the new marker. One button moves to the city on the world map; the other, for the guild
 * president, opens that popup beneath this row.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndGuildCityItem : GarvaFen._ATALBasicUISubWnd<GUIMonoGuildCityItem>
    {
        public GUIWndGuildCityItem(GUIMonoGuildCityItem _wnd)
            : base(_wnd)
        {
            // The list is created once here and cleared and refilled on each SetData.
            scienceList = new List<int>();
        }

        protected override void _onWndInitDone()
        {
            // One icon wrapper is made per icon slot on the mono, so the number of skill icons a
            // row can show is fixed from here on.
            citySkillList = new List<GUIWndSubSkillIcon>();
            if (null != wnd.monoCitySkillList)
            {
                for (int i = 0; i < wnd.monoCitySkillList.Count; i++)
                {
                    citySkillList.Add(new GUIWndSubSkillIcon(wnd.monoCitySkillList[i]));
                }
            }

            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnGoCity, OnGoCity);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnGoUpgrade, OnGoUpgrade);
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtCityStatus, string.Empty);
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
            // Once hidden, a row no longer lowers stateRemain, so its countdown pauses until
            // SetData registers the timer again.
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, OnUpdateTime);
            GarvaFen.ALUGUICommon.setGameObjDisable(SLGBasicUIWnd<GUIWndGuild, GUIMonoGuild>.instance.goUpgradeOrGiveUp);
            GarvaFen.ALUGUICommon.setGameObjDisable(wnd.goNew);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {

        }

        private void OnGoCity(GameObject _go)
        {
            Debug.LogError("TODO:前往不同服务器城市判断");

            const string c_confirmKey = "ConfirmGotoWorldCity";
            // Same confirm-then-jump flow as the position button in the buff info row, using the
            // coordinates from this city's reference data.
            SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.getLanguage(c_confirmKey, SLGLanguageSqlite.instance.GetLanguage(info.refData.Name)), () =>
            {
                SLGBasicUIWnd<GUIWndGuild, GUIMonoGuild>.instance.hideWnd();
                Singleton<WorldMapMgr>.instance.GoToCoordinate(new UnityEngine.Vector2(info.refData.PosX, info.refData.PosY), false, true, false, 1);
            });
        }

        private void OnGoUpgrade(GameObject _go)
        {
            // For anyone who is not the president, the click does nothing.
            if (Singleton<GuildMgr>.instance.IsPresident())
            {
                // The selected city is stored on the guild city sub-window so that the popup's
                // actions know which city they apply to.
                SLGBasicUIWnd<GUIWndGuild, GUIMonoGuild>.instance.WndSubGuildCity.clickCityInfo = info;
                // The popup's image is anchored below this row's RectTransform.
                Singleton<ItemToolTips>.instance.ShowPopupWnd(SLGBasicUIWnd<GUIWndGuild, GUIMonoGuild>.instance.goUpgradeOrGiveUp.GetComponentInChildren<Image>().GetComponent<RectTransform>(), wnd.transform.GetComponent<RectTransform>(), UGUISide.Bottom, false);
                Singleton<GuildMgr>.instance.cityRaycastAction = DelSLGGraphicRaycaster;
                List<GameObject> _allowActivateGOList = new List<GameObject>();
                _allowActivateGOList.Add(SLGBasicUIWnd<GUIWndGuild, GUIMonoGuild>.instance.goUpgradeOrGiveUp.GetComponentInChildren<Image>().gameObject);
                // Only the popup's image is passed as an allowed object, together with the popup
                // root.
                SetSLGGraphicRaycaster(_allowActivateGOList, SLGBasicUIWnd<GUIWndGuild, GUIMonoGuild>.instance.goUpgradeOrGiveUp);
                // Give-up and cancel-give-up are shown as a pair that excludes each other, based
                // on isAbandoning.
                GarvaFen.ALUGUICommon.setGameObjEnable(SLGBasicUIWnd<GUIWndGuild, GUIMonoGuild>.instance.goGiveUp, !info.isAbandoning);
                GarvaFen.ALUGUICommon.setGameObjEnable(SLGBasicUIWnd<GUIWndGuild, GUIMonoGuild>.instance.goCancelGiveUp, info.isAbandoning);
                GarvaFen.ALUGUICommon.setGameObjEnable(SLGBasicUIWnd<GUIWndGuild, GUIMonoGuild>.instance.goUpgradeOrGiveUp);
            }
        }

        public void SetData(GuildCityInfo _info, List<long> _newCityList)
        {
            // A null info leaves the row showing its previous data.
            if (null == _info)
                return;

            info = _info;

            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtCityName, SLGLanguageSqlite.instance.GetLanguage(_info.refData.Name));
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtCityLevel, _info.level);
            // The type label key is "CityType_" followed by the enum name of the city type.
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtCityType, SLGLanguageSqlite.instance.GetLanguage(StringUtil.StringBuild("CityType_", _info.refData.CityType.ToString())));
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtCityPower, _info.refData.PowerValue);

            // With the server display setting on, serverId 12 at 300,450 shows "k:12,x:300,y:450";
            // with it off, only "x:300,y:450".
            string _serverLabel = Singleton<SettingMgr>.instance.showServer ? StringUtil.StringBuild("k:", _info.serverId, ",") : string.Empty;

            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtCityPos, StringUtil.StringBuild(_serverLabel, "x:", _info.refData.PosX, ",y:", _info.refData.PosY));
            // This first call already lowers stateRemain by one, before any timer tick.
            SetCityStateTime();

            if (info.stateRemain > 0)
            {
                SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, OnUpdateTime);
            }

            // The marker is shown when the city's sid is in the new-city list.
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goNew, _newCityList.Contains(_info.sid));

            scienceList.Clear();
            for (int _i = 0; _i < info.refData.CityScienceLength; ++_i)
            {
                scienceList.Add(info.refData.CityScience(_i));
            }

            if (null != citySkillList)
            {
                // Sciences beyond the number of icon slots are not shown; with 2 sciences and 3
                // slots, slot 2 is hidden by the following loop.
                for (int _i = 0; _i < scienceList.Count; ++_i)
                {
                    if (citySkillList.Count > _i)
                    {
                        // Icons are refreshed with the city level as well as the science id.
                        citySkillList[_i].RefreshIcon(scienceList[_i], _info.level);
                        citySkillList[_i].showWnd();
                    }
                }

                for (int _i = scienceList.Count; _i < citySkillList.Count; ++_i)
                {
                    citySkillList[_i].hideWnd();
                }
            }
        }

        private void OnUpdateTime(object _obj)
        {
            // On reaching zero the timer is removed, but SetCityStateTime still runs once more to
            // clear the label.
            if (info.stateRemain <= 0)
            {
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, OnUpdateTime);
            }

            SetCityStateTime();
        }

        private void SetCityStateTime()
        {
            // Each call lowers stateRemain by one: if SetData starts with 2, it shows 1, the next
            // tick shows 0, and the tick after that finds 0, unregisters and clears the text.
            if (info.stateRemain > 0)
            {
                info.stateRemain--;
                // An abandoning city shows the abandon text in place of its state text.
                if (info.isAbandoning)
                {
                    GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtCityStatus, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("GuildCity_Abandoning"), "(", TimeUtil.ConvertSecondsToFormatStringHMS(info.stateRemain), ")"));
                }
                else
                {
                    // The label key is "GuildCity_" plus the state's enum name, followed by the
                    // remaining time in brackets.
                    GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtCityStatus, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage(StringUtil.StringBuild("GuildCity_", info.state.ToString())), "(", TimeUtil.ConvertSecondsToFormatStringHMS(info.stateRemain), ")"));
                }
            }
            else
            {
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtCityStatus, string.Empty);
            }
        }
    }
}
