/*
 * Popup on the ADDITION layer that sets a city's current level stats and buffs beside the next
 * level's, with an upgrade button. OpenWnd stores the city and shows the window; showing, and each
 * GUILD_UPDATE_CITY_UPGRADE message while shown, redraw it through SetCityMaxLevel, SetCurrentCity
 * and SetNextCity. A city counts as max level when the level table has no entry for its level plus
 * one. Upgrading first compares guild prosperity with the current level's Exp and sends the
 * level-up request only when there is enough.
 */
using TransitionCore;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndGuildCityUpgrade : SLGBasicUIWnd<GUIWndGuildCityUpgrade, GUIMonoGuildCityUpgrade>
    {
        public GUIWndGuildCityUpgrade()
            : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
        }

        /// <summary>
        /// The base window uses these to load the mono asset from the game resource module.
        /// </summary>
        protected override string _monoAssetPath { get { return GUIMonoGuildCityUpgrade.assetPath; } }
        protected override string _monoObjName { get { return GUIMonoGuildCityUpgrade.objName; } }
        protected override GarvaFen.ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        protected override void _onWndInitDone()
        {
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnUpgrade, OnClickUpgrade);
        }

        protected override void _onShowWnd()
        {
            SetCityMaxLevel(IsMaxCityLevel());

            SetCurrentCity();

            SetNextCity();

            // Redraws arrive only while the window is open; the matching unregister is in
            // _onHideWnd.
            SlgMsgSend.RegisterMsg(SlgMsgType.GUILD_UPDATE_CITY_UPGRADE, UpdateWnd);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.GUILD_UPDATE_CITY_UPGRADE, UpdateWnd);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        private void OnClickUpgrade(GameObject _go)
        {
            // With prosperity 800 and Exp 1000, a tip is shown and no request is sent.
            if (Singleton<GuildMgr>.instance.guildInfo.guildProsperity < info.refDataLevel.Exp)
            {//繁荣度不足

                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildProsperityNotEnough"));
                return;
            }
            // The request carries the city's sid; the window itself is redrawn only through
            // UpdateWnd when the upgrade message arrives.
            WCGGSClientListener.instance.sendMesByLog(GCWriter_010_049_GuildCityLevelUp.make_010_049_GuildCityLevelUp(info.sid));
        }

        public void OpenWnd(GuildCityInfo _info)
        {
            // A null city leaves the window unopened.
            if (null == _info)
                return;

            // info has to be set before showWnd, because _onShowWnd reads it right away.
            info = _info;
            showWnd();
        }

        private void UpdateWnd(object _obj)
        {
            SetCityMaxLevel(IsMaxCityLevel());

            SetCurrentCity();

            SetNextCity();
        }

        public void SetCityMaxLevel(bool _isMaxLevel)
        {
            // At max level, every object in goHideList and the upgrade button are hidden and the
            // max-level marker is shown; otherwise the reverse.
            for (int i = 0; i < wnd.goHideList.Count; i++)
            {
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goHideList[i], !_isMaxLevel);
            }
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnUpgrade, !_isMaxLevel);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goMaxLevel, _isMaxLevel);
        }

        public void SetCurrentCity()
        {
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtCityLevel, info.level);

            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtCityArmyNum, info.refDataLevel.Army);
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtCityArmyPower, info.refDataLevel.ArmyPower);

            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtGuildProsperity, Singleton<GuildMgr>.instance.guildInfo.guildProsperity);
            // The cost label is given both the current prosperity and the required Exp for the
            // current level.
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtCostProsperity, Singleton<ItemMgr>.instance.GetBasicNeedCount(Singleton<GuildMgr>.instance.guildInfo.guildProsperity, info.refDataLevel.Exp));

            for (int i = 0; i < wnd.buffList.Count; i++)
            {
                // Buff slots beyond the city's science count are hidden.
                if (i < info.refData.CityScienceLength)
                {
                    SLGGame.RefData.CityScienceTypeDoc _typeDoc = SLGGame.RefData.CityScienceTypeDocTable.CityScienceTypeDocsByKey(info.refData.CityScience(i));
                    // The skill doc id is built from the science type id and the current level;
                    // SetNextCity uses level plus one for the preview.
                    SLGGame.RefData.CityScienceDoc _doc = SLGGame.RefData.CityScienceDocTable.CityScienceDocsByKey(TransitionUtil.GetScienceSkillID(_typeDoc.Id, info.level));

                    GarvaFen.ALUGUICommon.setLabelTxt(wnd.buffList[i].txtCitySkillDesc, SLGLanguageSqlite.instance.GetLanguage(_typeDoc.ScienceIntroduce));
                    GarvaFen.ALUGUICommon.setLabelTxt(wnd.buffList[i].txtCitySkillValue, TransitionUtil.GetScienceDescValue(_doc.ScienceValue, _doc.SciencePlusType));
                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.buffList[i].goParent);
                }
                else
                {
                    GarvaFen.ALUGUICommon.setGameObjDisable(wnd.buffList[i].goParent);
                }

            }


        }

        public void SetNextCity()
        {
            // At max level there is no next-level entry to read, so nothing is updated.
            if (IsMaxCityLevel())
            {
                return;
            }

            // The next level's army data comes from the entry keyed by city type and level plus
            // one.
            SLGGame.RefData.GrandMapCityLevelInfo _info = SLGGame.RefData.GrandMapCityLevelInfoTable.GrandMapCityLevelInfosByKey(TransitionUtil.GetGrandMapCityLevelInfoID(info.refData.CityType, info.level + 1));


            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtCityNextLevel, info.level + 1);

            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtCityArmyNextNum, _info.Army);
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtCityArmyNextPower, _info.ArmyPower);

            for (int i = 0; i < wnd.nextAddList.Count; i++)
            {
                if (i < info.refData.CityScienceLength)
                {
                    SLGGame.RefData.CityScienceTypeDoc _typeDoc = SLGGame.RefData.CityScienceTypeDocTable.CityScienceTypeDocsByKey(info.refData.CityScience(i));
                    SLGGame.RefData.CityScienceDoc _doc = SLGGame.RefData.CityScienceDocTable.CityScienceDocsByKey(TransitionUtil.GetScienceSkillID(_typeDoc.Id, info.level + 1));
                    GarvaFen.ALUGUICommon.setLabelTxt(wnd.nextAddList[i], TransitionUtil.GetScienceDescValue(_doc.ScienceValue, _doc.SciencePlusType));

                    GarvaFen.ALUGUICommon.setGameObjEnable(wnd.nextAddList[i]);
                }
                else
                {
                    GarvaFen.ALUGUICommon.setGameObjDisable(wnd.nextAddList[i]);
                }
            }
        }

        public bool IsMaxCityLevel()
        {
            // For a city at level 5, this is true when the table has no key for level 6 of its
            // city type.
            return !SLGGame.RefData.GrandMapCityLevelInfoTable.ContainsKey(TransitionUtil.GetGrandMapCityLevelInfoID(info.refData.CityType, info.level + 1));
        }
    }

}
